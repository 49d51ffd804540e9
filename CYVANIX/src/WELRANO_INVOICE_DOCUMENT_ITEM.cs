/*
 * Maps rows of the cyvanix_1_5_0_0_welrano_invoice_document_item table to objects and back. Bind
 * fills an instance from a data reader, CopyAll and CopyFlags move state between instances, and
 * _toJSON and _fromJSON convert to and from JSON objects, carrying the new, dirty and deleted
 * state in an "_op" character. Each static finder acquires a read connection from CYVANIXDB, runs
 * a fixed or query-built select, binds each row into a fresh instance and releases the connection
 * in a finally block. Property setters raise the dirty flag when a value changes. Bind and Refresh
 * reset the flags, and _fromJSON sets them from "_op". Identity is a long surrogate key that _pk
 * generates on first use, so Equals and GetHashCode can assign a key to an unsaved item; pull
 * subscriptions and synchronization parameters are kept in separate per-user records.
 */
namespace CYVANIX
{
  using System;
  using System.Data;
  using Sybase.Persistence;
  using Sybase.Collections;
  using Sybase.Reflection;
  using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;

  public class WELRANO_INVOICE_DOCUMENT_ITEM: Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData
  {
    /// <summary>
    /// One metadata instance shared by every item of this type. GetClassMetaData, GetMetaData,
    /// GetMetaClass, GetSize and FindWithQuery all hand out or use this same object, so it
    /// describes the type rather than any single row.
    /// </summary>
    private static CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEMMetaData META_DATA = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEMMetaData();

    public Sybase.Reflection.ClassMetaData GetClassMetaData() {
      return META_DATA;
    }
	
    public static Sybase.Reflection.EntityMetaData GetMetaData() {
      return META_DATA;
    }

    public static Sybase.Persistence.EntityClass GetMetaClass() {
      // Pairs the shared metadata with CYVANIXDB_RM.Instance and obtains the entity class object
      // from EntityClass.GetInstance; nothing is built here, so repeated calls go through that
      // factory each time.
      return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }

    /// <summary>
    /// Data fields start here. Bind reads each of these 44 fields, CopyAll copies it, _fromJSON
    /// fills it and _toJSON writes it. Adding or removing one means updating all four places, plus
    /// the select lists in the finders that Bind reads from.
    /// </summary>
    private string __INVOICE_DOCUMENT_ID;
    private string __ITEM_POSITION;
    private string __PARTNER_ID;
    private string __CFOP_CODE;
    private string __CFOP_NAME;
    /// <summary>
    /// Amounts, rates and quantities are held as decimal, which defaults to 0 rather than null. A
    /// freshly constructed item therefore reports 0 for every amount until it is set, bound or read
    /// from JSON.
    /// </summary>
    private decimal __ICMS_BASE;
    private decimal __ICMS_VALUE;
    private decimal __ICMS_ALIQUOT;
    private decimal __IPI_ALIQUOT;
    private decimal __IPI_VALUE;
    private decimal __ST_BASE;
    private decimal __ST_VALUE;
    private decimal __ST_ALIQUOT;
    private decimal __CUBAGE;
    private string __SHIPPING_AUX;
    private decimal __VALUE_UNIT;
    private decimal __VALUE_TOTAL;
    private decimal __VALUE_TOTAL_NF;
    private string __NCM_SH;
    private string __CST_CODE;
    private string __CST_DESC;
    private string __FIELD_AUX_1;
    private string __FIELD_AUX_2;
    private decimal __REDUCTION_VALUE;
    private string __PRODUCT_ID;
    private string __PRODUCT_DESC;
    private string __UNIT_MEASUREMENT;
    private string __SHIPPING;
    private decimal __SHIPPING_VALUE;
    private decimal __QUANTITY_BILLED;
    private decimal __QUANTITY_VOLUME;
    private decimal __WEIGHT_GROSS;
    private string __ORDER_TYPE_DOCUMENT;
    private decimal __VALUE_AUX_1;
    private decimal __VALUE_AUX_2;
    private decimal __VALUE_AUX_3;
    private string __TYPE_SYNC;
    private string __BRAND_ID;
    private string __SALES_ORGANIZATION_ID;
    private string __DISTRIBUTION_CHANNEL_ID;
    private string __BUSINESS_SECTOR_ID;
    /// <summary>
    /// Only these three date fields are nullable. Bind and _fromJSON read them with nullable date
    /// getters, and _toJSON turns them into text with DateUtil.ToString.
    /// </summary>
    private DateTime? __DATE_EMISSION;
    private DateTime? __DATE_CREATION;
    private DateTime? __PERIOD;
    /// <summary>
    /// Row identity used by _pk, Equals, GetHashCode, KeyToString, _find and the JSON round trip. A
    /// value of 0 means no key has been assigned yet, and _pk replaces 0 with a generated id the
    /// first time it runs.
    /// </summary>
    private long __surrogateKey;

    /// <summary>
    /// Cache of the current sync user's synchronization parameters, shared by all instances and
    /// written only under the type lock in GetSynchronizationParameters. It starts null and is
    /// loaded on the first request.
    /// </summary>
    internal static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _sp = null;

    public string INVOICE_DOCUMENT_ID
    {
      get {
        return this.__INVOICE_DOCUMENT_ID;
      }

      // Every setter in this class follows this pattern: the dirty flag is raised only when the
      // new value differs, and no setter ever clears it. Setting a field back to its earlier value
      // leaves the item dirty. String != compares by value, so assigning an equal but distinct
      // string instance does not mark the item dirty.
      set {
        if (this.__INVOICE_DOCUMENT_ID != value) {
          _isDirty = true;
        }

		__INVOICE_DOCUMENT_ID = value;
      }
    }

    public string ITEM_POSITION
    {
      get {
        return this.__ITEM_POSITION;
      }

      set {
        if (this.__ITEM_POSITION != value) {
          _isDirty = true;
        }

		__ITEM_POSITION = value;
      }
    }

    public string PARTNER_ID
    {
      get {
        return this.__PARTNER_ID;
      }

      set {
        if (this.__PARTNER_ID != value) {
          _isDirty = true;
        }

		__PARTNER_ID = value;
      }
    }

    public string CFOP_CODE
    {
      get {
        return this.__CFOP_CODE;
      }

      set {
        if (this.__CFOP_CODE != value) {
          _isDirty = true;
        }

		__CFOP_CODE = value;
      }
    }

    public string CFOP_NAME
    {
      get {
        return this.__CFOP_NAME;
      }

      set {
        if (this.__CFOP_NAME != value) {
          _isDirty = true;
        }

		__CFOP_NAME = value;
      }
    }

    public decimal ICMS_BASE
    {
      get {
        return this.__ICMS_BASE;
      }

      // Decimal comparison ignores trailing zeros, so assigning 1.00 over a stored 1.0 does not
      // raise the dirty flag. The assignment below still runs, so the stored scale changes to two
      // places even though the item stays clean.
      set {
        if (this.__ICMS_BASE != value) {
          _isDirty = true;
        }

		__ICMS_BASE = value;
      }
    }

    public decimal ICMS_VALUE
    {
      get {
        return this.__ICMS_VALUE;
      }

      set {
        if (this.__ICMS_VALUE != value) {
          _isDirty = true;
        }

		__ICMS_VALUE = value;
      }
    }

    public decimal ICMS_ALIQUOT
    {
      get {
        return this.__ICMS_ALIQUOT;
      }

      set {
        if (this.__ICMS_ALIQUOT != value) {
          _isDirty = true;
        }

		__ICMS_ALIQUOT = value;
      }
    }

    public decimal IPI_ALIQUOT
    {
      get {
        return this.__IPI_ALIQUOT;
      }

      set {
        if (this.__IPI_ALIQUOT != value) {
          _isDirty = true;
        }

		__IPI_ALIQUOT = value;
      }
    }

