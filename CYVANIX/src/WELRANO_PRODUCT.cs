/*
 * Maps one row of a local product table to an in-memory object and offers read-only queries,
 * pull-subscription upkeep and JSON conversion for it. Each query method opens a read connection
 * from CYVANIXDB, runs its SQL and releases the connection in a finally block. The row-returning
 * queries turn each row into a new object through Bind. Objects carry three flags (new, dirty,
 * deleted), which Bind, the setters, CopyFlags and the JSON reader change and which _toJSON turns
 * into a one-letter operation code. Subscriptions are stored as WELRANO_PRODUCT_pull_pq records
 * keyed by sync user name and sales organization.
 */
namespace CYVANIX
{ 
using System;
using System.Data;
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Persistence;
using CYVANIX.intrnl;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Mobile.Util.APITrace;
using com.sybase.afx.json;
using Sybase.Mobile;
using Sybase.Mobile.Util;

/// <summary>
/// Instances are filled from the database by Bind or from JSON by _fromJSON. Create, Update and
/// Delete throw NoSuchOperationException, so none of those three calls can change a row. Identity
/// rests on the long surrogate key, not on the eight string values that FindByPrimaryKey matches,
/// so Equals and GetHashCode look only at that key.
/// </summary>
public class WELRANO_PRODUCT : IBusinessObject, IClassWithMetaData {
    /// <summary>
    /// Positions 0 to 31 follow the same order as the ordinals Bind passes to ReaderUtil and as the
    /// 32-column select lists in the SQL strings below. Adding or moving an attribute therefore
    /// means changing the enum, Bind and every select list together.
    /// </summary>
    internal enum __Attribute
    {
        VOLUME = 0,
        HEIGHT = 1,
        WIDTH = 2,
        LENGTH = 3,
        WEIGHT_NET = 4,
        WEIGHT_GROSS = 5,
        PRODUCT_ID = 6,
        NAME = 7,
        SALES_ORGANIZATION_ID = 8,
        HIERARCHY = 9,
        BUSINESS_SECTOR_ID = 10,
        CATEGORY_GROUP = 11,
        PRODUCT_FAMILY_ID = 12,
        UNIT_MEASUREMENT = 13,
        DISTRIBUTION_CHANNEL_ID = 14,
        CENTER_SUPPLIER_ID = 15,
        ORIGIN = 16,
        CLASSIFICATION_ID = 17,
        PRICE_LIST_ID = 18,
        SALES_OFFICE_ID = 19,
        TEXT_COMPLEMENTAR = 20,
        TAX_CLASSIFICATION = 21,
        BAR_CODE_DUN14 = 22,
        BAR_CODE_EAN = 23,
        MULTIPLE = 24,
        CUBAGE = 25,
        DOCUMENT_ID = 26,
        CONTROL_CODE_TAX = 27,
        CLASSIFICATION_DESC = 28,
        DOCUMENT_VERSION = 29,
        BRAND_ID = 30,
        surrogateKey = 31,
    }

    /// <summary>
    /// Operation identifiers with fixed numeric values, kept apart from the attribute positions in
    /// __Attribute. The values are not consecutive, so they cannot be worked out from the order of
    /// the members and have to stay as written.
    /// </summary>
    internal enum __Operation
    {
        findAll = 4746,
        findByPRODUCT_ID = 4748,
        findBySALES_ORGANIZATION_ID = 4751,
        findByBUSINESS_SECTOR_ID = 4754,
        findByDISTRIBUTION_CHANNEL_ID = 4757,
        findByCENTER_SUPPLIER_ID = 4760,
        findByPRICE_LIST_ID = 4763,
        findBySALES_OFFICE_ID = 4766,
        findByBRAND_ID = 4769,
        findByPrimaryKey = 4772,
        isNew = 13839,
        isDirty = 13840,
        isDeleted = 13841,
        refresh = 13842,
        _pk = 13843,
        findWithQuery = 13844,
        getSize = 13846,
    }

    /// <summary>
    /// One metadata object shared by every instance and every static query. GetSize and
    /// FindWithQuery attach it to the caller's Query so that the dynamic SQL is built for this
    /// entity.
    /// </summary>
    private static WELRANO_PRODUCTMetaData META_DATA = new WELRANO_PRODUCTMetaData();

    /// <summary>
    /// The instance accessor and the static GetMetaData return the same shared META_DATA object, so
    /// code holding either sees identical metadata.
    /// </summary>
    public ClassMetaData GetClassMetaData() {
        return META_DATA;
    }
    public static EntityMetaData GetMetaData() {
        return META_DATA;
    }
    public static EntityClass GetMetaClass() {
        // Pairs the shared metadata with the CYVANIXDB_RM instance to build the entity's class
        // descriptor.
        return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }
    // attributes

    private Decimal __VOLUME;
    /// <summary>
    /// Backing fields hold the raw column values. Bind, CopyAll and _fromJSON write them directly
    /// and bypass the setters, so none of those paths raises the dirty flag.
    /// </summary>
    private Decimal __HEIGHT;
    private Decimal __WIDTH;
    private Decimal __LENGTH;
    private Decimal __WEIGHT_NET;
    private Decimal __WEIGHT_GROSS;
    private String __PRODUCT_ID;
    private String __NAME;
    private String __SALES_ORGANIZATION_ID;
    private String __HIERARCHY;
    private String __BUSINESS_SECTOR_ID;
    private String __CATEGORY_GROUP;
    private String __PRODUCT_FAMILY_ID;
    private String __UNIT_MEASUREMENT;
    private String __DISTRIBUTION_CHANNEL_ID;
    private String __CENTER_SUPPLIER_ID;
    private String __ORIGIN;
    private String __CLASSIFICATION_ID;
    private String __PRICE_LIST_ID;
    private String __SALES_OFFICE_ID;
    private String __TEXT_COMPLEMENTAR;
    private String __TAX_CLASSIFICATION;
    private String __BAR_CODE_DUN14;
    private String __BAR_CODE_EAN;
    private Decimal __MULTIPLE;
    private Decimal __CUBAGE;
    private String __DOCUMENT_ID;
    private String __CONTROL_CODE_TAX;
    private String __CLASSIFICATION_DESC;
    private String __DOCUMENT_VERSION;
    private String __BRAND_ID;

    /// <summary>
    /// Zero means the object has no key yet, and _pk replaces a zero with a generated id on first
    /// use. CopyAll leaves this field alone. Besides _pk, only CopyFlags, Bind, _fromJSON and the
    /// SurrogateKey setter write it.
    /// </summary>
    private long __surrogateKey;

    public Decimal VOLUME { 
        get {
            return __VOLUME;
        }
        set {
            // The flag is raised only when the value actually changes, and no setter ever lowers
            // it. Decimal comparison is numeric, so assigning 1.50 over a stored 1.5 counts as
            // equal and leaves the object clean.
            if (__VOLUME != value) {
                _isDirty = true;
            }
            __VOLUME = value;
        }
    }

    public Decimal HEIGHT { 
        get {
            return __HEIGHT;
        }
        set {
            if (__HEIGHT != value) {
                _isDirty = true;
            }
            __HEIGHT = value;
        }
    }

