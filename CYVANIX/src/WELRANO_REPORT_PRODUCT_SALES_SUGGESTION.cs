using System;
using System.Text;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using com.sybase.afx.json;
using Sybase.Collections;
using com.sybase.afx.util;
using System.Data;
using com.sybase.afx.db;
using Sybase.Mobile;
using Sybase.Persistence;
using Sybase.Mobile.Util.APITrace;
using CYVANIX.intrnl;

namespace CYVANIX {
/// <summary>
/// Business Object that represents instances of the
/// WELRANO_REPORT_PRODUCT_SALES_SUGGESTION Business Object class.
/// </summary>
public class WELRANO_REPORT_PRODUCT_SALES_SUGGESTION : IBusinessObject, IClassWithMetaData {
  private string __PARTNER_ID;
  private string __SALES_ORGANIZATION_ID;
  private string __PRODUCT_ID;
  private DateTime __PERIOD = DateTimeUtil.DEFAULT_DATETIME;
  private string __MONTH;
  private string __PARTNER_TYPE;
  private string __PRODUCT_NAME;
  private string __PRODUCT_GROUP_ID;
  private decimal __BILLING_SUGGESTION;
  private decimal __BILLING_COMPLETED;
  private decimal __BILLING_PENDING_QUANTITY;
  private decimal __BILLING_PERCENT_COMPLETED;
  private decimal __SALES_SUGGESTION;
  private decimal __SALES_COMPLETED;
  private decimal __SALES_PENDING_QUANTITY;
  private decimal __SALES_PERCENT_COMPLETED;
  private string __PRODUCT_GROUP_DESC;
  private string __FIELD_AUX_1;
  private string __FIELD_AUX_2;
  private string __BRAND_ID;
  private string __BRAND_DESC;
  private string __BUSINESS_SECTOR_ID;
  private long __surrogateKey;
  protected bool _isNew = true;
  protected bool _isDirty;
  protected bool _isDeleted;
  private static WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONMetaData META_DATA = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONMetaData();
  private static ICallbackHandler _callbackHandler;

  public ClassMetaData GetClassMetaData() {
    return META_DATA;
  }

  public static EntityMetaData GetMetaData() {
    return META_DATA;
  }

  public static EntityClass GetMetaClass() {
    return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
  }