    public decimal IPI_VALUE
    {
      get {
        return this.__IPI_VALUE;
      }

      set {
        if (this.__IPI_VALUE != value) {
          _isDirty = true;
        }

		__IPI_VALUE = value;
      }
    }

    public decimal ST_BASE
    {
      get {
        return this.__ST_BASE;
      }

      set {
        if (this.__ST_BASE != value) {
          _isDirty = true;
        }

		__ST_BASE = value;
      }
    }

    public decimal ST_VALUE
    {
      get {
        return this.__ST_VALUE;
      }

      set {
        if (this.__ST_VALUE != value) {
          _isDirty = true;
        }

		__ST_VALUE = value;
      }
    }

    public decimal ST_ALIQUOT
    {
      get {
        return this.__ST_ALIQUOT;
      }

      set {
        if (this.__ST_ALIQUOT != value) {
          _isDirty = true;
        }

		__ST_ALIQUOT = value;
      }
    }

    public decimal CUBAGE
    {
      get {
        return this.__CUBAGE;
      }

      set {
        if (this.__CUBAGE != value) {
          _isDirty = true;
        }

		__CUBAGE = value;
      }
    }

    public string SHIPPING_AUX
    {
      get {
        return this.__SHIPPING_AUX;
      }

      set {
        if (this.__SHIPPING_AUX != value) {
          _isDirty = true;
        }

		__SHIPPING_AUX = value;
      }
    }

    public decimal VALUE_UNIT
    {
      get {
        return this.__VALUE_UNIT;
      }

      set {
        if (this.__VALUE_UNIT != value) {
          _isDirty = true;
        }

		__VALUE_UNIT = value;
      }
    }

    public decimal VALUE_TOTAL
    {
      get {
        return this.__VALUE_TOTAL;
      }

      set {
        if (this.__VALUE_TOTAL != value) {
          _isDirty = true;
        }

		__VALUE_TOTAL = value;
      }
    }

    public decimal VALUE_TOTAL_NF
    {
      get {
        return this.__VALUE_TOTAL_NF;
      }

      set {
        if (this.__VALUE_TOTAL_NF != value) {
          _isDirty = true;
        }

		__VALUE_TOTAL_NF = value;
      }
    }

    public string NCM_SH
    {
      get {
        return this.__NCM_SH;
      }

      set {
        if (this.__NCM_SH != value) {
          _isDirty = true;
        }

		__NCM_SH = value;
      }
    }

    public string CST_CODE
    {
      get {
        return this.__CST_CODE;
      }

      set {
        if (this.__CST_CODE != value) {
          _isDirty = true;
        }

		__CST_CODE = value;
      }
    }

    public string CST_DESC
    {
      get {
        return this.__CST_DESC;
      }

      set {
        if (this.__CST_DESC != value) {
          _isDirty = true;
        }

		__CST_DESC = value;
      }
    }

    public string FIELD_AUX_1
    {
      get {
        return this.__FIELD_AUX_1;
      }

      set {
        if (this.__FIELD_AUX_1 != value) {
          _isDirty = true;
        }

		__FIELD_AUX_1 = value;
      }
    }

    public string FIELD_AUX_2
    {
      get {
        return this.__FIELD_AUX_2;
      }

      set {
        if (this.__FIELD_AUX_2 != value) {
          _isDirty = true;
        }

		__FIELD_AUX_2 = value;
      }
    }

    public decimal REDUCTION_VALUE
    {
      get {
        return this.__REDUCTION_VALUE;
      }

      set {
        if (this.__REDUCTION_VALUE != value) {
          _isDirty = true;
        }

		__REDUCTION_VALUE = value;
      }
    }

    public string PRODUCT_ID
    {
      get {
        return this.__PRODUCT_ID;
      }

      set {
        if (this.__PRODUCT_ID != value) {
          _isDirty = true;
        }

		__PRODUCT_ID = value;
      }
    }

    public string PRODUCT_DESC
    {
      get {
        return this.__PRODUCT_DESC;
      }

      set {
        if (this.__PRODUCT_DESC != value) {
          _isDirty = true;
        }

		__PRODUCT_DESC = value;
      }
    }

    public string UNIT_MEASUREMENT
    {
      get {
        return this.__UNIT_MEASUREMENT;
      }

      set {
        if (this.__UNIT_MEASUREMENT != value) {
          _isDirty = true;
        }

		__UNIT_MEASUREMENT = value;
      }
    }

    public string SHIPPING
    {
      get {
        return this.__SHIPPING;
      }

      set {
        if (this.__SHIPPING != value) {
          _isDirty = true;
        }

		__SHIPPING = value;
      }
    }

    public decimal SHIPPING_VALUE
    {
      get {
        return this.__SHIPPING_VALUE;
      }

      set {
        if (this.__SHIPPING_VALUE != value) {
          _isDirty = true;
        }

		__SHIPPING_VALUE = value;
      }
    }

    public decimal QUANTITY_BILLED
    {
      get {
        return this.__QUANTITY_BILLED;
      }

      set {
        if (this.__QUANTITY_BILLED != value) {
          _isDirty = true;
        }

		__QUANTITY_BILLED = value;
      }
    }

    public decimal QUANTITY_VOLUME
    {
      get {
        return this.__QUANTITY_VOLUME;
      }

      set {
        if (this.__QUANTITY_VOLUME != value) {
          _isDirty = true;
        }

		__QUANTITY_VOLUME = value;
      }
    }

    public decimal WEIGHT_GROSS
    {
      get {
        return this.__WEIGHT_GROSS;
      }

      set {
        if (this.__WEIGHT_GROSS != value) {
          _isDirty = true;
        }

		__WEIGHT_GROSS = value;
      }
    }

    public string ORDER_TYPE_DOCUMENT
    {
      get {
        return this.__ORDER_TYPE_DOCUMENT;
      }

      set {
        if (this.__ORDER_TYPE_DOCUMENT != value) {
          _isDirty = true;
        }

		__ORDER_TYPE_DOCUMENT = value;
      }
    }

    public decimal VALUE_AUX_1
    {
      get {
        return this.__VALUE_AUX_1;
      }

      set {
        if (this.__VALUE_AUX_1 != value) {
          _isDirty = true;
        }

		__VALUE_AUX_1 = value;
      }
    }

    public decimal VALUE_AUX_2
    {
      get {
        return this.__VALUE_AUX_2;
      }

      set {
        if (this.__VALUE_AUX_2 != value) {
          _isDirty = true;
        }

		__VALUE_AUX_2 = value;
      }
    }

    public decimal VALUE_AUX_3
    {
      get {
        return this.__VALUE_AUX_3;
      }

      set {
        if (this.__VALUE_AUX_3 != value) {
          _isDirty = true;
        }

		__VALUE_AUX_3 = value;
      }
    }

    public string TYPE_SYNC
    {
      get {
        return this.__TYPE_SYNC;
      }

      set {
        if (this.__TYPE_SYNC != value) {
          _isDirty = true;
        }

		__TYPE_SYNC = value;
      }
    }

    public string BRAND_ID
    {
      get {
        return this.__BRAND_ID;
      }

      set {
        if (this.__BRAND_ID != value) {
          _isDirty = true;
        }

		__BRAND_ID = value;
      }
    }

    public string SALES_ORGANIZATION_ID
    {
      get {
        return this.__SALES_ORGANIZATION_ID;
      }

      set {
        if (this.__SALES_ORGANIZATION_ID != value) {
          _isDirty = true;
        }

		__SALES_ORGANIZATION_ID = value;
      }
    }

    public string DISTRIBUTION_CHANNEL_ID
    {
      get {
        return this.__DISTRIBUTION_CHANNEL_ID;
      }

      set {
        if (this.__DISTRIBUTION_CHANNEL_ID != value) {
          _isDirty = true;
        }

		__DISTRIBUTION_CHANNEL_ID = value;
      }
    }