    public Decimal WIDTH { 
        get {
            return __WIDTH;
        }
        set {
            if (__WIDTH != value) {
                _isDirty = true;
            }
            __WIDTH = value;
        }
    }

    public Decimal LENGTH { 
        get {
            return __LENGTH;
        }
        set {
            if (__LENGTH != value) {
                _isDirty = true;
            }
            __LENGTH = value;
        }
    }

    public Decimal WEIGHT_NET { 
        get {
            return __WEIGHT_NET;
        }
        set {
            if (__WEIGHT_NET != value) {
                _isDirty = true;
            }
            __WEIGHT_NET = value;
        }
    }

    public Decimal WEIGHT_GROSS { 
        get {
            return __WEIGHT_GROSS;
        }
        set {
            if (__WEIGHT_GROSS != value) {
                _isDirty = true;
            }
            __WEIGHT_GROSS = value;
        }
    }

    public String PRODUCT_ID { 
        get {
            return __PRODUCT_ID;
        }
        set {
            // String inequality compares contents, so assigning an equal but separate string
            // instance keeps the object clean. Going from null to any string value counts as a
            // change and marks it dirty.
            if (__PRODUCT_ID != value) {
                _isDirty = true;
            }
            __PRODUCT_ID = value;
        }
    }

    public String NAME { 
        get {
            return __NAME;
        }
        set {
            if (__NAME != value) {
                _isDirty = true;
            }
            __NAME = value;
        }
    }