  /// Getter and Setter for the Business Object attribute <i>PARTNER_ID</i>.
  public string PARTNER_ID {
    get {
        return this.__PARTNER_ID;
    }
    set {
        if (this.__PARTNER_ID!=value) {
            this._isDirty = true;
        }
      this.__PARTNER_ID = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>SALES_ORGANIZATION_ID</i>.
  public string SALES_ORGANIZATION_ID {
    get {
        return this.__SALES_ORGANIZATION_ID;
    }
    set {
        if (this.__SALES_ORGANIZATION_ID!=value) {
            this._isDirty = true;
        }
      this.__SALES_ORGANIZATION_ID = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>PRODUCT_ID</i>.
  public string PRODUCT_ID {
    get {
        return this.__PRODUCT_ID;
    }
    set {
        if (this.__PRODUCT_ID!=value) {
            this._isDirty = true;
        }
      this.__PRODUCT_ID = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>PERIOD</i>.
  public DateTime PERIOD {
    get {
        return this.__PERIOD;
    }
    set {
        if (this.__PERIOD!=value) {
            this._isDirty = true;
        }
      this.__PERIOD = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>MONTH</i>.
  public string MONTH {
    get {
        return this.__MONTH;
    }
    set {
        if (this.__MONTH!=value) {
            this._isDirty = true;
        }
      this.__MONTH = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>PARTNER_TYPE</i>.
  public string PARTNER_TYPE {
    get {
        return this.__PARTNER_TYPE;
    }
    set {
        if (this.__PARTNER_TYPE!=value) {
            this._isDirty = true;
        }
      this.__PARTNER_TYPE = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>PRODUCT_NAME</i>.
  public string PRODUCT_NAME {
    get {
        return this.__PRODUCT_NAME;
    }
    set {
        if (this.__PRODUCT_NAME!=value) {
            this._isDirty = true;
        }
      this.__PRODUCT_NAME = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>PRODUCT_GROUP_ID</i>.
  public string PRODUCT_GROUP_ID {
    get {
        return this.__PRODUCT_GROUP_ID;
    }
    set {
        if (this.__PRODUCT_GROUP_ID!=value) {
            this._isDirty = true;
        }
      this.__PRODUCT_GROUP_ID = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>BILLING_SUGGESTION</i>.
  public decimal BILLING_SUGGESTION {
    get {
        return this.__BILLING_SUGGESTION;
    }
    set {
        if (this.__BILLING_SUGGESTION!=value) {
            this._isDirty = true;
        }
      this.__BILLING_SUGGESTION = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>BILLING_COMPLETED</i>.
  public decimal BILLING_COMPLETED {
    get {
        return this.__BILLING_COMPLETED;
    }
    set {
        if (this.__BILLING_COMPLETED!=value) {
            this._isDirty = true;
        }
      this.__BILLING_COMPLETED = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>BILLING_PENDING_QUANTITY</i>.
  public decimal BILLING_PENDING_QUANTITY {
    get {
        return this.__BILLING_PENDING_QUANTITY;
    }
    set {
        if (this.__BILLING_PENDING_QUANTITY!=value) {
            this._isDirty = true;
        }
      this.__BILLING_PENDING_QUANTITY = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>BILLING_PERCENT_COMPLETED</i>.
  public decimal BILLING_PERCENT_COMPLETED {
    get {
        return this.__BILLING_PERCENT_COMPLETED;
    }
    set {
        if (this.__BILLING_PERCENT_COMPLETED!=value) {
            this._isDirty = true;
        }
      this.__BILLING_PERCENT_COMPLETED = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>SALES_SUGGESTION</i>.
  public decimal SALES_SUGGESTION {
    get {
        return this.__SALES_SUGGESTION;
    }
    set {
        if (this.__SALES_SUGGESTION!=value) {
            this._isDirty = true;
        }
      this.__SALES_SUGGESTION = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>SALES_COMPLETED</i>.
  public decimal SALES_COMPLETED {
    get {
        return this.__SALES_COMPLETED;
    }
    set {
        if (this.__SALES_COMPLETED!=value) {
            this._isDirty = true;
        }
      this.__SALES_COMPLETED = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>SALES_PENDING_QUANTITY</i>.
  public decimal SALES_PENDING_QUANTITY {
    get {
        return this.__SALES_PENDING_QUANTITY;
    }
    set {
        if (this.__SALES_PENDING_QUANTITY!=value) {
            this._isDirty = true;
        }
      this.__SALES_PENDING_QUANTITY = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>SALES_PERCENT_COMPLETED</i>.
  public decimal SALES_PERCENT_COMPLETED {
    get {
        return this.__SALES_PERCENT_COMPLETED;
    }
    set {
        if (this.__SALES_PERCENT_COMPLETED!=value) {
            this._isDirty = true;
        }
      this.__SALES_PERCENT_COMPLETED = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>PRODUCT_GROUP_DESC</i>.
  public string PRODUCT_GROUP_DESC {
    get {
        return this.__PRODUCT_GROUP_DESC;
    }
    set {
        if (this.__PRODUCT_GROUP_DESC!=value) {
            this._isDirty = true;
        }
      this.__PRODUCT_GROUP_DESC = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>FIELD_AUX_1</i>.
  public string FIELD_AUX_1 {
    get {
        return this.__FIELD_AUX_1;
    }
    set {
        if (this.__FIELD_AUX_1!=value) {
            this._isDirty = true;
        }
      this.__FIELD_AUX_1 = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>FIELD_AUX_2</i>.
  public string FIELD_AUX_2 {
    get {
        return this.__FIELD_AUX_2;
    }
    set {
        if (this.__FIELD_AUX_2!=value) {
            this._isDirty = true;
        }
      this.__FIELD_AUX_2 = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>BRAND_ID</i>.
  public string BRAND_ID {
    get {
        return this.__BRAND_ID;
    }
    set {
        if (this.__BRAND_ID!=value) {
            this._isDirty = true;
        }
      this.__BRAND_ID = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>BRAND_DESC</i>.
  public string BRAND_DESC {
    get {
        return this.__BRAND_DESC;
    }
    set {
        if (this.__BRAND_DESC!=value) {
            this._isDirty = true;
        }
      this.__BRAND_DESC = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>BUSINESS_SECTOR_ID</i>.
  public string BUSINESS_SECTOR_ID {
    get {
        return this.__BUSINESS_SECTOR_ID;
    }
    set {
        if (this.__BUSINESS_SECTOR_ID!=value) {
            this._isDirty = true;
        }
      this.__BUSINESS_SECTOR_ID = value;
    }
  }

  /// Getter and Setter for the Business Object attribute <i>surrogateKey</i>.
  public long SurrogateKey {
    get {
        return this.__surrogateKey;
    }
    set {
        if (this.__surrogateKey!=value) {
            this._isDirty = true;
        }
      this.__surrogateKey = value;
    }
  }

  /// Initializes the object.
  public WELRANO_REPORT_PRODUCT_SALES_SUGGESTION() {
    this._init();
  }

  /// Initializes the object at construction time.
  protected void _init() {
  }

  /// Getter and Setter for the Dirty flag
  public bool IsDirty {
    get {
      return _isDirty;
    }
    set {
      _isDirty = value;
    }
  }

  /// Getter for the New flag
  public bool IsNew {
    get {
      return _isNew;
    }
  }

  /// Getter for the Deleted flag
  public bool IsDeleted {
      get {
          return _isDeleted;
      }
  }

  ///
  /// Gets the primary key of this business object.
  /// @return the primary key of this business object.
  ///
  public long? _pk() {
    // A zero key counts as unassigned, so asking for the key gives the object one; Equals and
    // GetHashCode therefore also assign keys to new objects as a side effect.
    if (__surrogateKey == 0) {
      __surrogateKey = KeyGenerator.GenerateId();
    }
    return __surrogateKey;
  }

  ///
  /// Gets the primary key of this business object.
  /// @return the primary key of this business object.
  ///
  public string KeyToString() {
    return Convert.ToString(__surrogateKey);
  }

  ///
  /// Determines whether the given object is equal to this object using the primary key.
  /// @param that the object to compare to.
  /// @return <tt>true</tt> if the objects are equal; otherwise <tt>false</tt>.
  ///
  public override Boolean Equals(Object that) {
    if (that == null) {
        return false;
    }
    if (!(that is WELRANO_REPORT_PRODUCT_SALES_SUGGESTION)) {
        return false;
    }
    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _that = ((WELRANO_REPORT_PRODUCT_SALES_SUGGESTION)that);
    long? pk = this._pk();
    long? thatPk = _that._pk();
    // _pk never returns null here, so this check only guards against a key type that allows no
    // value.
    if (!pk.HasValue || !thatPk.HasValue) { return false; }
    return pk.Equals(thatPk);
  }

  ///
  /// Gets the hash code of this object using the primary key.
  /// @return the hash code of this object.
  ///
  public override int GetHashCode() {
    // If assigning a key throws, the hash falls back to the stored key, which may still be zero.
    try { 
      long? pk = this._pk();
      return pk.GetHashCode();
    } catch (Exception) {
      return __surrogateKey.GetHashCode();
    }
  }

  public void CopyAll(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity) {
        this.__PARTNER_ID = entity.__PARTNER_ID;
        this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
        this.__PRODUCT_ID = entity.__PRODUCT_ID;
        this.__PERIOD = entity.__PERIOD;
        this.__MONTH = entity.__MONTH;
        this.__PARTNER_TYPE = entity.__PARTNER_TYPE;
        this.__PRODUCT_NAME = entity.__PRODUCT_NAME;
        this.__PRODUCT_GROUP_ID = entity.__PRODUCT_GROUP_ID;
        this.__BILLING_SUGGESTION = entity.__BILLING_SUGGESTION;
        this.__BILLING_COMPLETED = entity.__BILLING_COMPLETED;
        this.__BILLING_PENDING_QUANTITY = entity.__BILLING_PENDING_QUANTITY;
        this.__BILLING_PERCENT_COMPLETED = entity.__BILLING_PERCENT_COMPLETED;
        this.__SALES_SUGGESTION = entity.__SALES_SUGGESTION;
        this.__SALES_COMPLETED = entity.__SALES_COMPLETED;
        this.__SALES_PENDING_QUANTITY = entity.__SALES_PENDING_QUANTITY;
        this.__SALES_PERCENT_COMPLETED = entity.__SALES_PERCENT_COMPLETED;
        this.__PRODUCT_GROUP_DESC = entity.__PRODUCT_GROUP_DESC;
        this.__FIELD_AUX_1 = entity.__FIELD_AUX_1;
        this.__FIELD_AUX_2 = entity.__FIELD_AUX_2;
        this.__BRAND_ID = entity.__BRAND_ID;
        this.__BRAND_DESC = entity.__BRAND_DESC;
        this.__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
  }

  /// <summary>
  /// The flags and the surrogate key are copied separately from the data fields, so CopyAll alone
  /// leaves the identity and state of the target unchanged.
  /// </summary>
  public void CopyFlags(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity) {
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;
      __surrogateKey = entity.SurrogateKey;
  }

  ///
  /// Registers a new callback handler.
  /// @param handler the new callback handler.
  ///
  public static void RegisterCallbackHandler(ICallbackHandler handler) {
    _callbackHandler = handler;
  }

  ///
  /// Gets the current callback handler.
  /// @return the current callback handler.
  ///
  public static ICallbackHandler GetCallbackHandler() {
    if (_callbackHandler == null) {
      RegisterCallbackHandler(new DefaultCallbackHandler());
    }
    return _callbackHandler;
  }

  ///
  /// Refreshes this business object from the data source.
  ///
  public void Refresh() {
    // An object that was never loaded has no row to reload from, so Refresh does nothing for it.
    if (_isNew) { return; }
    // Load throws ObjectNotFoundException if the row has gone, which leaves this object unchanged.
    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = Load(this._pk());
    CopyAll(entity);
    CopyFlags(entity);
    // Whatever flags were copied, after a refresh the object matches the stored row, so it is
    // neither new nor dirty.
    this._isNew = false;
    this._isDirty = false;
  }

  ///
  /// Finds a business object by its primary key, or returns null if not found.
  /// @param id the id of the object to find.
  /// @return the found object, or null if not found.
  ///
  private static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _find(long id, String sql, Boolean findOs, Boolean findNonPending) {
    ConnectionWrapper dbc = CYVANIXDB.AcquireDBReadConnection();
    IDataReader rs = null;
    int recordsReturned = 0;
    try {
      WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = null;
      using (IDbCommand cn = CommandUtil.CreateCommand(dbc, sql)) {
        CommandUtil.SetLong(dbc.GetConnectionProfile(), cn, "surrogateKey", id);
        using(rs = cn.ExecuteReader()) {
          ConnectionProfile profile = dbc.GetConnectionProfile();
          // If several rows share the key, the last one read wins; when none match, null is
          // returned.
          while (ReaderUtil.Read(profile, rs)) {
            entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
            entity.Bind(profile, rs);
            recordsReturned++;
          }
          if (rs != null) {
            ReaderUtil.Close(profile, rs,recordsReturned);
          }
          if (cn != null) {
            cn.Dispose();
          }
        }
      }
      return entity;
    } catch (DataException e) {
      throw new PersistenceException(21012,
        e.ToString(), e);
    }finally {
      CYVANIXDB.ReleaseDBConnection();
    }
  }

  public static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION Find(long id) {
    if (APITrace.IsEnabled) {
      APITrace.Log("Begin WELRANO_REPORT_PRODUCT_SALES_SUGGESTION " +
            "CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION -- find(long id) " +
            "with parameters [" +
            id + "]");
    }

    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\" from cyvanix_1_5_0_0_welrano_report_product_sales_suggestion where \"x\"=?", false, false);
    if (APITrace.IsEnabled) {
      APITrace.Log("End WELRANO_REPORT_PRODUCT_SALES_SUGGESTION " +
               "CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION -- find(long id) " +
               "with parameters [" +
               id + "]" +
               " with result [" + result + "]");
    }
    return result;
  }

  ///
  /// Binds the given database record to this business object.
  /// @param rs the database record.
  ///
  protected void Bind(ConnectionProfile profile, IDataReader rs) {
    // The ordinal after each column name is its position in the select list, so the column order
    // in every query here must match this order.
    this.__PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
    this.__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 1);
    this.__PRODUCT_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_ID", 2);
    this.__PERIOD = ReaderUtil.GetDate(profile, rs, "PERIOD", 3);
    this.__MONTH = ReaderUtil.GetString(profile, rs, "MONTH", 4);
    this.__PARTNER_TYPE = ReaderUtil.GetString(profile, rs, "PARTNER_TYPE", 5);
    this.__PRODUCT_NAME = ReaderUtil.GetString(profile, rs, "PRODUCT_NAME", 6);
    this.__PRODUCT_GROUP_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_GROUP_ID", 7);
    this.__BILLING_SUGGESTION = ReaderUtil.GetDecimal(profile, rs, "BILLING_SUGGESTION", 8);
    this.__BILLING_COMPLETED = ReaderUtil.GetDecimal(profile, rs, "BILLING_COMPLETED", 9);
    this.__BILLING_PENDING_QUANTITY = ReaderUtil.GetDecimal(profile, rs, "BILLING_PENDING_QUANTITY", 10);
    this.__BILLING_PERCENT_COMPLETED = ReaderUtil.GetDecimal(profile, rs, "BILLING_PERCENT_COMPLETED", 11);
    this.__SALES_SUGGESTION = ReaderUtil.GetDecimal(profile, rs, "SALES_SUGGESTION", 12);
    this.__SALES_COMPLETED = ReaderUtil.GetDecimal(profile, rs, "SALES_COMPLETED", 13);
    this.__SALES_PENDING_QUANTITY = ReaderUtil.GetDecimal(profile, rs, "SALES_PENDING_QUANTITY", 14);
    this.__SALES_PERCENT_COMPLETED = ReaderUtil.GetDecimal(profile, rs, "SALES_PERCENT_COMPLETED", 15);
    this.__PRODUCT_GROUP_DESC = ReaderUtil.GetString(profile, rs, "PRODUCT_GROUP_DESC", 16);
    this.__FIELD_AUX_1 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 17);
    this.__FIELD_AUX_2 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 18);
    this.__BRAND_ID = ReaderUtil.GetString(profile, rs, "BRAND_ID", 19);
    this.__BRAND_DESC = ReaderUtil.GetString(profile, rs, "BRAND_DESC", 20);
    this.__BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 21);
    this.__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 22);
    // A row read from the database is by definition stored and unchanged.
    this._isNew = false;
    this._isDirty = false;
  }

  ///
  /// Loads a business object by its primary key.
  /// @param id the id of the object to load.
  /// @return the loaded object.
  /// @throws ObjectNotFoundException if the object is not found.
  ///
  public static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION Load(long id) {
    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.Find(id);
    if (entity == null) {
      throw new ObjectNotFoundException(22400);
    }
    return entity;
  }

  ///
  /// Finds a business object by its primary key, or returns null if not found.
  /// @param _id the id of the object to find.
  /// @return the found object, or null if not found.
  ///
  public static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION Find(long? _id) {
    // Calling this with a null key throws InvalidOperationException from .Value before any query
    // runs.
    long __id = _id.Value;
    return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.Find(__id);
  }

  ///
  /// Loads a business object by its primary key, or throws an exception if not found.
  /// @param _id the id of the object to load.
  /// @return the found object.
  /// @throws ObjectNotFoundException if the object is not found.
  ///
  public static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION Load(long? _id) {
    long __id = _id.Value;
    return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.Load(__id);
  }

  ///
  /// Saves the new or modified business object to the data source.
  ///
  public void Save() {
    // This store is read-only on the device, so saving does nothing even for new or changed
    // objects.
    if (_isNew || _isDirty) {
    }
  }

  ///
  /// Creates or updates a business object from the args.
  /// @param entity the unmerged object.
  /// @return the merged object.
  ///
  public static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION Merge(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity) {
    // Merge looks up by surrogate key and keeps a matching local object, overwriting all its
    // fields and flags with those of the argument.
    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _entity = WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.Find(entity._pk());
    if (_entity == null) {
      _entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
    }
    _entity.CopyAll(entity);
    _entity.CopyFlags(entity);
    _entity.Save();
    return _entity;
  }

  ///
  /// Gets the synchronization group to which this class belongs.
  /// @return the ISynchronization object.
  ///
  public static ISynchronizationGroup GetSynchronizationGroup() { return CYVANIXDB.GetSynchronizationGroup("SyncSalesSuggestion"); }

  ///
  /// Gets the number of business objects that satisfies a query.
  /// @param query the Query object.
  /// @return the number of instances of this class.
  ///
  public static int GetSize(Query query) {
    ConnectionWrapper dbc = CYVANIXDB.AcquireDBReadConnection();
    try {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        int count = 0;
        // Passing true makes the command a count query, so the reader holds one row whose first
        // column is the count.
        using (IDbCommand cn = new DynamicQuery().CreateCommand(dbc, query, true)) {
            using (IDataReader rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                ReaderUtil.Read(profile, rs);
                // The count stays 0 if no row is read.
                count = ReaderUtil.GetInt(profile, rs, "count", 0);
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, count);
                }
                if (cn != null) {
                    cn.Dispose();
                }
            }
        }
        return count;
    } catch (PersistenceException) {
      throw;
    }finally {
      CYVANIXDB.ReleaseDBConnection();
    }
  }

  ///
  /// Finds business objects by query.
  /// @param query the Query object.
  /// @return the GenericList of business objects of this type.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindWithQuery(Query query) {
    ConnectionWrapper dbc = CYVANIXDB.AcquireDBReadConnection();
    try {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        int recordsReturned = 0;
        GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> entityList = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();
        // A Take of zero returns an empty list without touching the database.
        if (query.Take == 0) {//dont fetch anything
            return entityList;
        }
        using (IDbCommand cn = new DynamicQuery().CreateCommand(dbc, query)) {
            using (IDataReader rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs)) {
                    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
                    entity.Bind(profile, rs);
                    entityList.Add(entity);
                    recordsReturned++;
                }
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, recordsReturned);
                }
                if (cn != null) {
                    cn.Dispose();
                }
            }
        }
        return entityList;
    } catch (PersistenceException) {
      throw;
    }finally {
      CYVANIXDB.ReleaseDBConnection();
    }
  }

  ///
  /// Finds all business objects from the database.
  /// @return the GenericList of business objects of this type.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindAll(int skip, int take) {
    //Note:It should be kept in mind that sql is 1 indexed, hence the +1
    skip++;

    GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> entityList = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();
    IDataReader rs = null;
    int recordsReturned = 0;
    ConnectionWrapper dbc = null;
    try {
        dbc = CYVANIXDB.AcquireDBReadConnection();
        String _s_0 = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\" " +
                  "FROM \"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion\" x";
        // take and skip are ints formatted into the statement text, so nothing from the caller
        // reaches the SQL as free text; for example take 20, skip 40 gives "select top 20 start at
        // 41 ...".
        _s_0 = "select " + "top " + take.ToString() + " start at " + skip.ToString() + " " + _s_0;
        using (IDbCommand cn = CommandUtil.CreateCommand(dbc, _s_0)) {
            using(rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs)) {
                   WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
                    entity.Bind(profile, rs);
                    recordsReturned++;
                    entityList.Add(entity);
                }
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, recordsReturned);
                }
                if (cn != null) {
                    cn.Dispose();
                }
            }
         }
        _s_0 = null;
    } catch (DataException e) {
      throw new PersistenceException(21012,
        e.ToString(), e);
    }finally {
        // dbc is null only if acquiring the connection threw, and then there is nothing to
        // release.
        if (dbc != null) {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    return entityList;
  }

  ///
  /// Finds all business objects from the database.
  /// @return the GenericList of business objects of this type.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindAll() {
    // The unpaged overload caps the result at 1000000 rows starting from the first.
    return FindAll(0, 1000000);
  }

  ///
  /// Finds the business objects by SALES_ORGANIZATION_ID from the database.
  /// @param SALES_ORGANIZATION_ID the parameter for the query. See {@link #SALES_ORGANIZATION_ID}.
  /// @return the GenericList of business objects of this type.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take) {
    //Note:It should be kept in mind that sql is 1 indexed, hence the +1
    skip++;

    GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> entityList = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();
    IDataReader rs = null;
    int recordsReturned = 0;
    ConnectionWrapper dbc = null;
    try {
        dbc = CYVANIXDB.AcquireDBReadConnection();
        String _s_0 = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\" " +
                  "FROM \"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion\" x " +
                  "WHERE x.\"b\" = ?";
        _s_0 = "select " + "top " + take.ToString() + " start at " + skip.ToString() + " " + _s_0;
        using (IDbCommand cn = CommandUtil.CreateCommand(dbc, _s_0)) {
            // The value is bound as a parameter, so the "?" in the WHERE clause takes it without
            // any quoting.
            CommandUtil.SetString(dbc.GetConnectionProfile(), cn, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            using(rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs)) {
                   WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
                    entity.Bind(profile, rs);
                    recordsReturned++;
                    entityList.Add(entity);
                }
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, recordsReturned);
                }
                if (cn != null) {
                    cn.Dispose();
                }
            }
         }
        _s_0 = null;
    } catch (DataException e) {
      throw new PersistenceException(21012,
        e.ToString(), e);
    }finally {
        if (dbc != null) {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    return entityList;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID) {
    return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
  }

  ///
  /// Finds the business objects by PRODUCT_ID from the database.
  /// @param PRODUCT_ID the parameter for the query. See {@link #PRODUCT_ID}.
  /// @return the GenericList of business objects of this type.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindByPRODUCT_ID(string PRODUCT_ID, int skip, int take) {
    //Note:It should be kept in mind that sql is 1 indexed, hence the +1
    skip++;

    GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> entityList = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();
    IDataReader rs = null;
    int recordsReturned = 0;
    ConnectionWrapper dbc = null;
    try {
        dbc = CYVANIXDB.AcquireDBReadConnection();
        String _s_0 = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\" " +
                  "FROM \"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion\" x " +
                  "WHERE x.\"c\" = ?";
        _s_0 = "select " + "top " + take.ToString() + " start at " + skip.ToString() + " " + _s_0;
        using (IDbCommand cn = CommandUtil.CreateCommand(dbc, _s_0)) {
            CommandUtil.SetString(dbc.GetConnectionProfile(), cn, "PRODUCT_ID", PRODUCT_ID);
            using(rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs)) {
                   WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
                    entity.Bind(profile, rs);
                    recordsReturned++;
                    entityList.Add(entity);
                }
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, recordsReturned);
                }
                if (cn != null) {
                    cn.Dispose();
                }
            }
         }
        _s_0 = null;
    } catch (DataException e) {
      throw new PersistenceException(21012,
        e.ToString(), e);
    }finally {
        if (dbc != null) {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    return entityList;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindByPRODUCT_ID(string PRODUCT_ID) {
    return FindByPRODUCT_ID(PRODUCT_ID, 0, 1000000);
  }

  ///
  /// Finds the business objects by PERIOD from the database.
  /// @param PERIOD the parameter for the query. See {@link #PERIOD}.
  /// @return the GenericList of business objects of this type.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindByPERIOD(DateTime PERIOD, int skip, int take) {
    //Note:It should be kept in mind that sql is 1 indexed, hence the +1
    skip++;

    GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> entityList = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();
    IDataReader rs = null;
    int recordsReturned = 0;
    ConnectionWrapper dbc = null;
    try {
        dbc = CYVANIXDB.AcquireDBReadConnection();
        String _s_0 = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\" " +
                  "FROM \"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion\" x " +
                  "WHERE x.\"d\" = ?";
        _s_0 = "select " + "top " + take.ToString() + " start at " + skip.ToString() + " " + _s_0;
        using (IDbCommand cn = CommandUtil.CreateCommand(dbc, _s_0)) {
            CommandUtil.SetDate(dbc.GetConnectionProfile(), cn, "PERIOD", PERIOD);
            using(rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs)) {
                   WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
                    entity.Bind(profile, rs);
                    recordsReturned++;
                    entityList.Add(entity);
                }
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, recordsReturned);
                }
                if (cn != null) {
                    cn.Dispose();
                }
            }
         }
        _s_0 = null;
    } catch (DataException e) {
      throw new PersistenceException(21012,
        e.ToString(), e);
    }finally {
        if (dbc != null) {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    return entityList;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindByPERIOD(DateTime PERIOD) {
    return FindByPERIOD(PERIOD, 0, 1000000);
  }

  ///
  /// Finds the business objects by BRAND_ID from the database.
  /// @param BRAND_ID the parameter for the query. See {@link #BRAND_ID}.
  /// @return the GenericList of business objects of this type.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindByBRAND_ID(string BRAND_ID, int skip, int take) {
    //Note:It should be kept in mind that sql is 1 indexed, hence the +1
    skip++;

    GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> entityList = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();
    IDataReader rs = null;
    int recordsReturned = 0;
    ConnectionWrapper dbc = null;
    try {
        dbc = CYVANIXDB.AcquireDBReadConnection();
        String _s_0 = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\" " +
                  "FROM \"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion\" x " +
                  "WHERE x.\"u\" = ?";
        _s_0 = "select " + "top " + take.ToString() + " start at " + skip.ToString() + " " + _s_0;
        using (IDbCommand cn = CommandUtil.CreateCommand(dbc, _s_0)) {
            CommandUtil.SetString(dbc.GetConnectionProfile(), cn, "BRAND_ID", BRAND_ID);
            using(rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs)) {
                   WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
                    entity.Bind(profile, rs);
                    recordsReturned++;
                    entityList.Add(entity);
                }
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, recordsReturned);
                }
                if (cn != null) {
                    cn.Dispose();
                }
            }
         }
        _s_0 = null;
    } catch (DataException e) {
      throw new PersistenceException(21012,
        e.ToString(), e);
    }finally {
        if (dbc != null) {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    return entityList;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindByBRAND_ID(string BRAND_ID) {
    return FindByBRAND_ID(BRAND_ID, 0, 1000000);
  }

  ///
  /// Finds the business objects by BUSINESS_SECTOR_ID from the database.
  /// @param BUSINESS_SECTOR_ID the parameter for the query. See {@link #BUSINESS_SECTOR_ID}.
  /// @return the GenericList of business objects of this type.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take) {
    //Note:It should be kept in mind that sql is 1 indexed, hence the +1
    skip++;

    GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> entityList = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>();
    IDataReader rs = null;
    int recordsReturned = 0;
    ConnectionWrapper dbc = null;
    try {
        dbc = CYVANIXDB.AcquireDBReadConnection();
        String _s_0 = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\" " +
                  "FROM \"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion\" x " +
                  "WHERE x.\"w\" = ?";
        _s_0 = "select " + "top " + take.ToString() + " start at " + skip.ToString() + " " + _s_0;
        using (IDbCommand cn = CommandUtil.CreateCommand(dbc, _s_0)) {
            CommandUtil.SetString(dbc.GetConnectionProfile(), cn, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
            using(rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs)) {
                   WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
                    entity.Bind(profile, rs);
                    recordsReturned++;
                    entityList.Add(entity);
                }
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, recordsReturned);
                }
                if (cn != null) {
                    cn.Dispose();
                }
            }
         }
        _s_0 = null;
    } catch (DataException e) {
      throw new PersistenceException(21012,
        e.ToString(), e);
    }finally {
        if (dbc != null) {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    return entityList;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID) {
    return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
  }

  ///
  /// Finds a business object by its primary key from the database.
  /// @param SALES_ORGANIZATION_ID the parameter for the query. See {@link #SALES_ORGANIZATION_ID}.
  /// @param PRODUCT_ID the parameter for the query. See {@link #PRODUCT_ID}.
  /// @param PERIOD the parameter for the query. See {@link #PERIOD}.
  /// @param BRAND_ID the parameter for the query. See {@link #BRAND_ID}.
  /// @param BUSINESS_SECTOR_ID the parameter for the query. See {@link #BUSINESS_SECTOR_ID}.
  /// @return the found object, or null if no matching object is found.
  ///
  public static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION FindByPrimaryKey(string SALES_ORGANIZATION_ID, string PRODUCT_ID, DateTime PERIOD, string BRAND_ID, string BUSINESS_SECTOR_ID) {
    // The five columns form the natural key; if more than one row matches, the last one read is
    // returned, and null if none match.
    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity = null;
    IDataReader rs = null;
    int recordsReturned = 0;
    ConnectionWrapper dbc = null;
    try {
        dbc = CYVANIXDB.AcquireDBReadConnection();
        String _s_0 = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\" " +
                  "FROM \"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion\" x " +
                  "WHERE x.\"b\" = ? " +
                  "AND x.\"c\" = ? " +
                  "AND x.\"d\" = ? " +
                  "AND x.\"u\" = ? " +
                  "AND x.\"w\" = ?";
        // Parameters are bound in the order of the "?" markers in the statement, so the order of
        // the Set calls must stay in step with the WHERE clause.
        using (IDbCommand cn = CommandUtil.CreateCommand(dbc, _s_0)) {
            CommandUtil.SetString(dbc.GetConnectionProfile(), cn, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            CommandUtil.SetString(dbc.GetConnectionProfile(), cn, "PRODUCT_ID", PRODUCT_ID);
            CommandUtil.SetDate(dbc.GetConnectionProfile(), cn, "PERIOD", PERIOD);
            CommandUtil.SetString(dbc.GetConnectionProfile(), cn, "BRAND_ID", BRAND_ID);
            CommandUtil.SetString(dbc.GetConnectionProfile(), cn, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
            using(rs = cn.ExecuteReader()) {
                ConnectionProfile profile = dbc.GetConnectionProfile();
                while (ReaderUtil.Read(profile, rs)) {
                    entity = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
                    entity.Bind(profile, rs);
                    recordsReturned++;
                }
                if (rs != null) {
                    ReaderUtil.Close(profile, rs, recordsReturned);
                }
                if (cn != null) {
                    cn.Dispose();
                }
          }
        }
        _s_0 = null;
    } catch (DataException e) {
      throw new PersistenceException(21012,
        e.ToString(), e);
    }finally {
        if (dbc != null) {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    return entity;
  }

  // Subscribe to pull
  internal static void Subscribe_pull(string _username, string PARTNER_ID) {
    Subscribe_pull(false, _username, PARTNER_ID);
  }

  private static void Subscribe_pull(bool _sync, string _username, string PARTNER_ID) {
    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq _sub = WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq.FindSub(_username, PARTNER_ID);
    // A subscription that is marked deleted is not reused; a fresh one takes its place so the save
    // below inserts rather than touching the deleted row.
    if (_sub == null || _sub.IsDeleted) {
      _sub = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq();
      _sub.Username = _username;
    }
    _sub.PARTNER_IDParam = PARTNER_ID;
    // Saving only when the subscription changed or is new avoids a needless write and, when _sync
    // is set, a needless round trip to the server.
    if (_sub.IsDirty || _sub.IsNew) {
      _sub.Save();
      if (_sync) {
        CYVANIXDB.Synchronize("SyncSalesSuggestion");
        // The subscription is read again after the sync because the server fills in fields such as
        // RemoteId that the in-memory copy does not have.
        _sub = WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq.FindSub(_username, PARTNER_ID);
      }
    }
    // With _sync set, a subscription without a RemoteId means the sync did not assign one, so the
    // caller must synchronize before continuing; without _sync this check is skipped entirely.
    if (_sync && _sub.RemoteId == null) {
      throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
    }
  }

  // Unsubscribe to pull
  internal static void Unsubscribe_all_pull() {
    // Every stored subscription is deleted, whatever its user.
    foreach (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq _sub in WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq.FindAll()) {
          _sub.Delete();
    }
  }

  ///
  /// Gets all "Subscribed" list of WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription business objects
  /// from the database.
  /// @return the GenericList of WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription business objects.
  ///
  public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription> GetSubscriptions() {
    GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription> subscriptions = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription>();
    // Only the partner id is carried over into each returned subscription.
    foreach (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq _sub in WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq.FindAll()) {
        WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription();
        subscription.PARTNER_ID = _sub.PARTNER_IDParam;
        subscriptions.Add(subscription);
    }
    return subscriptions;
  }

  ///
  /// Subscribes to the given WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription business object.
  /// An unpersisted WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription instance potentially has a "New" 
  /// status. If an existing instance is resubscribed, then its "Updated" status 
  /// will be set. In other cases, the status will not have changed.
  /// @param subscription the subscription object.
  ///
  public static void AddSubscription(WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription) {
    string username = CYVANIXDB.GetSyncUsername();

    if (APITrace.IsEnabled) {
      APITrace.Log("Begin CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription) " +
            "[subscription=" + "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION" +
            "|username=" + username +
            "|PARTNER_ID=" + subscription.PARTNER_ID +
            "]");
    }

    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq _sub = WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq.FindSub(username, subscription.PARTNER_ID);
    // An existing subscription for this user and partner is left as it is, so adding the same
    // partner twice stores it once.
    if (_sub == null) {
      _sub = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq();
      _sub.Username = username;
      _sub.PARTNER_IDParam = subscription.PARTNER_ID;
      _sub.Save();
      if (APITrace.IsEnabled) {
        APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription) " +
          "[subscription=" + "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION" +
          "|username=" + username +
          " result [success]");
      }
    } else {
        if (APITrace.IsEnabled) {
            APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription) " +
            "[subscription=" + "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION" +
            "|username=" + username +
            " result [subscription already exists]");
        }
    }
  }

  ///
  /// Unsubscribes to the given WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription business object.
  /// A removed subscription has a "Deleted" status.
  /// @param subscription the subscription object.
  ///
  public static void RemoveSubscription(WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription) {
    string username = CYVANIXDB.GetSyncUsername();

    if (APITrace.IsEnabled) {
      APITrace.Log("Begin CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription) " +
            "[subscription=" + "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION" +
            "|username=" + username +
            "|PARTNER_ID=" + subscription.PARTNER_ID +
            "]");
    }

    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq _sub = WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq.FindSub(username, subscription.PARTNER_ID);
    // Removing a partner that has no subscription only writes a trace entry.
    if (_sub != null) {
      _sub.Delete();
      if (APITrace.IsEnabled) {
        APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription) " +
          "[subscription=" + "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION" +
          "|username=" + username +
          " result [success]");
      }
    } else {
        if (APITrace.IsEnabled) {
            APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription subscription) " +
            "[subscription=" + "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION" +
            "|username=" + username +
            " result [subscription not found]");
        }
    }
  }

  internal static WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters _sp = null;

  [System.Obsolete("The method is obsolete.")]
  internal static WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters GetSynchronizationParameters() {
    Type t = typeof(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION);
    System.Threading.Monitor.Enter(t);
    try {
       // The cached parameters are dropped when the sync user has changed, so one user never sees
       // another user's parameters; the lock on the type keeps two threads from replacing _sp at
       // once.
       if (_sp == null || (_sp.User_sp != null && !(CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))) {
         _sp = WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
       }
       // When nothing is stored for the user, or the stored row is marked deleted, a new unsaved
       // parameters object is returned, so this getter never returns null.
       if (_sp == null || _sp.IsDeleted) {
           _sp = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters();
       }
    } finally {
       System.Threading.Monitor.Exit(t);
    }
    return _sp;
  }

  public static WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters SynchronizationParameters {
    get {
        return GetSynchronizationParameters();
    }
  }

    ///
    /// Gets all LogRecord associated with this business object.
    /// @return the GenericList of LogRecord associated with this business object.
    ///
    public GenericList<ILogRecord> GetLogRecords() {
        return LogRecordImpl.FindByEntity("WELRANO_REPORT_PRODUCT_SALES_SUGGESTION", KeyToString());
    }

    /// <summary>
    /// Records come only from the server, so any local create, update or delete throws
    /// NoSuchOperationException 22300.
    /// </summary>
    public void Create() {
        throw new NoSuchOperationException(22300);
    }

    public void Update() {
        throw new NoSuchOperationException(22300);
    }

    public void Delete() {
        throw new NoSuchOperationException(22300);
    }

    ///
    /// Creates an instance of WELRANO_REPORT_PRODUCT_SALES_SUGGESTION from the given JSON object.
    /// @param _object the JSON encoded WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.
    /// @return the WELRANO_REPORT_PRODUCT_SALES_SUGGESTION instance.
    /// 
    public static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION __fromJSON(Object _json) {
        return FromJSON(_json);
    }

    internal static WELRANO_REPORT_PRODUCT_SALES_SUGGESTION FromJSON(Object _json) {
        if (_json == null) { return null; }
        WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _instance = new WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
        _instance._fromJSON((JsonObject)_json);
        return _instance;
    }

    internal void _fromJSON(JsonObject _json) {
        __PARTNER_ID = _json.GetString("PARTNER_ID");
        __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
        __PRODUCT_ID = _json.GetString("PRODUCT_ID");
        __PERIOD = _json.GetDate("PERIOD");
        __MONTH = _json.GetString("MONTH");
        __PARTNER_TYPE = _json.GetString("PARTNER_TYPE");
        __PRODUCT_NAME = _json.GetString("PRODUCT_NAME");
        __PRODUCT_GROUP_ID = _json.GetString("PRODUCT_GROUP_ID");
        __BILLING_SUGGESTION = _json.GetDecimal("BILLING_SUGGESTION");
        __BILLING_COMPLETED = _json.GetDecimal("BILLING_COMPLETED");
        __BILLING_PENDING_QUANTITY = _json.GetDecimal("BILLING_PENDING_QUANTITY");
        __BILLING_PERCENT_COMPLETED = _json.GetDecimal("BILLING_PERCENT_COMPLETED");
        __SALES_SUGGESTION = _json.GetDecimal("SALES_SUGGESTION");
        __SALES_COMPLETED = _json.GetDecimal("SALES_COMPLETED");
        __SALES_PENDING_QUANTITY = _json.GetDecimal("SALES_PENDING_QUANTITY");
        __SALES_PERCENT_COMPLETED = _json.GetDecimal("SALES_PERCENT_COMPLETED");
        __PRODUCT_GROUP_DESC = _json.GetString("PRODUCT_GROUP_DESC");
        __FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
        __FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
        __BRAND_ID = _json.GetString("BRAND_ID");
        __BRAND_DESC = _json.GetString("BRAND_DESC");
        __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
        __surrogateKey = _json.GetLong("surrogateKey");
        // The operation code decides the state flags: 'C' new, 'U' dirty, 'D' deleted; any other
        // code leaves all three false.
        char _operation = _json.GetChar("_op");
        _isNew = (_operation == 'C');
        _isDirty = (_operation == 'U');
        _isDeleted = (_operation == 'D');
    }

    public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _object) {
        return ToJSON(_object);
    }

    public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _object, bool _includeBigAttribute) {
        if (_includeBigAttribute) {
           return ToJSON(_object);
        } else {
           return ToJSONWithoutBigAttribute(_object);
        }
    }

    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _object) {
        return ToJSON(_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _object) {
        return ToJSON(_object, false, false, true);
    }

    internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _object) {
        return ToJSON(_object, false, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _object, Boolean __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _object, Boolean __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION _object, Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        if (_object == null) { return null; }
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal JsonObject _toJSON() {
        return _toJSON(false, true, true);
    }

    internal JsonObject _toJSON(Boolean __buildGraph) {
        return _toJSON(__buildGraph, true, true);
    }

    internal JsonObject _toJSON(Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal JsonObject _toJSON(Boolean __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        JsonObject _json = new JsonObject();
        char _operation = 'N';
        // When several flags are set, new wins over dirty and dirty over deleted, so a new object
        // is always sent as 'C'; 'N' means no change.
        if (IsNew) { _operation = 'C'; } else if (IsDirty) { _operation = 'U'; } else if (IsDeleted) { _operation = 'D'; }
        _json.Put("_op", _operation);
        _json.Put("PARTNER_ID", this.PARTNER_ID);
        _json.Put("SALES_ORGANIZATION_ID", this.SALES_ORGANIZATION_ID);
        _json.Put("PRODUCT_ID", this.PRODUCT_ID);
        // PERIOD is written as text through DateUtil, while _fromJSON reads it back with GetDate.
        _json.Put("PERIOD", DateUtil.ToString(this.PERIOD));
        _json.Put("MONTH", this.MONTH);
        _json.Put("PARTNER_TYPE", this.PARTNER_TYPE);
        _json.Put("PRODUCT_NAME", this.PRODUCT_NAME);
        _json.Put("PRODUCT_GROUP_ID", this.PRODUCT_GROUP_ID);
        _json.Put("BILLING_SUGGESTION", this.BILLING_SUGGESTION);
        _json.Put("BILLING_COMPLETED", this.BILLING_COMPLETED);
        _json.Put("BILLING_PENDING_QUANTITY", this.BILLING_PENDING_QUANTITY);
        _json.Put("BILLING_PERCENT_COMPLETED", this.BILLING_PERCENT_COMPLETED);
        _json.Put("SALES_SUGGESTION", this.SALES_SUGGESTION);
        _json.Put("SALES_COMPLETED", this.SALES_COMPLETED);
        _json.Put("SALES_PENDING_QUANTITY", this.SALES_PENDING_QUANTITY);
        _json.Put("SALES_PERCENT_COMPLETED", this.SALES_PERCENT_COMPLETED);
        _json.Put("PRODUCT_GROUP_DESC", this.PRODUCT_GROUP_DESC);
        _json.Put("FIELD_AUX_1", this.FIELD_AUX_1);
        _json.Put("FIELD_AUX_2", this.FIELD_AUX_2);
        _json.Put("BRAND_ID", this.BRAND_ID);
        _json.Put("BRAND_DESC", this.BRAND_DESC);
        _json.Put("BUSINESS_SECTOR_ID", this.BUSINESS_SECTOR_ID);
        _json.Put("surrogateKey", this.SurrogateKey);
        return _json;
    }

    public static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> __fromJSONList(Object __array) {
        return FromJSONList(__array);
    }

    public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> __array) {
       return ToJSONList(__array);
    }

    internal static GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> FromJSONList(Object __array) {
        // The cast throws if the argument is not a JsonArray, while null gives back null.
        JsonArray _array = (JsonArray)__array;
        if(_array == null) { return null; }
        GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> _list = new GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION>(_array.Count);
        foreach (Object obj in _array) {
            _list.Add(FromJSON((JsonObject)obj));
        }
        return _list;
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> _list) {
        return ToJSONList(_list , false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> _list) {
        return ToJSONList(_list ,false, false);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> _list, Boolean __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_SALES_SUGGESTION> _list, Boolean __buildGraph, bool __includeBig) {
        if (_list == null) { return null; }
        // Each entry is written with its big attributes included unless the caller asks otherwise.
        JsonArray __array = new JsonArray(_list.Count);
        foreach (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION entity in _list) {
            __array.Add(ToJSON(entity, __buildGraph, __includeBig));
        }
        return __array;
    }
}
}