    public string BUSINESS_SECTOR_ID
    {
      get {
        return this.__BUSINESS_SECTOR_ID;
      }

      set {
        if (this.__BUSINESS_SECTOR_ID != value) {
          _isDirty = true;
        }

		__BUSINESS_SECTOR_ID = value;
      }
    }

    public DateTime? DATE_EMISSION
    {
      get {
        return this.__DATE_EMISSION;
      }

      // For nullable dates, the lifted != treats null and a value as different and two nulls as
      // equal. Clearing an already empty date therefore leaves the dirty flag untouched, while
      // clearing a set date raises it.
      set {
        if (__DATE_EMISSION != value) {
          _isDirty = true;
        }

		__DATE_EMISSION = value;
      }
    }

    public DateTime? DATE_CREATION
    {
      get {
        return this.__DATE_CREATION;
      }

      set {
        if (__DATE_CREATION != value) {
          _isDirty = true;
        }

		__DATE_CREATION = value;
      }
    }

    public DateTime? PERIOD
    {
      get {
        return this.__PERIOD;
      }

      set {
        if (__PERIOD != value) {
          _isDirty = true;
        }

		__PERIOD = value;
      }
    }

  public long SurrogateKey
  {
    get {
      return this.__surrogateKey;
    }

    // Changing the key through the property also raises the dirty flag. CopyFlags, Bind and
    // _fromJSON assign the backing field directly instead and leave the flags to their own logic.
    set {
      if (this.__surrogateKey != value) {
        _isDirty = true;
      }

      this.__surrogateKey = value;
    }
  }


    /// <summary>
    /// Starts true, so a newly constructed item counts as new until Bind, Refresh, CopyFlags or
    /// _fromJSON says otherwise. _toJSON turns this flag into the 'C' operation code, which takes
    /// priority over dirty and deleted.
    /// </summary>
    protected bool _isNew = true;

  public WELRANO_INVOICE_DOCUMENT_ITEM()
  {
    // All fields keep their language defaults after construction: null strings and dates, zero
    // decimals and a zero surrogate key.
    _init();
  }

  protected void _init()
  {
  }

    /// <summary>
    /// _isDirty is raised by the property setters and by IsDirty's setter, cleared by Bind and
    /// Refresh, and copied by CopyFlags and _fromJSON. _isDeleted changes only through CopyFlags
    /// and _fromJSON.
    /// </summary>
    protected bool _isDirty;
    protected bool _isDeleted;

    public bool IsDirty
    {
      get {
        return _isDirty;
      }
      
      // Lets callers raise or clear the flag directly without touching any field. This changes the
      // operation code _toJSON emits for an item that is not new: 'U' when raised, otherwise 'D'
      // or 'N'.
      set {
        _isDirty = value;
      }
    }

    public bool IsNew
    {
      get {
        return _isNew;
      }
    }

    public bool IsDeleted
    {
      get {
        return _isDeleted;
      }	  
    }

  /// <summary>
  /// Lazily assigns an identity. A zero key is replaced by KeyGenerator.GenerateId() and stored, so
  /// the first call on an unsaved item fixes its key and later calls return that same value. The
  /// return type is nullable, but this body always returns a value.
  /// </summary>
  public long? _pk()
  {
    if (__surrogateKey == 0) {
      __surrogateKey = KeyGenerator.GenerateId();
    }

    return __surrogateKey;
  }

  /// <summary>
  /// Unlike _pk, this does not generate a key, so an item whose key was never assigned yields "0".
  /// GetLogRecords uses this text to look up log entries for the item.
  /// </summary>
  public string KeyToString()
  {
    return Convert.ToString(__surrogateKey);
  }

  public override bool Equals(object that)
  {
    // Two items are equal when both are this type and their surrogate keys match; field values are
    // not compared, so items with different data but the same key are equal. Because _pk runs on
    // both sides, comparing unsaved items assigns each of them a generated key as a side effect.
    WELRANO_INVOICE_DOCUMENT_ITEM thatobj = that as WELRANO_INVOICE_DOCUMENT_ITEM;

    if (thatobj == null) {
      return false;
    }

    long? key = this._pk();
    long? thatkey = thatobj._pk();

    if (!key.HasValue || !thatkey.HasValue) {
      return false;
    }

    return key.Equals(thatkey);
  }

  public override int GetHashCode()
  {
    // Hashes the same key that Equals compares, so items that are equal by key produce the same
    // hash. Like Equals, this generates and stores a key on an item whose key is still 0.
    try {
      long? key = this._pk();
      return key.GetHashCode();
    }
    catch(Exception) {
      // If key generation throws, the raw field is hashed as it stands (0 for an unsaved item), so
      // GetHashCode itself does not throw.
      return __surrogateKey.GetHashCode();
    }
  }

  /// <summary>
  /// Copies the 44 data fields straight into the backing fields, bypassing the setters, so this
  /// item's dirty flag is left as it was. The surrogate key and the new, dirty and deleted flags
  /// are not copied here, which is why Refresh and Merge follow it with CopyFlags.
  /// </summary>
  public void CopyAll(WELRANO_INVOICE_DOCUMENT_ITEM entity)
  {
    this.__INVOICE_DOCUMENT_ID = entity.__INVOICE_DOCUMENT_ID;
    this.__ITEM_POSITION = entity.__ITEM_POSITION;
    this.__PARTNER_ID = entity.__PARTNER_ID;
    this.__CFOP_CODE = entity.__CFOP_CODE;
    this.__CFOP_NAME = entity.__CFOP_NAME;
    this.__ICMS_BASE = entity.__ICMS_BASE;
    this.__ICMS_VALUE = entity.__ICMS_VALUE;
    this.__ICMS_ALIQUOT = entity.__ICMS_ALIQUOT;
    this.__IPI_ALIQUOT = entity.__IPI_ALIQUOT;
    this.__IPI_VALUE = entity.__IPI_VALUE;
    this.__ST_BASE = entity.__ST_BASE;
    this.__ST_VALUE = entity.__ST_VALUE;
    this.__ST_ALIQUOT = entity.__ST_ALIQUOT;
    this.__CUBAGE = entity.__CUBAGE;
    this.__SHIPPING_AUX = entity.__SHIPPING_AUX;
    this.__VALUE_UNIT = entity.__VALUE_UNIT;
    this.__VALUE_TOTAL = entity.__VALUE_TOTAL;
    this.__VALUE_TOTAL_NF = entity.__VALUE_TOTAL_NF;
    this.__NCM_SH = entity.__NCM_SH;
    this.__CST_CODE = entity.__CST_CODE;
    this.__CST_DESC = entity.__CST_DESC;
    this.__FIELD_AUX_1 = entity.__FIELD_AUX_1;
    this.__FIELD_AUX_2 = entity.__FIELD_AUX_2;
    this.__REDUCTION_VALUE = entity.__REDUCTION_VALUE;
    this.__PRODUCT_ID = entity.__PRODUCT_ID;
    this.__PRODUCT_DESC = entity.__PRODUCT_DESC;
    this.__UNIT_MEASUREMENT = entity.__UNIT_MEASUREMENT;
    this.__SHIPPING = entity.__SHIPPING;
    this.__SHIPPING_VALUE = entity.__SHIPPING_VALUE;
    this.__QUANTITY_BILLED = entity.__QUANTITY_BILLED;
    this.__QUANTITY_VOLUME = entity.__QUANTITY_VOLUME;
    this.__WEIGHT_GROSS = entity.__WEIGHT_GROSS;
    this.__ORDER_TYPE_DOCUMENT = entity.__ORDER_TYPE_DOCUMENT;
    this.__VALUE_AUX_1 = entity.__VALUE_AUX_1;
    this.__VALUE_AUX_2 = entity.__VALUE_AUX_2;
    this.__VALUE_AUX_3 = entity.__VALUE_AUX_3;
    this.__TYPE_SYNC = entity.__TYPE_SYNC;
    this.__BRAND_ID = entity.__BRAND_ID;
    this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
    this.__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
    this.__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
    this.__DATE_EMISSION = entity.__DATE_EMISSION;
    this.__DATE_CREATION = entity.__DATE_CREATION;
    this.__PERIOD = entity.__PERIOD;
  }