    public String SALES_ORGANIZATION_ID { 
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

    public String HIERARCHY { 
        get {
            return __HIERARCHY;
        }
        set {
            if (__HIERARCHY != value) {
                _isDirty = true;
            }
            __HIERARCHY = value;
        }
    }

    public String BUSINESS_SECTOR_ID { 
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

    public String CATEGORY_GROUP { 
        get {
            return __CATEGORY_GROUP;
        }
        set {
            if (__CATEGORY_GROUP != value) {
                _isDirty = true;
            }
            __CATEGORY_GROUP = value;
        }
    }

    public String PRODUCT_FAMILY_ID { 
        get {
            return __PRODUCT_FAMILY_ID;
        }
        set {
            if (__PRODUCT_FAMILY_ID != value) {
                _isDirty = true;
            }
            __PRODUCT_FAMILY_ID = value;
        }
    }

    public String UNIT_MEASUREMENT { 
        get {
            return __UNIT_MEASUREMENT;
        }
        set {
            if (__UNIT_MEASUREMENT != value) {
                _isDirty = true;
            }
            __UNIT_MEASUREMENT = value;
        }
    }

    public String DISTRIBUTION_CHANNEL_ID { 
        get {
            return __DISTRIBUTION_CHANNEL_ID;
        }
        set {
            if (__DISTRIBUTION_CHANNEL_ID != value) {
                _isDirty = true;
            }
            __DISTRIBUTION_CHANNEL_ID = value;
        }
    }

    public String CENTER_SUPPLIER_ID { 
        get {
            return __CENTER_SUPPLIER_ID;
        }
        set {
            if (__CENTER_SUPPLIER_ID != value) {
                _isDirty = true;
            }
            __CENTER_SUPPLIER_ID = value;
        }
    }

    public String ORIGIN { 
        get {
            return __ORIGIN;
        }
        set {
            if (__ORIGIN != value) {
                _isDirty = true;
            }
            __ORIGIN = value;
        }
    }

    public String CLASSIFICATION_ID { 
        get {
            return __CLASSIFICATION_ID;
        }
        set {
            if (__CLASSIFICATION_ID != value) {
                _isDirty = true;
            }
            __CLASSIFICATION_ID = value;
        }
    }

    public String PRICE_LIST_ID { 
        get {
            return __PRICE_LIST_ID;
        }
        set {
            if (__PRICE_LIST_ID != value) {
                _isDirty = true;
            }
            __PRICE_LIST_ID = value;
        }
    }

    public String SALES_OFFICE_ID { 
        get {
            return __SALES_OFFICE_ID;
        }
        set {
            if (__SALES_OFFICE_ID != value) {
                _isDirty = true;
            }
            __SALES_OFFICE_ID = value;
        }
    }

    public String TEXT_COMPLEMENTAR { 
        get {
            return __TEXT_COMPLEMENTAR;
        }
        set {
            if (__TEXT_COMPLEMENTAR != value) {
                _isDirty = true;
            }
            __TEXT_COMPLEMENTAR = value;
        }
    }

    public String TAX_CLASSIFICATION { 
        get {
            return __TAX_CLASSIFICATION;
        }
        set {
            if (__TAX_CLASSIFICATION != value) {
                _isDirty = true;
            }
            __TAX_CLASSIFICATION = value;
        }
    }

    public String BAR_CODE_DUN14 { 
        get {
            return __BAR_CODE_DUN14;
        }
        set {
            if (__BAR_CODE_DUN14 != value) {
                _isDirty = true;
            }
            __BAR_CODE_DUN14 = value;
        }
    }

    public String BAR_CODE_EAN { 
        get {
            return __BAR_CODE_EAN;
        }
        set {
            if (__BAR_CODE_EAN != value) {
                _isDirty = true;
            }
            __BAR_CODE_EAN = value;
        }
    }

    public Decimal MULTIPLE { 
        get {
            return __MULTIPLE;
        }
        set {
            if (__MULTIPLE != value) {
                _isDirty = true;
            }
            __MULTIPLE = value;
        }
    }

    public Decimal CUBAGE { 
        get {
            return __CUBAGE;
        }
        set {
            if (__CUBAGE != value) {
                _isDirty = true;
            }
            __CUBAGE = value;
        }
    }

    public String DOCUMENT_ID { 
        get {
            return __DOCUMENT_ID;
        }
        set {
            if (__DOCUMENT_ID != value) {
                _isDirty = true;
            }
            __DOCUMENT_ID = value;
        }
    }

    public String CONTROL_CODE_TAX { 
        get {
            return __CONTROL_CODE_TAX;
        }
        set {
            if (__CONTROL_CODE_TAX != value) {
                _isDirty = true;
            }
            __CONTROL_CODE_TAX = value;
        }
    }

    public String CLASSIFICATION_DESC { 
        get {
            return __CLASSIFICATION_DESC;
        }
        set {
            if (__CLASSIFICATION_DESC != value) {
                _isDirty = true;
            }
            __CLASSIFICATION_DESC = value;
        }
    }

    public String DOCUMENT_VERSION { 
        get {
            return __DOCUMENT_VERSION;
        }
        set {
            if (__DOCUMENT_VERSION != value) {
                _isDirty = true;
            }
            __DOCUMENT_VERSION = value;
        }
    }

    public String BRAND_ID { 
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

    public long SurrogateKey { 
        get {
            return __surrogateKey;
        }
        set {
            // Changing the key through this property marks the object dirty. _pk writes its
            // generated key to the field directly, so the first _pk, Equals or GetHashCode call on
            // a fresh object gives it a key without dirtying it.
            if (__surrogateKey != value) {
                _isDirty = true;
            }
            __surrogateKey = value;
        }
    }

    /// <summary>
    /// A constructed object starts new and clean. Bind clears _isNew and _isDirty, while _fromJSON
    /// and CopyFlags overwrite all three flags. _toJSON checks them in the order new, dirty,
    /// deleted.
    /// </summary>
    protected bool _isNew = true;
    protected bool _isDirty = false;
    protected bool _isDeleted = false;
    /// <summary>
    /// Static, and shared by every instance. GetCallbackHandler fills it on first use, and
    /// RegisterCallbackHandler replaces whatever is stored.
    /// </summary>
    static ICallbackHandler _callbackHandler;

// constructors
    public WELRANO_PRODUCT() {
        // A constructed object has a zero key and the new flag set. It keeps both until _pk, Bind,
        // the setters or the copy methods change them.
        _init();
    }

// methods
    protected void _init() {
    }
    //--- needed for IBusinessObject
    public bool IsDirty {
      // Unlike IsNew and IsDeleted, the dirty flag can also be set from outside. This lets a
      // caller mark an object clean again after the setters raised the flag.
      get {
        return _isDirty;
      }
      set {
        _isDirty = value;
      }
    }
    public bool IsNew {
      get {
        return _isNew;
      }
    }
    public bool IsDeleted {
      get {
        return _isDeleted;
      }
    }
    /// <summary>
    /// Creates the key lazily: a zero key is replaced by KeyGenerator.GenerateId() and stored, and
    /// later calls return the stored value. Example: for a new object with key 0, the first call
    /// stores the generated id and returns it, and the second call skips the generator. Because
    /// this writes the field, calling it directly or through Equals, GetHashCode, Merge or Refresh
    /// gives a fresh object a key.
    /// </summary>
    public Nullable<long> _pk() {
        if (__surrogateKey == 0L) {
            __surrogateKey = KeyGenerator.GenerateId();
        }
        return __surrogateKey;
    }
    /// <summary>
    /// Reads the field without calling _pk, so an object that never received a key yields "0".
    /// GetLogRecords uses this text to look up log entries.
    /// </summary>
    public String KeyToString() {
        return Convert.ToString(__surrogateKey);
    }

    /// <summary>
    /// Two objects count as equal when their surrogate keys match, whatever their other fields
    /// hold. Both keys go through _pk, so comparing two fresh objects first gives each of them a
    /// generated key.
    /// </summary>
    public override bool Equals(object that) {
        WELRANO_PRODUCT obj = that as WELRANO_PRODUCT;
        if (obj == null) {
            return false;
        }
        Nullable<long> thisPK = _pk();
        Nullable<long> thatPK = obj._pk();
        if ((thisPK == null) || (thatPK == null)) {
            return false;
        }
        return thisPK.Equals(thatPK);
    }

    /// <summary>
    /// Hashes the same key that Equals compares, so objects that are equal hash alike. If _pk
    /// throws, the raw field value is hashed instead.
    /// </summary>
    public override int GetHashCode() {
        try
        {
            Nullable<long> _pk = this._pk();
            return _pk.GetHashCode();
        }
        catch (Exception)
        {
            return __surrogateKey.GetHashCode();
        }
    }

    /// <summary>
    /// Copies the 31 attribute fields from entity. The surrogate key and the three flags stay as
    /// they were, so callers wanting a full copy follow this with CopyFlags, as Refresh and Merge
    /// do.
    /// </summary>
    public void CopyAll(WELRANO_PRODUCT entity) {
        __VOLUME = entity.__VOLUME;
        __HEIGHT = entity.__HEIGHT;
        __WIDTH = entity.__WIDTH;
        __LENGTH = entity.__LENGTH;
        __WEIGHT_NET = entity.__WEIGHT_NET;
        __WEIGHT_GROSS = entity.__WEIGHT_GROSS;
        __PRODUCT_ID = entity.__PRODUCT_ID;
        __NAME = entity.__NAME;
        __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
        __HIERARCHY = entity.__HIERARCHY;
        __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
        __CATEGORY_GROUP = entity.__CATEGORY_GROUP;
        __PRODUCT_FAMILY_ID = entity.__PRODUCT_FAMILY_ID;
        __UNIT_MEASUREMENT = entity.__UNIT_MEASUREMENT;
        __DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
        __CENTER_SUPPLIER_ID = entity.__CENTER_SUPPLIER_ID;
        __ORIGIN = entity.__ORIGIN;
        __CLASSIFICATION_ID = entity.__CLASSIFICATION_ID;
        __PRICE_LIST_ID = entity.__PRICE_LIST_ID;
        __SALES_OFFICE_ID = entity.__SALES_OFFICE_ID;
        __TEXT_COMPLEMENTAR = entity.__TEXT_COMPLEMENTAR;
        __TAX_CLASSIFICATION = entity.__TAX_CLASSIFICATION;
        __BAR_CODE_DUN14 = entity.__BAR_CODE_DUN14;
        __BAR_CODE_EAN = entity.__BAR_CODE_EAN;
        __MULTIPLE = entity.__MULTIPLE;
        __CUBAGE = entity.__CUBAGE;
        __DOCUMENT_ID = entity.__DOCUMENT_ID;
        __CONTROL_CODE_TAX = entity.__CONTROL_CODE_TAX;
        __CLASSIFICATION_DESC = entity.__CLASSIFICATION_DESC;
        __DOCUMENT_VERSION = entity.__DOCUMENT_VERSION;
        __BRAND_ID = entity.__BRAND_ID;
    }

    /// <summary>
    /// Copies the three flags and the surrogate key from entity. Called after CopyAll, it gives the
    /// target the source's identity as well. The key is read through the SurrogateKey getter, which
    /// never generates one.
    /// </summary>
    public void CopyFlags(WELRANO_PRODUCT entity) {
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;
      __surrogateKey = entity.SurrogateKey;
    }

    public static void RegisterCallbackHandler(ICallbackHandler handler) {
        _callbackHandler = handler;
    }
    /// <summary>
    /// Installs a DefaultCallbackHandler when none is stored. This method therefore returns a
    /// handler even if RegisterCallbackHandler was never called or was last called with null.
    /// </summary>
    public static ICallbackHandler GetCallbackHandler() {
        if (_callbackHandler == null) {
            RegisterCallbackHandler(new DefaultCallbackHandler());
        }
        return _callbackHandler;
    }

    /// <summary>
    /// Reloads the row only for an object that did not start as new. Load throws
    /// ObjectNotFoundException if the row no longer exists, leaving this object unchanged. After
    /// fields and flags are copied from the loaded copy, the new and dirty flags are cleared again
    /// so the object matches the stored row. A new object is left untouched.
    /// </summary>
    public void Refresh() {
      if (!_isNew) {
        WELRANO_PRODUCT entity = WELRANO_PRODUCT.Load(this._pk());
        this.CopyAll(entity);
        this.CopyFlags(entity);
        this._isNew = false;
        this._isDirty = false;
      }
    }

    /// <summary>
    /// Runs sql with id bound to the parameter named surrogateKey, binds every row read and keeps
    /// the last one, so no rows gives null. A DataException is rethrown as PersistenceException
    /// 21012 carrying the original exception's text. The finally block releases the read connection
    /// even when the query fails.
    /// </summary>
    static WELRANO_PRODUCT _find(long id, String sql, bool findOs, bool findNonPending) {
        ConnectionWrapper dbConn = CYVANIXDB.AcquireDBReadConnection();
        IDataReader rs = null;
        int cnt = 0;
        try {
            WELRANO_PRODUCT _result = null;
            // The command and reader sit in using blocks, so both are disposed even if Bind throws
            // partway through a row.
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetLong(dbConn.GetConnectionProfile(), st, "surrogateKey", id);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        _result = new WELRANO_PRODUCT();
                        _result.Bind(profile, rs);
                        cnt++;
                    }
                    if (rs != null) {
                        // ReaderUtil.Close receives the number of rows read, which is zero when
                        // nothing matched.
                        ReaderUtil.Close(profile, rs, cnt);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            return _result;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            // The connection is acquired before the try here, so a failing acquire never reaches
            // this release. The list finders below acquire inside the try and guard their release
            // with a null check instead.
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static WELRANO_PRODUCT Find(long id) {
        // The trace text is built only when APITrace is enabled. In the End line, a null result
        // joins as empty text and a found object joins through its ToString.
        if (APITrace.IsEnabled) {
            APITrace.Log("Begin WELRANO_PRODUCT CYVANIX.WELRANO_PRODUCT -- find(long id) with parameters [" + System.Convert.ToString(id) + "]");
        }
        // The 32 selected columns must stay in the order Bind reads by position. The single
        // placeholder takes the key that _find binds.
        WELRANO_PRODUCT result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\" from cyvanix_1_5_0_0_welrano_product where \"bg\"=?", false, false);
        if (APITrace.IsEnabled) {
            APITrace.Log("End WELRANO_PRODUCT CYVANIX.WELRANO_PRODUCT -- find(long id) with parameters [" + System.Convert.ToString(id) + "] with result [" + result + "]");
        }
        return result;
     }

     /// <summary>
     /// Fills every field from the current reader row, passing each attribute's name and its
     /// position 0 to 31 as listed in __Attribute. It then marks the object as loaded and clean.
     /// Fields are written directly, so no setter raises the dirty flag on the way.
     /// </summary>
     protected void Bind(ConnectionProfile profile, IDataReader rs) {
         __VOLUME = ReaderUtil.GetDecimal(profile, rs, "VOLUME", 0);
         __HEIGHT = ReaderUtil.GetDecimal(profile, rs, "HEIGHT", 1);
         __WIDTH = ReaderUtil.GetDecimal(profile, rs, "WIDTH", 2);
         __LENGTH = ReaderUtil.GetDecimal(profile, rs, "LENGTH", 3);
         __WEIGHT_NET = ReaderUtil.GetDecimal(profile, rs, "WEIGHT_NET", 4);
         __WEIGHT_GROSS = ReaderUtil.GetDecimal(profile, rs, "WEIGHT_GROSS", 5);
         __PRODUCT_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_ID", 6);
         __NAME = ReaderUtil.GetString(profile, rs, "NAME", 7);
         __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 8);
         __HIERARCHY = ReaderUtil.GetString(profile, rs, "HIERARCHY", 9);
         __BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 10);
         __CATEGORY_GROUP = ReaderUtil.GetString(profile, rs, "CATEGORY_GROUP", 11);
         __PRODUCT_FAMILY_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_FAMILY_ID", 12);
         __UNIT_MEASUREMENT = ReaderUtil.GetString(profile, rs, "UNIT_MEASUREMENT", 13);
         __DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 14);
         __CENTER_SUPPLIER_ID = ReaderUtil.GetString(profile, rs, "CENTER_SUPPLIER_ID", 15);
         __ORIGIN = ReaderUtil.GetString(profile, rs, "ORIGIN", 16);
         __CLASSIFICATION_ID = ReaderUtil.GetString(profile, rs, "CLASSIFICATION_ID", 17);
         __PRICE_LIST_ID = ReaderUtil.GetString(profile, rs, "PRICE_LIST_ID", 18);
         __SALES_OFFICE_ID = ReaderUtil.GetString(profile, rs, "SALES_OFFICE_ID", 19);
         __TEXT_COMPLEMENTAR = ReaderUtil.GetString(profile, rs, "TEXT_COMPLEMENTAR", 20);
         __TAX_CLASSIFICATION = ReaderUtil.GetString(profile, rs, "TAX_CLASSIFICATION", 21);
         __BAR_CODE_DUN14 = ReaderUtil.GetString(profile, rs, "BAR_CODE_DUN14", 22);
         __BAR_CODE_EAN = ReaderUtil.GetString(profile, rs, "BAR_CODE_EAN", 23);
         __MULTIPLE = ReaderUtil.GetDecimal(profile, rs, "MULTIPLE", 24);
         __CUBAGE = ReaderUtil.GetDecimal(profile, rs, "CUBAGE", 25);
         __DOCUMENT_ID = ReaderUtil.GetString(profile, rs, "DOCUMENT_ID", 26);
         __CONTROL_CODE_TAX = ReaderUtil.GetString(profile, rs, "CONTROL_CODE_TAX", 27);
         __CLASSIFICATION_DESC = ReaderUtil.GetString(profile, rs, "CLASSIFICATION_DESC", 28);
         __DOCUMENT_VERSION = ReaderUtil.GetString(profile, rs, "DOCUMENT_VERSION", 29);
         __BRAND_ID = ReaderUtil.GetString(profile, rs, "BRAND_ID", 30);
         __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 31);
         _isNew = false;
         _isDirty = false;
    }