  /// <summary>
  /// Copies the three state flags and the surrogate key from the source. Called after CopyAll in
  /// Refresh and Merge, so the target takes on both the data and the identity of the source.
  /// </summary>
  public void CopyFlags(WELRANO_INVOICE_DOCUMENT_ITEM entity)
  {

    this._isNew = entity._isNew;
    this._isDirty = entity._isDirty;
    this._isDeleted = entity._isDeleted;
    // Reads the source key through the property getter, which does not generate a key, so a source
    // whose key is 0 leaves this item with key 0 as well.
    this.__surrogateKey = entity.SurrogateKey;
  }
  /// <summary>
  /// Process-wide handler shared by all items. It stays null until RegisterCallbackHandler is
  /// called or GetCallbackHandler installs a DefaultCallbackHandler on first request.
  /// </summary>
  private static ICallbackHandler _callbackHandler;

  public static void RegisterCallbackHandler(ICallbackHandler handler)
  {
    // Replaces any handler registered earlier. Passing null makes the next GetCallbackHandler call
    // install a fresh default.
    _callbackHandler = handler;
  }

  public static ICallbackHandler GetCallbackHandler()
  {
    if (_callbackHandler == null) {
      RegisterCallbackHandler(new DefaultCallbackHandler());
    }

    return _callbackHandler;
  }


  /// <summary>
  /// Reloads the item's data and flags from the database by surrogate key, overwriting any local
  /// edits. Items still marked new are left untouched. Load throws ObjectNotFoundException when no
  /// row has the key, and that exception escapes Refresh before any field is copied.
  /// </summary>
  public void Refresh()
  {
    if (!_isNew) {
      WELRANO_INVOICE_DOCUMENT_ITEM entity = Load(this._pk());
      this.CopyAll(entity);
      this.CopyFlags(entity);
      // CopyFlags has just copied the loaded item's flags and key; these two lines set the result
      // to stored and unmodified regardless of what was copied.
      _isNew = false;
      _isDirty = false;
    }
  }

  /// <summary>
  /// Shared lookup behind Find. It runs the given statement with the id bound to the surrogateKey
  /// parameter and returns the item bound from the last row read, or null when no row matched.
  /// </summary>
  private static WELRANO_INVOICE_DOCUMENT_ITEM _find(long id, string sql, bool findOs, bool findNonPending)
  {
    // The read connection is acquired before the try, so ReleaseDBConnection in the finally runs
    // only once acquisition has succeeded. After that, every exit path releases it, including a
    // DataException.
    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
    IDataReader rs = null;
    int count = 0;
    
    try {
      WELRANO_INVOICE_DOCUMENT_ITEM _ret = null;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {

        com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "surrogateKey", id);
        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
        
          // Each row replaces _ret with a newly bound item, so if several rows carried the same
          // key, the last one read would be returned. count records how many rows were read and is
          // passed to ReaderUtil.Close.
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            _ret = new WELRANO_INVOICE_DOCUMENT_ITEM();
            _ret.Bind(profile, rs);
            count++;
          }
      
          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      return _ret;
    }
    catch(DataException sqlex) {
      // Data errors surface as PersistenceException with code 21012, with the original exception's
      // text and the exception itself as the inner cause. Other exception types propagate
      // unchanged, and the connection is still released.
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      CYVANIXDB.ReleaseDBConnection();
      
    }
  }
  /// <summary>
  /// Looks up one item by surrogate key and returns null, rather than throwing, when nothing
  /// matches; that is the difference from Load. The trace lines run only when API tracing is
  /// enabled and record the id and the result.
  /// </summary>
  public static WELRANO_INVOICE_DOCUMENT_ITEM Find(long id)
  {
    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INVOICE_DOCUMENT_ITEM CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM -- find(long id) with parameters [" + id + "]");
    }