    /// <summary>
    /// Behaves like Find but turns a missing row into ObjectNotFoundException 22400, for callers
    /// such as Refresh that need the row to exist.
    /// </summary>
    public static WELRANO_PRODUCT Load(long id) {
        WELRANO_PRODUCT result = Find(id);
        if (result == null) {
            throw new ObjectNotFoundException(22400);
        }
        return result;
    }

    /// <summary>
    /// Casting a null key throws InvalidOperationException before any database work. A non-null
    /// value goes on to Find(long).
    /// </summary>
    public static WELRANO_PRODUCT Find(Nullable<long> _id) {
        long id = (long) _id;
        return Find(id);
    }

    /// <summary>
    /// Uses the same cast as the Find overload: null throws InvalidOperationException. Otherwise
    /// Load(long) applies, and a missing row throws ObjectNotFoundException.
    /// </summary>
    public static WELRANO_PRODUCT Load(Nullable<long> _id) {
        long id = (long) _id;
        return Load(id);
    }

    public void Save() {
    }

    /// <summary>
    /// Looks up the stored object under entity's key. Since _pk may generate a key, an entity with
    /// a zero key is given a new key here and looked up under it. The found object, or a new one,
    /// then takes every field, the flags and the key from entity before Save is called on it. That
    /// object is returned, not entity itself.
    /// </summary>
    public static WELRANO_PRODUCT Merge(WELRANO_PRODUCT entity) {
        WELRANO_PRODUCT result = WELRANO_PRODUCT.Find(entity._pk());
        if (result == null) {
            result = new WELRANO_PRODUCT();
        }
        result.CopyAll(entity);
        result.CopyFlags(entity);
        result.Save();
        return result;
    }