    // The select list must stay in step with Bind, which passes positions 0 to 44 for the values
    // it reads. The single placeholder is filled by _find with the id.
    WELRANO_INVOICE_DOCUMENT_ITEM entity = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\" from cyvanix_1_5_0_0_welrano_invoice_document_item where \"bu\"=?", false, false);

    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
      Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INVOICE_DOCUMENT_ITEM CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM -- find(long id) with parameters [" + id + "] with result [" + entity + "]");
    }

    return entity;
    
  }
    /// <summary>
    /// Fills every field from the reader's current row, passing ReaderUtil each column's name and
    /// position, then marks the item as stored and unmodified. _isDeleted is not touched. CFOP_CODE
    /// and CFOP_NAME use a different string getter from the other text columns.
    /// </summary>
    protected void Bind(ConnectionProfile profile, IDataReader rs)
    {
      
  	  this.__INVOICE_DOCUMENT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "INVOICE_DOCUMENT_ID", 0);
  	  this.__ITEM_POSITION = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ITEM_POSITION", 1);
  	  this.__PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_ID", 2);
  	  this.__CFOP_CODE = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "CFOP_CODE", 3);
  	  this.__CFOP_NAME = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "CFOP_NAME", 4);
  	  this.__ICMS_BASE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ICMS_BASE", 5);
  	  this.__ICMS_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ICMS_VALUE", 6);
  	  this.__ICMS_ALIQUOT = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ICMS_ALIQUOT", 7);
  	  this.__IPI_ALIQUOT = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "IPI_ALIQUOT", 8);
  	  this.__IPI_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "IPI_VALUE", 9);
  	  this.__ST_BASE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ST_BASE", 10);
  	  this.__ST_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ST_VALUE", 11);
  	  this.__ST_ALIQUOT = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ST_ALIQUOT", 12);
  	  this.__CUBAGE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "CUBAGE", 13);
  	  this.__SHIPPING_AUX = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SHIPPING_AUX", 14);
  	  this.__VALUE_UNIT = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_UNIT", 15);
  	  this.__VALUE_TOTAL = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_TOTAL", 16);
  	  this.__VALUE_TOTAL_NF = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_TOTAL_NF", 17);
  	  this.__NCM_SH = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "NCM_SH", 18);
  	  this.__CST_CODE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CST_CODE", 19);
  	  this.__CST_DESC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CST_DESC", 20);
  	  this.__FIELD_AUX_1 = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 21);
  	  this.__FIELD_AUX_2 = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 22);
  	  this.__REDUCTION_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "REDUCTION_VALUE", 23);
  	  this.__PRODUCT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PRODUCT_ID", 24);
  	  this.__PRODUCT_DESC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PRODUCT_DESC", 25);
  	  this.__UNIT_MEASUREMENT = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "UNIT_MEASUREMENT", 26);
  	  this.__SHIPPING = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SHIPPING", 27);
  	  this.__SHIPPING_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "SHIPPING_VALUE", 28);
  	  this.__QUANTITY_BILLED = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "QUANTITY_BILLED", 29);
  	  this.__QUANTITY_VOLUME = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "QUANTITY_VOLUME", 30);
  	  this.__WEIGHT_GROSS = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "WEIGHT_GROSS", 31);
  	  this.__ORDER_TYPE_DOCUMENT = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ORDER_TYPE_DOCUMENT", 32);
  	  this.__VALUE_AUX_1 = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_AUX_1", 33);
  	  this.__VALUE_AUX_2 = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_AUX_2", 34);
  	  this.__VALUE_AUX_3 = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_AUX_3", 35);
  	  this.__TYPE_SYNC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TYPE_SYNC", 36);
  	  this.__BRAND_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "BRAND_ID", 37);
  	  this.__SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 38);
  	  this.__DISTRIBUTION_CHANNEL_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 39);
  	  this.__BUSINESS_SECTOR_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 40);
  	  // The three date columns are read with a nullable getter into the nullable date fields,
  	  // matching their DateTime? types.
  	  this.__DATE_EMISSION = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_EMISSION", 41);
  	  this.__DATE_CREATION = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_CREATION", 42);
  	  this.__PERIOD = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "PERIOD", 43);
  	  // The surrogate key is read last, at position 44, matching the last column of each select
  	  // list in this file. Because it is assigned to the field directly, it does not raise the
  	  // dirty flag.
  	  this.__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 44);
      _isNew = false;
      _isDirty = false;
    }

  /// <summary>
  /// Same lookup as Find, but it treats absence as an error and throws ObjectNotFoundException with
  /// code 22400 instead of returning null. Refresh relies on this so that a vanished row is not
  /// copied as null.
  /// </summary>
  public static WELRANO_INVOICE_DOCUMENT_ITEM Load(long id)
  {
    WELRANO_INVOICE_DOCUMENT_ITEM _tmp = Find(id);
    if (_tmp == null) {
      throw new Sybase.Persistence.ObjectNotFoundException(22400);
    }

    return _tmp;
  }

	/// <summary>
	/// Nullable overloads forward to the long versions. The explicit cast throws
	/// InvalidOperationException when the argument is null, so a null id never reaches the query.
	/// Refresh and Merge call these with the result of _pk().
	/// </summary>
	public static WELRANO_INVOICE_DOCUMENT_ITEM Find(long? _id){ return Find((long)_id);}
	public static WELRANO_INVOICE_DOCUMENT_ITEM Load(long? _id){ return Load((long)_id);}

  public void Save() {
    if (_isNew) {
    }
    else if (_isDirty) {
    }
  }

  /// <summary>
  /// Finds the stored item with the incoming item's key, or starts a fresh instance when none
  /// exists. It then overwrites that item's data, flags and key from the incoming item and calls
  /// Save. Because _pk runs on the argument, an incoming item with key 0 first receives a generated
  /// key, and that new key is what the lookup searches for.
  /// </summary>
  public static WELRANO_INVOICE_DOCUMENT_ITEM Merge(WELRANO_INVOICE_DOCUMENT_ITEM entity)
  {
    WELRANO_INVOICE_DOCUMENT_ITEM _found = Find(entity._pk());

    if (_found == null) {
      _found = new WELRANO_INVOICE_DOCUMENT_ITEM();
    }

    _found.CopyAll(entity);
    _found.CopyFlags(entity);
    _found.Save();

    return _found;
  }

  /// <summary>
  /// The group name here is the same one Subscribe_pull passes to CYVANIXDB.Synchronize, tying this
  /// entity's pull subscriptions to that group.
  /// </summary>
  public static ISynchronizationGroup GetSynchronizationGroup() {
    return CYVANIXDB.GetSynchronizationGroup("SyncInvoiceDocument");
  }
  /// <summary>
  /// Counts the rows that match a caller-built query without binding any items. The query is tied
  /// to this entity's metadata and the database metadata, DynamicQuery builds the command, and the
  /// integer in the "count" column of the first row is returned.
  /// </summary>
  public static int GetSize(Query query) 
  {
    Sybase.Persistence.ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
    try {
      query.SetEntity(META_DATA);
      query.SetDatabaseMetaData(CYVANIXDB.Metadata);
      int count = 0;
      com.sybase.afx.db.DynamicQuery dyn = new com.sybase.afx.db.DynamicQuery();
      using (IDbCommand cmd = dyn.CreateCommand(conn, query, true)) {
      
        using (IDataReader rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
  
          com.sybase.afx.db.ReaderUtil.Read(profile, rs);
          count = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "count", 0);

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      return count;
    }
    catch (PersistenceException) {
      throw;
    }
    finally {
      CYVANIXDB.ReleaseDBConnection();
    }
  }
  /// <summary>
  /// Runs a caller-built Query against this entity and binds each returned row into a new item,
  /// keeping reader order. The query object is modified: its entity and database metadata are set
  /// before use.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindWithQuery(Query query)
  {
    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
        
    try {      
      query.SetEntity(META_DATA);
      query.SetDatabaseMetaData(CYVANIXDB.Metadata);
      int count = 0;
      GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();

      // A Take of zero returns an empty list before any command is built. The connection acquired
      // above is still released by the finally block.
      if(query.Take == 0)
      {
          return _ret;
      }    

      com.sybase.afx.db.DynamicQuery dyn = new com.sybase.afx.db.DynamicQuery();
      using (IDbCommand cmd = dyn.CreateCommand(conn, query)) {
        using (IDataReader rs = cmd.ExecuteReader()) {
          ConnectionProfile profile = conn.GetConnectionProfile();
          // Each row gets its own new instance, so items in the returned list never share state.
          // Bind leaves each one marked as stored and clean.
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            _ret.Add(entity);
            count++;
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      return _ret;
    }
    catch (PersistenceException) {
      throw;
    }
    finally {
      CYVANIXDB.ReleaseDBConnection();
    }
  }



  /// <summary>
  /// Pages through all items with TOP n START AT m. skip counts the rows to pass over and take caps
  /// how many come back. Both numbers are concatenated into the statement text rather than bound as
  /// parameters.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindAll(int skip, int take)
  {
    // START AT counts from 1, so the zero-based skip is shifted. For example, skip 20 and take 10
    // produce "select top 10 start at 21 ...", which returns rows 21 to 30 of the result.
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      // Unlike _find, this method acquires the connection inside the try, so the finally checks
      // conn for null before releasing. If acquisition throws, no release is attempted.
      conn = CYVANIXDB.AcquireDBReadConnection();
      // The text starts with the column list and a leading space because it is appended after the
      // "select top N start at M" prefix built on the next line. The alias x qualifies each
      // column.
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x";
      // No ORDER BY is part of the statement, so which rows land on a given page is decided by the
      // database.
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      // Same wrapping as _find: data errors become PersistenceException code 21012 with the
      // original exception attached.
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  /// <summary>
  /// Unpaged form: starts at the first row and returns at most 1,000,000 items. Any rows beyond
  /// that cap are not returned.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindAll()
  {
    return FindAll(0, 1000000);
  }


  /// <summary>
  /// Paged lookup of the items whose invoice document id equals the argument. The id is bound as a
  /// named string parameter, while skip and take still go into the text as numbers with the same
  /// 1-based shift as FindAll.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByINVOICE_DOCUMENT_ID(String INVOICE_DOCUMENT_ID, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"a\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  /// <summary>
  /// Unpaged form of the invoice document lookup: from the first match, capped at 1,000,000 items.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByINVOICE_DOCUMENT_ID(String INVOICE_DOCUMENT_ID)
  {
    return FindByINVOICE_DOCUMENT_ID(INVOICE_DOCUMENT_ID, 0, 1000000);
  }


  /// <summary>
  /// Paged lookup on the item position value alone, with no invoice document condition, so results
  /// can come from different invoice documents that share a position value.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByITEM_POSITION(String ITEM_POSITION, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"b\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ITEM_POSITION", ITEM_POSITION);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  /// <summary>
  /// Unpaged position lookup with the same 1,000,000-item cap as the other single-argument finders.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByITEM_POSITION(String ITEM_POSITION)
  {
    return FindByITEM_POSITION(ITEM_POSITION, 0, 1000000);
  }


  /// <summary>
  /// Paged lookup by partner, with the partner value bound as the only parameter and the same
  /// paging arithmetic as FindAll.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByPARTNER_ID(String PARTNER_ID, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"c\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByPARTNER_ID(String PARTNER_ID)
  {
    return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
  }


  /// <summary>
  /// Paged lookup on the order type document value alone.
  /// FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT narrows the same condition to one invoice
  /// document.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByORDER_TYPE_DOCUMENT(String ORDER_TYPE_DOCUMENT, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"bh\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByORDER_TYPE_DOCUMENT(String ORDER_TYPE_DOCUMENT)
  {
    return FindByORDER_TYPE_DOCUMENT(ORDER_TYPE_DOCUMENT, 0, 1000000);
  }


  /// <summary>
  /// Paged lookup by sales organization, bound as the only parameter, with the usual paging and
  /// connection handling.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"bo\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID)
  {
    return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
  }


  /// <summary>
  /// Paged lookup by distribution channel. Like the other single-column finders, a DataException
  /// becomes PersistenceException code 21012.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"bp\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID)
  {
    return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
  }


  /// <summary>
  /// Paged lookup by business sector, the same value that pull subscriptions and GetSubscriptions
  /// carry as BUSINESS_SECTOR_ID.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"bq\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID)
  {
    return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
  }


  /// <summary>
  /// Looks up one item by all seven key values together. No paging prefix is applied. If several
  /// rows matched, the last one read would be returned, and null comes back when none match.
  /// </summary>
  public static WELRANO_INVOICE_DOCUMENT_ITEM FindByPrimaryKey(String INVOICE_DOCUMENT_ID, String ITEM_POSITION, String PARTNER_ID, String ORDER_TYPE_DOCUMENT, String SALES_ORGANIZATION_ID, String DISTRIBUTION_CHANNEL_ID, String BUSINESS_SECTOR_ID)
  {
    WELRANO_INVOICE_DOCUMENT_ITEM _ret = null;
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"bh\" = ? AND x.\"bo\" = ? AND x.\"bp\" = ? AND x.\"bq\" = ?";
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        // The seven values are bound in the same order as the seven placeholders in the WHERE
        // clause. Keep the two lists in step when editing either one.
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ITEM_POSITION", ITEM_POSITION);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret = entity;
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }
      

  /// <summary>
  /// Runs the same partner-filtered statement as FindByPARTNER_ID with the same paging, so both
  /// return the same rows for the same arguments.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByPARTNER_ID_INDEX(String PARTNER_ID, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"c\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByPARTNER_ID_INDEX(String PARTNER_ID)
  {
    return FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000);
  }


  /// <summary>
  /// The order type argument comes first, in both the signature and the binding, ahead of the
  /// invoice document id. This matches the order of the two placeholders in the WHERE clause.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT(String ORDER_TYPE_DOCUMENT, String INVOICE_DOCUMENT_ID, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"bh\" = ? AND x.\"a\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT(String ORDER_TYPE_DOCUMENT, String INVOICE_DOCUMENT_ID)
  {
    return FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT(ORDER_TYPE_DOCUMENT, INVOICE_DOCUMENT_ID, 0, 1000000);
  }


  /// <summary>
  /// Adds a third condition whose value is the FIELD_AUX_2 argument, bound after the order type and
  /// the invoice document id. Although the method name mentions a sales organization, the bound
  /// value is FIELD_AUX_2.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG(String ORDER_TYPE_DOCUMENT, String INVOICE_DOCUMENT_ID, String FIELD_AUX_2, int skip, int take)
  {
    skip = skip + 1;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _ret = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>();
    IDataReader rs = null;
    int count  = 0;
    ConnectionWrapper conn = null;

    try {
      conn = CYVANIXDB.AcquireDBReadConnection();
      String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\" FROM \"cyvanix_1_5_0_0_welrano_invoice_document_item\" x WHERE x.\"bh\" = ? AND x.\"a\" = ? AND x.\"x\" = ?";
      sql = "select top " + take + " start at " + skip + " " + sql;
      using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
        com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "FIELD_AUX_2", FIELD_AUX_2);

        using (rs = cmd.ExecuteReader()) {
      
          ConnectionProfile profile = conn.GetConnectionProfile();
      
          while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
            WELRANO_INVOICE_DOCUMENT_ITEM entity = new WELRANO_INVOICE_DOCUMENT_ITEM();
            entity.Bind(profile, rs);
            count++;
            _ret.Add(entity);
          }

          if (rs != null) {
            com.sybase.afx.db.ReaderUtil.Close(profile, rs, count);
          }

          if (cmd != null) {
            cmd.Dispose();
          }
        }
      }
      
      sql = null;
      return _ret;
    }
    catch(DataException sqlex) {
      throw new PersistenceException(21012, sqlex.ToString(), sqlex);
    }
    finally {
      if (conn != null) {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG(String ORDER_TYPE_DOCUMENT, String INVOICE_DOCUMENT_ID, String FIELD_AUX_2)
  {
    return FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG(ORDER_TYPE_DOCUMENT, INVOICE_DOCUMENT_ID, FIELD_AUX_2, 0, 1000000);
  }


  /// <summary>
  /// Registers a pull subscription for the given user. This overload passes false to the private
  /// one, so it takes the path without immediate synchronization.
  /// </summary>
  internal static void Subscribe_pull(String _username, String BUSINESS_SECTOR_ID, String TYPE_SYNC, String PARTNER_ID) {
    Subscribe_pull(false, _username, BUSINESS_SECTOR_ID, TYPE_SYNC, PARTNER_ID);
  }

  /// <summary>
  /// Finds the user's pull subscription record for the given business sector, sync type and
  /// partner, or creates one when none exists or the found one is marked deleted. It saves the
  /// record only when it is new or changed.
  /// </summary>
  private static void Subscribe_pull(bool _sync, String _username, String BUSINESS_SECTOR_ID, String TYPE_SYNC, String PARTNER_ID) {

    CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq.FindSub(_username, BUSINESS_SECTOR_ID, TYPE_SYNC, PARTNER_ID);
    if (_sub == null || _sub.IsDeleted) {
      _sub = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq();
      _sub.Username = _username;
    }
    
    _sub.BUSINESS_SECTOR_IDParam = BUSINESS_SECTOR_ID;
    
    _sub.TYPE_SYNCParam = TYPE_SYNC;

    _sub.PARTNER_IDParam = PARTNER_ID;

    if (_sub.IsDirty || _sub.IsNew) {
      _sub.Save();

      // When _sync is set, the saved record is synchronized through the "SyncInvoiceDocument"
      // group and then read again, so the check below sees its state after synchronization.
      if (_sync) {
        CYVANIXDB.Synchronize("SyncInvoiceDocument");
        _sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq.FindSub(_username, BUSINESS_SECTOR_ID, TYPE_SYNC, PARTNER_ID);
      }
    }
    if (_sync) {
      // After a synchronizing call, a record without a RemoteId is rejected with
      // SynchronizeRequiredException code 23501. This check runs even when nothing needed saving.
      if (_sub.RemoteId == null) {
        throw new Sybase.Persistence.SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
      }
    }
  }

  /// <summary>
  /// Deletes every pull subscription record that FindAll returns, one at a time.
  /// </summary>
  internal static void Unsubscribe_all_pull() {
    foreach (CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq subscription in
             CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq.FindAll())
    {
      subscription.Delete();
    }
  }

  /// <summary>
  /// Converts each stored pull record into a public subscription object carrying the three filter
  /// values. The username is not copied, so the entries do not show which user each one belongs to.
  /// </summary>
  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSubscription> GetSubscriptions() {

    GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSubscription> subscriptions =
      new GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSubscription>();

    foreach (CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq pq_subscription in CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq.FindAll()) {

      WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription = new WELRANO_INVOICE_DOCUMENT_ITEMSubscription();
      subscription.BUSINESS_SECTOR_ID = pq_subscription.BUSINESS_SECTOR_IDParam;
      subscription.TYPE_SYNC = pq_subscription.TYPE_SYNCParam;
      subscription.PARTNER_ID = pq_subscription.PARTNER_IDParam;
      subscriptions.Add(subscription);
    }

    return subscriptions;
  }

  /// <summary>
  /// Registers a subscription for the current sync username only when no record with the same three
  /// values exists for that user. An existing match is left as it is and only logged. Unlike
  /// Subscribe_pull, a found record marked deleted is not replaced here.
  /// </summary>
  public static void AddSubscription(WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription) {

    string currentUsername = CYVANIXDB.GetSyncUsername();

    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_ITEM|username=" + currentUsername + "|BUSINESS_SECTOR_ID=" + subscription.BUSINESS_SECTOR_ID + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
    }

    CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq.FindSub(currentUsername, subscription.BUSINESS_SECTOR_ID, subscription.TYPE_SYNC, subscription.PARTNER_ID);

    if (_sub == null) {
      _sub = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq();
      _sub.Username = currentUsername;
    _sub.BUSINESS_SECTOR_IDParam = subscription.BUSINESS_SECTOR_ID;
      _sub.TYPE_SYNCParam = subscription.TYPE_SYNC;
      _sub.PARTNER_IDParam = subscription.PARTNER_ID;
    _sub.Save();
      

      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
        Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_ITEM|username=" + currentUsername + " result [success]");
      }
    }
    else if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
      Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_ITEM|username=" + currentUsername + " result [subscription already exists]" );
    }
  }

  /// <summary>
  /// Deletes the current user's record matching the three values, if one is found. A missing record
  /// is not an error and is only logged when tracing is on.
  /// </summary>
  public static void RemoveSubscription(WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription) {
    string currentUsername = CYVANIXDB.GetSyncUsername();

    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_ITEM|username=" + currentUsername + "|BUSINESS_SECTOR_ID=" + subscription.BUSINESS_SECTOR_ID + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
    }

    CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq.FindSub(currentUsername, subscription.BUSINESS_SECTOR_ID, subscription.TYPE_SYNC, subscription.PARTNER_ID);

    if (_sub != null) {
      _sub.Delete();

      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
        Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_ITEM|username=" + currentUsername + " result [success]");
      }
    }
    else if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
      Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEMSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT_ITEM|username=" + currentUsername + " result [subscription not found]" );
    }
  }

  [Obsolete("The method is obsolete.")]
  internal static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters GetSynchronizationParameters() {
    // The type object is the lock, so concurrent callers cannot load or replace the cache at the
    // same time. For example, if the cache holds user A's parameters and the sync username is now
    // B, Find(B) replaces it. If the cached User_sp is null, the username check is skipped and the
    // cache is kept.
    lock(typeof(WELRANO_INVOICE_DOCUMENT_ITEM)) {
      if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))
        _sp = WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());

      // When no stored parameters exist for the user, or the found ones are marked deleted, a new
      // unsaved instance is cached instead, so this method never returns null.
      if (_sp == null || _sp.IsDeleted){
         _sp = new WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters();
      }
    }

   return _sp;
  }

  /// <summary>
  /// Property form of GetSynchronizationParameters; each read goes through the lock and the
  /// username check.
  /// </summary>
  public static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters SynchronizationParameters
  {
    get {
      return GetSynchronizationParameters();
    }
  }
  /// <summary>
  /// Log records are looked up by the entity name and KeyToString, so an item whose key is still 0
  /// is looked up as "0".
  /// </summary>
  public GenericList<ILogRecord> GetLogRecords() {
    return LogRecordImpl.FindByEntity("WELRANO_INVOICE_DOCUMENT_ITEM", this.KeyToString());
  }
  /// <summary>
  /// Create, Update and Delete each throw NoSuchOperationException with code 22300 unconditionally,
  /// so items of this type cannot be changed through these calls.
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

  /// <summary>
  /// Public wrapper over FromJSON. A null argument yields null; any other argument must be a
  /// JsonObject, or the cast inside FromJSON throws InvalidCastException.
  /// </summary>
  public static WELRANO_INVOICE_DOCUMENT_ITEM __fromJSON(Object _json) {
    return FromJSON(_json);
  }

  internal static WELRANO_INVOICE_DOCUMENT_ITEM FromJSON(Object _json) {
    if (_json == null) {
      return null;
    }
    else {
      WELRANO_INVOICE_DOCUMENT_ITEM _object = new WELRANO_INVOICE_DOCUMENT_ITEM();
      _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
      return _object;
    }
  }

  /// <summary>
  /// Reads each field by its JSON key, including surrogateKey, directly into the backing fields, so
  /// no setter raises the dirty flag. The flags are then derived from the "_op" character: 'C'
  /// marks the item new, 'U' dirty and 'D' deleted. Any other character, such as the 'N' that
  /// _toJSON writes for an unchanged item, leaves all three false.
  /// </summary>
  internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
  {
      __INVOICE_DOCUMENT_ID = _json.GetString("INVOICE_DOCUMENT_ID");
      __ITEM_POSITION = _json.GetString("ITEM_POSITION");
      __PARTNER_ID = _json.GetString("PARTNER_ID");
      __CFOP_CODE = _json.GetNullableString("CFOP_CODE");
      __CFOP_NAME = _json.GetNullableString("CFOP_NAME");
      __ICMS_BASE = _json.GetDecimal("ICMS_BASE");
      __ICMS_VALUE = _json.GetDecimal("ICMS_VALUE");
      __ICMS_ALIQUOT = _json.GetDecimal("ICMS_ALIQUOT");
      __IPI_ALIQUOT = _json.GetDecimal("IPI_ALIQUOT");
      __IPI_VALUE = _json.GetDecimal("IPI_VALUE");
      __ST_BASE = _json.GetDecimal("ST_BASE");
      __ST_VALUE = _json.GetDecimal("ST_VALUE");
      __ST_ALIQUOT = _json.GetDecimal("ST_ALIQUOT");
      __CUBAGE = _json.GetDecimal("CUBAGE");
      __SHIPPING_AUX = _json.GetString("SHIPPING_AUX");
      __VALUE_UNIT = _json.GetDecimal("VALUE_UNIT");
      __VALUE_TOTAL = _json.GetDecimal("VALUE_TOTAL");
      __VALUE_TOTAL_NF = _json.GetDecimal("VALUE_TOTAL_NF");
      __NCM_SH = _json.GetString("NCM_SH");
      __CST_CODE = _json.GetString("CST_CODE");
      __CST_DESC = _json.GetString("CST_DESC");
      __FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
      __FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
      __REDUCTION_VALUE = _json.GetDecimal("REDUCTION_VALUE");
      __PRODUCT_ID = _json.GetString("PRODUCT_ID");
      __PRODUCT_DESC = _json.GetString("PRODUCT_DESC");
      __UNIT_MEASUREMENT = _json.GetString("UNIT_MEASUREMENT");
      __SHIPPING = _json.GetString("SHIPPING");
      __SHIPPING_VALUE = _json.GetDecimal("SHIPPING_VALUE");
      __QUANTITY_BILLED = _json.GetDecimal("QUANTITY_BILLED");
      __QUANTITY_VOLUME = _json.GetDecimal("QUANTITY_VOLUME");
      __WEIGHT_GROSS = _json.GetDecimal("WEIGHT_GROSS");
      __ORDER_TYPE_DOCUMENT = _json.GetString("ORDER_TYPE_DOCUMENT");
      __VALUE_AUX_1 = _json.GetDecimal("VALUE_AUX_1");
      __VALUE_AUX_2 = _json.GetDecimal("VALUE_AUX_2");
      __VALUE_AUX_3 = _json.GetDecimal("VALUE_AUX_3");
      __TYPE_SYNC = _json.GetString("TYPE_SYNC");
      __BRAND_ID = _json.GetString("BRAND_ID");
      __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
      __DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
      __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
      __DATE_EMISSION = _json.GetNullableDate("DATE_EMISSION");
      __DATE_CREATION = _json.GetNullableDate("DATE_CREATION");
      __PERIOD = _json.GetNullableDate("PERIOD");
      __surrogateKey = _json.GetLong("surrogateKey");
      char op = _json.GetChar("_op");

      // Each flag is assigned rather than combined, so earlier flag values are overwritten. For
      // example, _op 'U' gives new false, dirty true and deleted false.
      _isNew = op == 'C';

      _isDirty = op == 'U';

      _isDeleted = op == 'D';

  }

  /// <summary>
  /// The two-argument form chooses between the full ToJSON path when true and
  /// ToJSONWithoutBigAttribute when false. Both end at the four-argument _toJSON.
  /// </summary>
  public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_ITEM _object) {
    return ToJSON(_object);
  }
  
  public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_ITEM _object, bool _includeBigAttribute) {
    if(_includeBigAttribute)
      return ToJSON(_object);
    else
	  return ToJSONWithoutBigAttribute(_object);
  }
  
  internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_ITEM _object) {
    return ToJSON(_object, false, false, false);
  }

  internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_ITEM _object) {
    return ToJSON(_object, false, false, true);
  }

  /// <summary>
  /// The static ToJSON overloads fill in defaults (build graph false, big attributes and user
  /// attributes true unless passed) and return null for a null item instead of throwing.
  /// </summary>
  internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEM _object) {
    return ToJSON(_object, false, true, true);
  }

  internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEM _object, bool __buildGraph) {
    return ToJSON(_object, __buildGraph, true, true);
  }

  internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEM _object, bool __buildGraph, bool _includeBigAttribute) {
    return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
  }

  internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEM _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
    if (_object != null) {
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }
    else {
      return null;
    }
  }

    /// <summary>
    /// The instance overloads fill in the same defaults and add _isOldJson false before reaching
    /// the four-argument form.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON() {
      return _toJSON(false, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
      return _toJSON(__buildGraph, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    /// <summary>
    /// Builds a JsonObject with an "_op" code followed by each field under its property name. The
    /// code is chosen by priority: new wins over dirty and dirty over deleted, with 'N' when none
    /// is set. An item that is both new and dirty is written as 'C' and read back by _fromJSON as
    /// new but not dirty.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
      com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
      char op = 'N';

      if (IsNew)
        op = 'C';

      else if (IsDirty)
        op = 'U';

      else if (IsDeleted)
        op = 'D';

      _json.Put("_op", op);
      // Values are read through the property getters, so the output reflects current in-memory
      // values. Strings and decimals are put as they are, including null strings.
      _json.Put("INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
      _json.Put("ITEM_POSITION", ITEM_POSITION);
      _json.Put("PARTNER_ID", PARTNER_ID);
      _json.Put("CFOP_CODE", CFOP_CODE);
      _json.Put("CFOP_NAME", CFOP_NAME);
      _json.Put("ICMS_BASE", ICMS_BASE);
      _json.Put("ICMS_VALUE", ICMS_VALUE);
      _json.Put("ICMS_ALIQUOT", ICMS_ALIQUOT);
      _json.Put("IPI_ALIQUOT", IPI_ALIQUOT);
      _json.Put("IPI_VALUE", IPI_VALUE);
      _json.Put("ST_BASE", ST_BASE);
      _json.Put("ST_VALUE", ST_VALUE);
      _json.Put("ST_ALIQUOT", ST_ALIQUOT);
      _json.Put("CUBAGE", CUBAGE);
      _json.Put("SHIPPING_AUX", SHIPPING_AUX);
      _json.Put("VALUE_UNIT", VALUE_UNIT);
      _json.Put("VALUE_TOTAL", VALUE_TOTAL);
      _json.Put("VALUE_TOTAL_NF", VALUE_TOTAL_NF);
      _json.Put("NCM_SH", NCM_SH);
      _json.Put("CST_CODE", CST_CODE);
      _json.Put("CST_DESC", CST_DESC);
      _json.Put("FIELD_AUX_1", FIELD_AUX_1);
      _json.Put("FIELD_AUX_2", FIELD_AUX_2);
      _json.Put("REDUCTION_VALUE", REDUCTION_VALUE);
      _json.Put("PRODUCT_ID", PRODUCT_ID);
      _json.Put("PRODUCT_DESC", PRODUCT_DESC);
      _json.Put("UNIT_MEASUREMENT", UNIT_MEASUREMENT);
      _json.Put("SHIPPING", SHIPPING);
      _json.Put("SHIPPING_VALUE", SHIPPING_VALUE);
      _json.Put("QUANTITY_BILLED", QUANTITY_BILLED);
      _json.Put("QUANTITY_VOLUME", QUANTITY_VOLUME);
      _json.Put("WEIGHT_GROSS", WEIGHT_GROSS);
      _json.Put("ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
      _json.Put("VALUE_AUX_1", VALUE_AUX_1);
      _json.Put("VALUE_AUX_2", VALUE_AUX_2);
      _json.Put("VALUE_AUX_3", VALUE_AUX_3);
      _json.Put("TYPE_SYNC", TYPE_SYNC);
      _json.Put("BRAND_ID", BRAND_ID);
      _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
      _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
      _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
      // Dates are converted to text with DateUtil.ToString, while _fromJSON reads them back with
      // GetNullableDate.
      _json.Put("DATE_EMISSION", com.sybase.afx.util.DateUtil.ToString(DATE_EMISSION));
      _json.Put("DATE_CREATION", com.sybase.afx.util.DateUtil.ToString(DATE_CREATION));
      _json.Put("PERIOD", com.sybase.afx.util.DateUtil.ToString(PERIOD));
      // The SurrogateKey getter does not generate a key, so an item that was never assigned one is
      // written with surrogateKey 0.
      _json.Put("surrogateKey", SurrogateKey);

      return _json;
  }

  public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> __fromJSONList(Object __array) {
    return FromJSONList(__array);
  }

  public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> __array) {
    return ToJSONList(__array);
  }

  /// <summary>
  /// A null array gives a null list rather than an empty one. Each element is cast to JsonObject
  /// and converted by FromJSON, so a null element becomes a null entry in the list.
  /// </summary>
  internal static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> FromJSONList(Object __array)
  {
    com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
    GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _objects = null;
        
    if (_array != null)  
    {
      _objects = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM>(_array.Count);
      foreach(Object _elem in _array)
      {
		_objects.Add(FromJSON((com.sybase.afx.json.JsonObject)_elem));
      }
    }

    return _objects;
  }
        

  /// <summary>
  /// The list overloads chain as ToJSONList(list), then (list, false), then (list, false, true).
  /// Each entity then goes through ToJSON(entity, buildGraph, includeBig), which adds user
  /// attributes true.
  /// </summary>
  internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _list)
  {
    return ToJSONList(_list, false);
  }

  internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _list)
  {
    return ToJSONList(_list, false, false);
  }
  
  internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _list, bool __buildGraph)
  {
    return ToJSONList(_list, __buildGraph, true);
  }

  internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM> _list, bool __buildGraph, bool __includeBig)
  {
    com.sybase.afx.json.JsonArray _array;
        
    // A null list gives a null array. Otherwise the array is created with the list's count as its
    // size, and the entities are converted in list order, with a null entity becoming a null
    // entry.
    if (_list != null) { 
      _array = new com.sybase.afx.json.JsonArray(_list.Count);
      foreach (WELRANO_INVOICE_DOCUMENT_ITEM _entity in _list) {
        _array.Add(ToJSON(_entity, __buildGraph, __includeBig));
      }
    }
    else {
      _array = null;
    }

    return _array;
  }

	}//end of WELRANO_INVOICE_DOCUMENT_ITEM
}//end of namespace CYVANIX