    /// <summary>
    /// Names the synchronization group SyncProduct. Subscribe_pull synchronizes the same group by
    /// that name.
    /// </summary>
    public static ISynchronizationGroup GetSynchronizationGroup() {
        return CYVANIXDB.GetSynchronizationGroup("SyncProduct");
    }

    /// <summary>
    /// Counts matching rows instead of loading them. The caller's Query is tied to this entity and
    /// to the database metadata, then DynamicQuery builds the command with its third argument set
    /// to true. The value of the column named count in the first row is returned. A
    /// PersistenceException passes through unchanged, and the connection is released in finally.
    /// </summary>
    public static int GetSize(Query query) {
        ConnectionWrapper dbConn = CYVANIXDB.AcquireDBReadConnection();
        try {
            // SetEntity and SetDatabaseMetaData change the Query the caller passed in, so the same
            // Query object stays bound to this entity afterwards.
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            int count = 0;
            using (IDbCommand st = new DynamicQuery().CreateCommand(dbConn, query, true)) {
                using (IDataReader rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    ReaderUtil.Read(profile, rs);
                    count = ReaderUtil.GetInt(profile, rs, "count", 0);
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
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
    /// Uses the same setup as GetSize but builds a row query and binds each row into a new object
    /// in reader order. A Take of 0 returns an empty list before any command is built. The
    /// connection has already been acquired at that point and is still released in finally.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindWithQuery(Query query) {
        ConnectionWrapper dbConn = CYVANIXDB.AcquireDBReadConnection();
        try {
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            int count = 0;
            GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
            if (0 == query.Take) {
                return result;
            }
            // The DynamicQuery overload without the third argument produces row data rather than
            // the count column GetSize reads.
            using (IDbCommand st = new DynamicQuery().CreateCommand(dbConn, query)) {
                using (IDataReader rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_2 = new WELRANO_PRODUCT();
                        tmp_2.Bind(profile, rs);
                        result.Add(tmp_2);
                        count++;
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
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
    /// Pages through the table with the TOP n START AT m form, where START AT counts rows from 1,
    /// so skip is raised by one first. Example: skip 20 and take 10 build "select top 10 start at
    /// 21 ...", which returns rows 21 to 30. There is no ORDER BY, so the order is whatever the
    /// database yields.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindAll(int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            // Acquiring inside the try means a failing acquire leaves dbConn null, which the
            // finally block checks before calling release.
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x";
            // skip and take are written into the SQL text as numbers rather than bound as
            // parameters. This line puts the paging prefix in front of the shared column list.
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_3 = new WELRANO_PRODUCT();
                        tmp_3.Bind(profile, rs);
                        count++;
                        result.Add(tmp_3);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    /// <summary>
    /// Returns up to 1000000 rows starting with the first one; anything past that count is not
    /// returned.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindAll() {
        return FindAll(0, 1000000);
    }

    /// <summary>
    /// Uses the same paging and cleanup as FindAll, adding one equality filter whose placeholder is
    /// set from PRODUCT_ID. FindByPrimaryKey matches this value together with seven others, so a
    /// list is returned here.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindByPRODUCT_ID(String PRODUCT_ID, int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"g\" = ?";
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "PRODUCT_ID", PRODUCT_ID);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_4 = new WELRANO_PRODUCT();
                        tmp_4.Bind(profile, rs);
                        count++;
                        result.Add(tmp_4);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    /// <summary>
    /// Convenience form covering up to 1000000 matches from the first one.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindByPRODUCT_ID(String PRODUCT_ID) {
        return FindByPRODUCT_ID(PRODUCT_ID, 0, 1000000);
    }

    /// <summary>
    /// Same shape as FindByPRODUCT_ID, filtering on the value given as SALES_ORGANIZATION_ID. That
    /// is also the value pull subscriptions are keyed by.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"i\" = ?";
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_5 = new WELRANO_PRODUCT();
                        tmp_5.Bind(profile, rs);
                        count++;
                        result.Add(tmp_5);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    public static GenericList<WELRANO_PRODUCT> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID) {
        return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
    }

    /// <summary>
    /// Same shape as the finders above, with the single placeholder set from BUSINESS_SECTOR_ID.
    /// skip counts from 0 and is shifted to START AT's count from 1.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID, int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"l\" = ?";
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_6 = new WELRANO_PRODUCT();
                        tmp_6.Bind(profile, rs);
                        count++;
                        result.Add(tmp_6);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    public static GenericList<WELRANO_PRODUCT> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID) {
        return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
    }

    /// <summary>
    /// Same shape as the finders above, with the single placeholder set from
    /// DISTRIBUTION_CHANNEL_ID. A DataException again becomes PersistenceException 21012.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID, int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"p\" = ?";
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_7 = new WELRANO_PRODUCT();
                        tmp_7.Bind(profile, rs);
                        count++;
                        result.Add(tmp_7);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    public static GenericList<WELRANO_PRODUCT> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID) {
        return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
    }

    /// <summary>
    /// Same shape as the finders above, with the single placeholder set from CENTER_SUPPLIER_ID.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindByCENTER_SUPPLIER_ID(String CENTER_SUPPLIER_ID, int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"q\" = ?";
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_8 = new WELRANO_PRODUCT();
                        tmp_8.Bind(profile, rs);
                        count++;
                        result.Add(tmp_8);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    public static GenericList<WELRANO_PRODUCT> FindByCENTER_SUPPLIER_ID(String CENTER_SUPPLIER_ID) {
        return FindByCENTER_SUPPLIER_ID(CENTER_SUPPLIER_ID, 0, 1000000);
    }

    /// <summary>
    /// Same shape as the finders above, with the single placeholder set from PRICE_LIST_ID.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindByPRICE_LIST_ID(String PRICE_LIST_ID, int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"t\" = ?";
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "PRICE_LIST_ID", PRICE_LIST_ID);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_9 = new WELRANO_PRODUCT();
                        tmp_9.Bind(profile, rs);
                        count++;
                        result.Add(tmp_9);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    public static GenericList<WELRANO_PRODUCT> FindByPRICE_LIST_ID(String PRICE_LIST_ID) {
        return FindByPRICE_LIST_ID(PRICE_LIST_ID, 0, 1000000);
    }

    /// <summary>
    /// Same shape as the finders above, with the single placeholder set from SALES_OFFICE_ID.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindBySALES_OFFICE_ID(String SALES_OFFICE_ID, int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"u\" = ?";
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "SALES_OFFICE_ID", SALES_OFFICE_ID);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_10 = new WELRANO_PRODUCT();
                        tmp_10.Bind(profile, rs);
                        count++;
                        result.Add(tmp_10);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    public static GenericList<WELRANO_PRODUCT> FindBySALES_OFFICE_ID(String SALES_OFFICE_ID) {
        return FindBySALES_OFFICE_ID(SALES_OFFICE_ID, 0, 1000000);
    }

    /// <summary>
    /// Same shape as the finders above, with the single placeholder set from BRAND_ID, the last of
    /// the eight values FindByPrimaryKey combines.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindByBRAND_ID(String BRAND_ID, int skip, int take) {
        skip++;
        GenericList<WELRANO_PRODUCT> result = new GenericList<WELRANO_PRODUCT>();
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"bf\" = ?";
            sql = "select top " + take + " start at " + skip + " " + sql;
            using (IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "BRAND_ID", BRAND_ID);
                using (rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_11 = new WELRANO_PRODUCT();
                        tmp_11.Bind(profile, rs);
                        count++;
                        result.Add(tmp_11);
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    /// <summary>
    /// Convenience form covering up to 1000000 matches, as for the other single-value finders.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> FindByBRAND_ID(String BRAND_ID) {
        return FindByBRAND_ID(BRAND_ID, 0, 1000000);
    }

    /// <summary>
    /// Matches all eight key values at once. The parameters are set in the same order as the eight
    /// placeholders appear in the WHERE clause, so changing one means changing the other to match.
    /// No match gives null. Unlike the finders above there is no TOP clause, so every matching row
    /// is read.
    /// </summary>
    public static WELRANO_PRODUCT FindByPrimaryKey(String PRODUCT_ID, String SALES_ORGANIZATION_ID, String BUSINESS_SECTOR_ID, String DISTRIBUTION_CHANNEL_ID, String CENTER_SUPPLIER_ID, String PRICE_LIST_ID, String SALES_OFFICE_ID, String BRAND_ID) {
        WELRANO_PRODUCT result = null;
        IDataReader rs = null;
        int count = 0;
        ConnectionWrapper dbConn = null;
        try {
            dbConn = CYVANIXDB.AcquireDBReadConnection();
            string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\" FROM \"cyvanix_1_5_0_0_welrano_product\" x WHERE x.\"g\" = ? AND x.\"i\" = ? AND x.\"l\" = ? AND x.\"p\" = ? AND x.\"q\" = ? AND x.\"t\" = ? AND x.\"u\" = ? AND x.\"bf\" = ?";
            using(IDbCommand st = CommandUtil.CreateCommand(dbConn, sql)) {
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "PRODUCT_ID", PRODUCT_ID);
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "PRICE_LIST_ID", PRICE_LIST_ID);
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "SALES_OFFICE_ID", SALES_OFFICE_ID);
                CommandUtil.SetString(dbConn.GetConnectionProfile(), st, "BRAND_ID", BRAND_ID);
                using(rs = st.ExecuteReader()) {
                    ConnectionProfile profile = dbConn.GetConnectionProfile();
                    while (ReaderUtil.Read(profile, rs)) {
                        WELRANO_PRODUCT tmp_12 = new WELRANO_PRODUCT();
                        tmp_12.Bind(profile, rs);
                        count++;
                        // Each row overwrites result, so when several rows match, the loop leaves
                        // the last one read.
                        result = tmp_12;
                    }
                    if (rs != null) {
                        ReaderUtil.Close(profile, rs, count);
                    }
                    if (st != null) {
                        st.Dispose();
                    }
                }
            }
            sql = null;
        }
        catch (DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally {
            if (null != dbConn) {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        return result;
    }

    /// <summary>
    /// Records a pull subscription for the user and organization without synchronizing. The
    /// RemoteId check in the three-argument overload therefore never applies on this path.
    /// </summary>
    internal static void Subscribe_pull(String _username, String SALES_ORGANIZATION_ID) {
        Subscribe_pull(false, _username, SALES_ORGANIZATION_ID);
    }

    /// <summary>
    /// Reuses the stored subscription for the user and organization unless it is missing or marked
    /// deleted, in which case a new record is made. The record is saved only when IsDirty or IsNew
    /// reports true after the two assignments. With _sync set, the SyncProduct group is
    /// synchronized afterwards.
    /// </summary>
    static void Subscribe_pull(bool _sync, String _username, String SALES_ORGANIZATION_ID) {
        WELRANO_PRODUCT_pull_pq subscription;
        subscription = WELRANO_PRODUCT_pull_pq.FindSub(_username, SALES_ORGANIZATION_ID);
        if ((subscription == null) || subscription.IsDeleted) {
            subscription = new WELRANO_PRODUCT_pull_pq();
        }
        subscription.Username = _username;
        subscription.SALES_ORGANIZATION_IDParam = SALES_ORGANIZATION_ID;
        if (subscription.IsDirty || subscription.IsNew) {
            subscription.Save();
            if (_sync) {
                CYVANIXDB.Synchronize("SyncProduct");
                // The record is read again so that the RemoteId check below sees the stored state
                // after synchronizing.
                subscription = WELRANO_PRODUCT_pull_pq.FindSub(_username, SALES_ORGANIZATION_ID);
            }
        }
        // This check is reached only with _sync set. A record still lacking a RemoteId then raises
        // SynchronizeRequiredException 23501.
        if (_sync && (subscription.RemoteId == null)) {
            throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
        }
    }

    /// <summary>
    /// Deletes every stored pull subscription, for all users, one record at a time.
    /// </summary>
    internal static void Unsubscribe_all_pull() {
        foreach(WELRANO_PRODUCT_pull_pq sub in WELRANO_PRODUCT_pull_pq.FindAll())
            sub.Delete();
    }


    /// <summary>
    /// Builds one subscription value per stored pull record, across all users, copying only the
    /// organization value. The user name is not carried over, so two users subscribed to the same
    /// organization produce two entries that look the same.
    /// </summary>
    public static GenericList<WELRANO_PRODUCTSubscription> GetSubscriptions() {
        GenericList<WELRANO_PRODUCTSubscription> list = new GenericList<WELRANO_PRODUCTSubscription>();
        foreach (WELRANO_PRODUCT_pull_pq sub in WELRANO_PRODUCT_pull_pq.FindAll()) {
            WELRANO_PRODUCTSubscription subscriptionInstance = new WELRANO_PRODUCTSubscription();
            subscriptionInstance.SALES_ORGANIZATION_ID = sub.SALES_ORGANIZATION_IDParam;
            list.Add(subscriptionInstance);
        }
        return list;
    }

    /// <summary>
    /// Uses the current sync user name and stores a pull record only when FindSub finds none for
    /// that user and organization. A repeated request changes nothing and is traced as already
    /// existing. No synchronization happens here.
    /// </summary>
    public static void AddSubscription(WELRANO_PRODUCTSubscription subscription) {
        String username = CYVANIXDB.GetSyncUsername();
        if (APITrace.IsEnabled) {
            APITrace.Log("Begin CYVANIX.WELRANO_PRODUCT -- void AddSubscription(CYVANIX.WELRANO_PRODUCTSubscription subscription) [subscription=WELRANO_PRODUCT|username=" + username + "|SALES_ORGANIZATION_ID=" + subscription.SALES_ORGANIZATION_ID + "]");
        }
        if (WELRANO_PRODUCT_pull_pq.FindSub(username, subscription.SALES_ORGANIZATION_ID) == null) {
            WELRANO_PRODUCT_pull_pq newSubInstance = new WELRANO_PRODUCT_pull_pq();
            newSubInstance.Username = username;
            newSubInstance.SALES_ORGANIZATION_IDParam = subscription.SALES_ORGANIZATION_ID;
            newSubInstance.Save();
            if (APITrace.IsEnabled) {
                APITrace.Log("End CYVANIX.WELRANO_PRODUCT -- void AddSubscription(CYVANIX.WELRANO_PRODUCTSubscription subscription) [subscription=WELRANO_PRODUCT|username=" + username +" result [success]");
            }
        }
        else if (APITrace.IsEnabled) {
            APITrace.Log("End CYVANIX.WELRANO_PRODUCT -- void AddSubscription(CYVANIX.WELRANO_PRODUCTSubscription subscription) [subscription=WELRANO_PRODUCT|username=" + username +" result [subscription already exists]");
        }
    }

    /// <summary>
    /// Deletes the current user's pull record for the organization when one is found. A missing
    /// record is only traced, so removing twice does no harm beyond the trace line.
    /// </summary>
    public static void RemoveSubscription(WELRANO_PRODUCTSubscription subscription) {
        String username = CYVANIXDB.GetSyncUsername();
        if (APITrace.IsEnabled) {
            APITrace.Log("Begin CYVANIX.WELRANO_PRODUCT -- void RemoveSubscription(CYVANIX.WELRANO_PRODUCTSubscription subscription) [subscription=WELRANO_PRODUCT|username=" + username + "|SALES_ORGANIZATION_ID=" + subscription.SALES_ORGANIZATION_ID + "]");
        }
        WELRANO_PRODUCT_pull_pq sub = WELRANO_PRODUCT_pull_pq.FindSub(username, subscription.SALES_ORGANIZATION_ID);
        if (sub != null) {
            sub.Delete();
            if (APITrace.IsEnabled) {
                APITrace.Log("End CYVANIX.WELRANO_PRODUCT -- void RemoveSubscription(CYVANIX.WELRANO_PRODUCTSubscription subscription) [subscription=WELRANO_PRODUCT|username=" + username +" result [success]");
            }
        }
        else if (APITrace.IsEnabled) {
            APITrace.Log("End CYVANIX.WELRANO_PRODUCT -- void RemoveSubscription(CYVANIX.WELRANO_PRODUCTSubscription subscription) [subscription=WELRANO_PRODUCT|username=" + username +" result [subscription not found]");
        }
    }

    /// <summary>
    /// Cached synchronization parameters shared by all callers. GetSynchronizationParameters
    /// replaces the cache when the sync user changes.
    /// </summary>
    internal static WELRANO_PRODUCTSynchronizationParameters _sp = null;

    /// <summary>
    /// Under a lock on the type, reloads the cached parameters when none are cached or when the
    /// cached ones name a user other than the current sync user. A cached object with no user is
    /// kept. If the lookup finds nothing, or finds a deleted record, a fresh object takes its
    /// place. Example: cached for user A while the sync user is now B, so Find(B) replaces the
    /// cache.
    /// </summary>
    [Obsolete("The method is obsolete.")]
    internal static WELRANO_PRODUCTSynchronizationParameters GetSynchronizationParameters() {
        lock(typeof(WELRANO_PRODUCT)) {
            if ((WELRANO_PRODUCT._sp == null) || ((WELRANO_PRODUCT._sp.User_sp != null) && !CYVANIXDB.GetSyncUsername().Equals(WELRANO_PRODUCT._sp.User_sp))) {
                WELRANO_PRODUCT._sp = WELRANO_PRODUCTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
            }
            if ((WELRANO_PRODUCT._sp == null) || WELRANO_PRODUCT._sp.IsDeleted) {
                WELRANO_PRODUCT._sp = new WELRANO_PRODUCTSynchronizationParameters();
            }
        }
        return WELRANO_PRODUCT._sp;
    }

    /// <summary>
    /// Property form of the call above. Each read runs the same user check and may return a
    /// different object once the sync user changes.
    /// </summary>
    public static WELRANO_PRODUCTSynchronizationParameters SynchronizationParameters {
        get {
            return GetSynchronizationParameters();
        }
    }

    /// <summary>
    /// Looks up log records by entity name and the key text from KeyToString. An object that never
    /// received a key searches under "0".
    /// </summary>
    public GenericList<ILogRecord> GetLogRecords() {
        return LogRecordImpl.FindByEntity("WELRANO_PRODUCT", this.KeyToString());
    }

    /// <summary>
    /// Creating, updating and deleting are not offered on this entity. Each of the three calls
    /// throws NoSuchOperationException 22300 without touching the database.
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

    // JSON serialization and deserialization

    public static WELRANO_PRODUCT __fromJSON(Object _json) {
        // Public entry point that forwards to FromJSON. The argument must be null or a JsonObject,
        // because FromJSON casts it.
        return FromJSON(_json);
    }
    /// <summary>
    /// Null gives null. Any other object that is not a JsonObject makes the cast throw
    /// InvalidCastException.
    /// </summary>
    internal static WELRANO_PRODUCT FromJSON(Object _json) {
        if(_json == null)
            return null;
        WELRANO_PRODUCT _object = new WELRANO_PRODUCT();
        _object._fromJSON((JsonObject)_json);
        return _object;
    }
    /// <summary>
    /// Reads every attribute and the key by the same names _toJSON writes, assigning the fields
    /// directly so no setter raises the dirty flag.
    /// </summary>
    internal void _fromJSON(JsonObject _json) {
__VOLUME = _json.GetDecimal("VOLUME");
__HEIGHT = _json.GetDecimal("HEIGHT");
__WIDTH = _json.GetDecimal("WIDTH");
__LENGTH = _json.GetDecimal("LENGTH");
__WEIGHT_NET = _json.GetDecimal("WEIGHT_NET");
__WEIGHT_GROSS = _json.GetDecimal("WEIGHT_GROSS");
__PRODUCT_ID = _json.GetString("PRODUCT_ID");
__NAME = _json.GetString("NAME");
__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
__HIERARCHY = _json.GetString("HIERARCHY");
__BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
__CATEGORY_GROUP = _json.GetString("CATEGORY_GROUP");
__PRODUCT_FAMILY_ID = _json.GetString("PRODUCT_FAMILY_ID");
__UNIT_MEASUREMENT = _json.GetString("UNIT_MEASUREMENT");
__DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
__CENTER_SUPPLIER_ID = _json.GetString("CENTER_SUPPLIER_ID");
__ORIGIN = _json.GetString("ORIGIN");
__CLASSIFICATION_ID = _json.GetString("CLASSIFICATION_ID");
__PRICE_LIST_ID = _json.GetString("PRICE_LIST_ID");
__SALES_OFFICE_ID = _json.GetString("SALES_OFFICE_ID");
__TEXT_COMPLEMENTAR = _json.GetString("TEXT_COMPLEMENTAR");
__TAX_CLASSIFICATION = _json.GetString("TAX_CLASSIFICATION");
__BAR_CODE_DUN14 = _json.GetString("BAR_CODE_DUN14");
__BAR_CODE_EAN = _json.GetString("BAR_CODE_EAN");
__MULTIPLE = _json.GetDecimal("MULTIPLE");
__CUBAGE = _json.GetDecimal("CUBAGE");
__DOCUMENT_ID = _json.GetString("DOCUMENT_ID");
__CONTROL_CODE_TAX = _json.GetString("CONTROL_CODE_TAX");
__CLASSIFICATION_DESC = _json.GetString("CLASSIFICATION_DESC");
__DOCUMENT_VERSION = _json.GetString("DOCUMENT_VERSION");
__BRAND_ID = _json.GetString("BRAND_ID");
__surrogateKey = _json.GetLong("surrogateKey");
        char _op = _json.GetChar("_op");
        // Each flag is set only by its own letter: C marks new, U dirty, D deleted, and N or any
        // other letter leaves all three false. Example: an object written while both new and dirty
        // carries C, so it comes back new but clean.
        _isNew = _op == 'C';
        _isDirty = _op == 'U';
        _isDeleted = _op == 'D';
    }

    public static JsonObject __toJSON(WELRANO_PRODUCT _object) {
        return ToJSON(_object);
    }
    /// <summary>
    /// True gives the full form. False goes through ToJSONWithoutBigAttribute, which passes false
    /// for the big-attribute flag.
    /// </summary>
    public static JsonObject __toJSON(WELRANO_PRODUCT _object, bool _includeBigAttribute) {
        if(_includeBigAttribute) {
            return ToJSON(_object);
        } else {
            return ToJSONWithoutBigAttribute(_object);
        }
    }
    /// <summary>
    /// Passes false for both the big-attribute and the user-attribute flags and builds no graph.
    /// </summary>
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PRODUCT _object) {
        return ToJSON(_object, false, false, false);
    }
    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PRODUCT _object) {
        return ToJSON(_object, false, false, true);
    }

    /// <summary>
    /// These overloads fill in defaults (no graph, big and user attributes included) and all end in
    /// the four-argument ToJSON.
    /// </summary>
    internal static JsonObject ToJSON(WELRANO_PRODUCT _object) {
        return ToJSON(_object, false, true, true);
    }
    internal static JsonObject ToJSON(WELRANO_PRODUCT _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }
    internal static JsonObject ToJSON(WELRANO_PRODUCT _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    /// <summary>
    /// A null object gives null instead of throwing, which lets ToJSONList carry null list entries
    /// through.
    /// </summary>
    internal static JsonObject ToJSON(WELRANO_PRODUCT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        if(_object == null)
            return null;
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    /// <summary>
    /// Defaults match the static ToJSON: no graph, big and user attributes included, and _isOldJson
    /// false.
    /// </summary>
    internal JsonObject _toJSON() {
        return _toJSON(false, true, true);
    }
    internal JsonObject _toJSON(bool __buildGraph) {
        return _toJSON(__buildGraph, true, true);
    }
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    /// <summary>
    /// Picks a single operation letter, checking new first, then dirty, then deleted, and falls
    /// back to N when none is set. An object both new and deleted is therefore written as C. Values
    /// are read through the public getters.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        JsonObject _json = new JsonObject();
        char _op = 'N';
        if (IsNew) {
            _op = 'C';
        } else if (IsDirty) {
            _op = 'U';
        } else if (IsDeleted) {
            _op = 'D';
        }
        _json.Put("_op", _op);
_json.Put("VOLUME", VOLUME);
_json.Put("HEIGHT", HEIGHT);
_json.Put("WIDTH", WIDTH);
_json.Put("LENGTH", LENGTH);
_json.Put("WEIGHT_NET", WEIGHT_NET);
_json.Put("WEIGHT_GROSS", WEIGHT_GROSS);
_json.Put("PRODUCT_ID", PRODUCT_ID);
_json.Put("NAME", NAME);
_json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
_json.Put("HIERARCHY", HIERARCHY);
_json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
_json.Put("CATEGORY_GROUP", CATEGORY_GROUP);
_json.Put("PRODUCT_FAMILY_ID", PRODUCT_FAMILY_ID);
_json.Put("UNIT_MEASUREMENT", UNIT_MEASUREMENT);
_json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
_json.Put("CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
_json.Put("ORIGIN", ORIGIN);
_json.Put("CLASSIFICATION_ID", CLASSIFICATION_ID);
_json.Put("PRICE_LIST_ID", PRICE_LIST_ID);
_json.Put("SALES_OFFICE_ID", SALES_OFFICE_ID);
_json.Put("TEXT_COMPLEMENTAR", TEXT_COMPLEMENTAR);
_json.Put("TAX_CLASSIFICATION", TAX_CLASSIFICATION);
_json.Put("BAR_CODE_DUN14", BAR_CODE_DUN14);
_json.Put("BAR_CODE_EAN", BAR_CODE_EAN);
_json.Put("MULTIPLE", MULTIPLE);
_json.Put("CUBAGE", CUBAGE);
_json.Put("DOCUMENT_ID", DOCUMENT_ID);
_json.Put("CONTROL_CODE_TAX", CONTROL_CODE_TAX);
_json.Put("CLASSIFICATION_DESC", CLASSIFICATION_DESC);
_json.Put("DOCUMENT_VERSION", DOCUMENT_VERSION);
_json.Put("BRAND_ID", BRAND_ID);
// SurrogateKey reads the field without calling _pk, so a keyless object is written with key 0 and
// no key is generated.
_json.Put("surrogateKey", SurrogateKey);
        return _json;
    }
    /// <summary>
    /// Public list entry points that forward to FromJSONList and ToJSONList.
    /// </summary>
    public static GenericList<WELRANO_PRODUCT> __fromJSONList(Object __array) {
        return FromJSONList(__array);
    }
    public static JsonArray __toJSONList(GenericList<WELRANO_PRODUCT> __array) {
        return ToJSONList(__array);
    }
    /// <summary>
    /// Casts the argument to JsonArray, so a non-array throws InvalidCastException and null gives
    /// null. Each element is cast to JsonObject and converted by FromJSON in array order. The list
    /// is sized up front from the array's count.
    /// </summary>
    internal static GenericList<WELRANO_PRODUCT> FromJSONList(Object __array) {
        JsonArray _jsonArray = (JsonArray)__array;
        if(_jsonArray == null)
            return null;
        GenericList<WELRANO_PRODUCT> _list = new GenericList<WELRANO_PRODUCT>(_jsonArray.Count);
        foreach(Object _o in _jsonArray) {
            _list.Add(FromJSON((JsonObject)_o));
        }
        return _list;
    }
    /// <summary>
    /// Default list form: no graph, big attributes included for every element.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<WELRANO_PRODUCT> _list) {
        return ToJSONList(_list, false);
    }
    /// <summary>
    /// Passes false for big attributes, so every element goes through ToJSON without them.
    /// </summary>
    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PRODUCT> _list) {
        return ToJSONList(_list, false, false);
    }
    internal static JsonArray ToJSONList(GenericList<WELRANO_PRODUCT> _list, bool __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }
    /// <summary>
    /// A null list gives null. Each object, including null ones, goes through ToJSON, which writes
    /// null for a null object, and the results are added in input order.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<WELRANO_PRODUCT> _list, bool __buildGraph, bool __includeBig) {
        if(_list == null)
            return null;
        JsonArray _jsonArray = new JsonArray(_list.Count);
        foreach(WELRANO_PRODUCT _object in _list) {
            _jsonArray.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return _jsonArray;
    }
}
}
