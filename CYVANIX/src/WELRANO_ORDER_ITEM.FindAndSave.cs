/*
 * Loads WELRANO_ORDER_ITEM rows from the local database into entity objects and writes them back
 * through Save and Merge. Every lookup goes through _find, which runs one of three queries by
 * surrogate key on a read connection, fills each row in with Bind, and picks one row by its
 * pending status. Find and Load read the main table, Find_os reads the _os table, and
 * GetDownloadState reads the main table but keeps only non-pending rows. Bind and Refresh both
 * clear the new and dirty flags, and they keep an original-state snapshot only when the entity is
 * not pending. Save chooses Create or Update from those flags, and Merge sets the flags from
 * whether a stored row exists before it calls Save.
 */
using System;
using System.Data;
using System.Text;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.db;

namespace CYVANIX
{
/// <summary>
/// Entity corresponding to table WELRANO_ORDER_ITEM.
/// </summary>
public partial class WELRANO_ORDER_ITEM : AbstractEntity, IMobileBusinessObject , IClassWithMetaData {

    /// <summary>
    /// Copies only the state and bookkeeping fields, including the surrogate key, and none of the
    /// column values. Refresh, Bind and Merge call it right after CopyAll so that a copy carries
    /// both. It leaves __isOsEntity and __originalStateValid on this object unchanged.
    /// </summary>
    public    void  CopyFlags(CYVANIX.WELRANO_ORDER_ITEM entity) {
        this._isNew              =  entity._isNew;
        this._isDirty            =  entity._isDirty;
        this._isDeleted            =  entity._isDeleted;
        this.__pending                     =  entity.__pending;
        this.__pendingChange               =  entity.__pendingChange;
        this.__replayPending               =  entity.__replayPending;
        this.__replayFailure               =  entity.__replayFailure;
        this.__cvpOperation                = entity.__cvpOperation;
        this.__cvpOperationLobs            = entity.__cvpOperationLobs;
        this.__surrogateKey        =  entity.SurrogateKey;
        this.__replayCounter               =  entity.__replayCounter;
        this.__disableSubmit               =  entity.__disableSubmit;
        this.__cvpOperationLength          =  entity.__cvpOperationLength;
        this.__cvpOperationLobsLength      =  entity.__cvpOperationLobsLength;
    }


    /// <summary>
    /// Registers the callback handler for this entity.
    /// </summary>
    public static void RegisterCallbackHandler(ICallbackHandler handler) {
        // The handler is a static field, so one registered handler serves every WELRANO_ORDER_ITEM
        // instance and replaces any handler registered before.
        _callbackHandler = handler;
    }


    /// <summary>
    /// Retrieves the callback handler for this entity.
    /// </summary>
    public static ICallbackHandler GetCallbackHandler() {
        // Lazily installs a DefaultCallbackHandler the first time one is asked for and none was
        // registered, so callers never get null back.
        if (_callbackHandler == null) {
            RegisterCallbackHandler(new DefaultCallbackHandler());
        }
        return _callbackHandler;
    }

    /// <summary>
    /// Refreshes this entity with values from the database.
    /// </summary>
    public void Refresh() {
        // Only entities already stored and not read from the _os table are reloaded. A new entity
        // has no row yet, and an _os entity would be looked up in the wrong table. In those cases
        // the call does nothing.
        if(!_isNew && !__isOsEntity) {
            // Load throws ObjectNotFoundException if the row has since been removed, and this
            // object is then left unchanged.
            var o = CYVANIX.WELRANO_ORDER_ITEM.Load(this._pk( ));
            this.CopyAll(o);
            this.CopyFlags(o);
            // A pending entity keeps no snapshot and has its original state marked invalid. A
            // non-pending one gets a fresh clone of the values it just reloaded.
            if (this.IsPending) {
                // Just release reference for now. Not required to set the state.
                this.SetOriginalState(null);
                this.__originalStateValid = false;
            }
            else {
                var clone = new CYVANIX.WELRANO_ORDER_ITEM();
                clone.CopyAll(this);
                clone.CopyFlags(this);
                this.SetOriginalState(clone);
            }

            // These flags are set after CopyFlags, so the reloaded object always counts as stored
            // and unchanged, whatever the loaded copy held.
            this._isNew   = false;
            this._isDirty = false;
        }
    }

    /// <summary>
    /// Shared by every query method. The id is bound to the "surrogateKey" parameter. findOs marks
    /// each result as an _os entity, and findNonPending chooses which row wins when several match.
    /// </summary>
    private static CYVANIX.WELRANO_ORDER_ITEM _find(
        long id, String sql, bool findOs, bool findNonPending) {
        var    c                = CYVANIX.CYVANIXDB.AcquireDBReadConnection( );
        var    rs               = (IDataReader)null;
        var    nObjs            = 0;
        try {
            var    e                = (CYVANIX.WELRANO_ORDER_ITEM)null;
            using (var   cmd        = CommandUtil.CreateCommand(c, sql)) {
                CommandUtil.SetLong(c.GetConnectionProfile(),cmd, "surrogateKey", id);
                using (rs      = cmd.ExecuteReader( )) {
                var    profile = c.GetConnectionProfile( );
                while(ReaderUtil.Read(profile, rs)) {
                    e            = new               CYVANIX.WELRANO_ORDER_ITEM( );
                    e.Bind(profile, rs);
                    nObjs++;
                    // An _os entity is forced to not pending, so the findNonPending rule below
                    // always keeps it. Refresh later skips it because __isOsEntity is set.
                    if (findOs) {
                        e.__isOsEntity = true;
                        e.__pending = false;
                    }
                    // With findNonPending false, the loop stops at the first pending row, so a
                    // pending row wins over any non-pending one. If no row is pending, the last
                    // row read is returned. For example, rows read as [non-pending, pending] give
                    // the pending one.
                    if (!findNonPending) {
                        if(e.IsPending == true)
                            break;
                    }
                    else {
                        // With findNonPending true, a pending row resets the result to null and
                        // reading goes on, and the first non-pending row ends the loop. If only
                        // pending rows match, the result is null.
                        if(e.IsPending == true) {
                            e       = null;
                        }
                        else {
                            break;
                        }
                    }
                }
                if(rs != null)
                    ReaderUtil.Close(profile, rs, nObjs);
                if (cmd != null)
                    cmd.Dispose( );
                }
            }
            // Null when no row matched, or when the non-pending search found only pending rows.
            return e;
        }
        catch (DataException de) {
            // Data-layer failures reach callers only as PersistenceException, with the original
            // exception kept as the inner one.
            throw new PersistenceException(21012, de.ToString( ), de);
        }
        finally {
            // Runs on success, on an exception and on the early break from the loop, so the read
            // connection is released once per call.
            CYVANIX.CYVANIXDB.ReleaseDBConnection( );
        }
    }

    public static CYVANIX.WELRANO_ORDER_ITEM Find(Int64 id) {
        // Both trace lines build their message strings only when tracing is enabled, so a lookup
        // with tracing off does no string work.
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM CYVANIX.WELRANO_ORDER_ITEM -- find(long id) with parameters [" + id + "]");
        // The select list has 80 columns in the order that Bind reads them by position, 0 through
        // 79. "cw" is the column Bind reads into the surrogate key, so the filter matches the
        // surrogate key. The two other queries use the same list, and all three must change
        // together with Bind.
        var    _r                       = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\",\"bz\",\"ca\",\"cb\",\"cc\",\"cd\",\"ce\",\"cf\",\"cg\",\"ch\",\"ci\",\"cj\",\"cl\",\"cm\",\"cn\",\"co\",\"cp\",\"cq\",\"cr\",\"cs\",\"ct\",\"cu\",\"cv\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"cw\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_order_item where \"cw\"=? order by \"pending\"", false, false);
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM CYVANIX.WELRANO_ORDER_ITEM -- find(long id) with parameters [" + id + "] with result [" + _r + "]");
        return _r;
    }


    private static CYVANIX.WELRANO_ORDER_ITEM Find_os(Int64 id) {
        // Same column list as Find, but it reads the _os table. findOs is true, so the result is
        // marked as an _os entity and never counts as pending.
        return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\",\"bz\",\"ca\",\"cb\",\"cc\",\"cd\",\"ce\",\"cf\",\"cg\",\"ch\",\"ci\",\"cj\",\"cl\",\"cm\",\"cn\",\"co\",\"cp\",\"cq\",\"cr\",\"cs\",\"ct\",\"cu\",\"cv\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"cw\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_order_item_os where \"cw\"=? order by \"pending\"", true, false);
    }


    private static CYVANIX.WELRANO_ORDER_ITEM GetDownloadState(Int64 id) {
        // Same query as Find on the main table, but with findNonPending true. It returns the
        // matching non-pending row and skips pending ones, or null if there is none.
        return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\",\"bz\",\"ca\",\"cb\",\"cc\",\"cd\",\"ce\",\"cf\",\"cg\",\"ch\",\"ci\",\"cj\",\"cl\",\"cm\",\"cn\",\"co\",\"cp\",\"cq\",\"cr\",\"cs\",\"ct\",\"cu\",\"cv\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"cw\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_order_item where \"cw\"=? order by \"pending\"", false, true);
    }

    private static CYVANIX.WELRANO_ORDER_ITEM GetDownloadState(Nullable<Int64 > _id) {
        // Reading .Value on a null id throws InvalidOperationException before any query runs. The
        // other Nullable overloads behave the same way.
        return GetDownloadState(_id.Value);
    }

    public CYVANIX.WELRANO_ORDER_ITEM DownloadState {
        get {
            // Runs a new query on every access and returns a new object each time, or null.
            // Nothing is cached on this entity.
            return GetDownloadState(this._pk());
        }
    }

    protected override void Bind(ConnectionProfile profile,IDataReader rs) {
        // Each column is read by both name and position. The positions must stay aligned with the
        // select lists, so adding a column means changing every query and this method together.
        this.__ORDER_ID                           =  ReaderUtil.GetString(profile,rs, "ORDER_ID", 0);
        this.__POSITION                           =  ReaderUtil.GetString(profile,rs, "POSITION", 1);
        this.__PARTNER_ID                         =  ReaderUtil.GetString(profile,rs, "PARTNER_ID", 2);
        this.__MOBILE_ID                          =  ReaderUtil.GetString(profile,rs, "MOBILE_ID", 3);
        this.__BILLING_DOCUMENT_ID                =  ReaderUtil.GetString(profile,rs, "BILLING_DOCUMENT_ID", 4);
        this.__BILLING_DOCUMENT_DATE              =  ReaderUtil.GetNullableDate(profile,rs, "BILLING_DOCUMENT_DATE", 5);
        this.__INVOICE_DOCUMENT_ID                =  ReaderUtil.GetString(profile,rs, "INVOICE_DOCUMENT_ID", 6);
        this.__PRODUCT_ID                         =  ReaderUtil.GetString(profile,rs, "PRODUCT_ID", 7);
        this.__PRODUCT_NAME                       =  ReaderUtil.GetString(profile,rs, "PRODUCT_NAME", 8);
        this.__VALUE                              =  ReaderUtil.GetDecimal(profile,rs, "VALUE", 9);
        this.__VALUE_GROSS                        =  ReaderUtil.GetDecimal(profile,rs, "VALUE_GROSS", 10);
        this.__VALUE_TOTAL                        =  ReaderUtil.GetDecimal(profile,rs, "VALUE_TOTAL", 11);
        this.__QUANTITY_BILLED                    =  ReaderUtil.GetDecimal(profile,rs, "QUANTITY_BILLED", 12);
        this.__QUANTITY_PURCHASED                 =  ReaderUtil.GetDecimal(profile,rs, "QUANTITY_PURCHASED", 13);
        this.__STATUS_BILLING                     =  ReaderUtil.GetString(profile,rs, "STATUS_BILLING", 14);
        this.__STATUS_BILLING_DESC                =  ReaderUtil.GetString(profile,rs, "STATUS_BILLING_DESC", 15);
        this.__STATUS_BILLING_COLOR_HEX           =  ReaderUtil.GetString(profile,rs, "STATUS_BILLING_COLOR_HEX", 16);
        this.__REASON_REFUSAL_ID                  =  ReaderUtil.GetString(profile,rs, "REASON_REFUSAL_ID", 17);
        this.__UNIT_MEASUREMENT                   =  ReaderUtil.GetString(profile,rs, "UNIT_MEASUREMENT", 18);
        this.__CUBAGE                             =  ReaderUtil.GetDecimal(profile,rs, "CUBAGE", 19);
        this.__VOLUME                             =  ReaderUtil.GetDecimal(profile,rs, "VOLUME", 20);
        this.__DISCOUNT                           =  ReaderUtil.GetDecimal(profile,rs, "DISCOUNT", 21);
        this.__COMISSION                          =  ReaderUtil.GetDecimal(profile,rs, "COMISSION", 22);
        this.__RECOMPENSE                         =  ReaderUtil.GetDecimal(profile,rs, "RECOMPENSE", 23);
        this.__DATE_ESTIMATE_BILLING              =  ReaderUtil.GetNullableDate(profile,rs, "DATE_ESTIMATE_BILLING", 24);
        this.__COMISSION_RECOMPENSE               =  ReaderUtil.GetDecimal(profile,rs, "COMISSION_RECOMPENSE", 25);
        this.__PRODUCT_MULTIPLE                   =  ReaderUtil.GetDecimal(profile,rs, "PRODUCT_MULTIPLE", 26);
        this.__QUANTITY_VOLUME                    =  ReaderUtil.GetDecimal(profile,rs, "QUANTITY_VOLUME", 27);
        this.__PRODUCT_WEIGHT_GROSS               =  ReaderUtil.GetDecimal(profile,rs, "PRODUCT_WEIGHT_GROSS", 28);
        this.__ICMS_BASE                          =  ReaderUtil.GetDecimal(profile,rs, "ICMS_BASE", 29);
        this.__ICMS_ALIQUOT                       =  ReaderUtil.GetDecimal(profile,rs, "ICMS_ALIQUOT", 30);
        this.__ICMS_ALIQUOT_PRECISION             =  ReaderUtil.GetDecimal(profile,rs, "ICMS_ALIQUOT_PRECISION", 31);
        this.__ICMS_VALUE                         =  ReaderUtil.GetDecimal(profile,rs, "ICMS_VALUE", 32);
        this.__ST_BASE                            =  ReaderUtil.GetDecimal(profile,rs, "ST_BASE", 33);
        this.__ST_ALIQUOT                         =  ReaderUtil.GetDecimal(profile,rs, "ST_ALIQUOT", 34);
        this.__ST_VALUE                           =  ReaderUtil.GetDecimal(profile,rs, "ST_VALUE", 35);
        this.__IPI_ALIQUOT                        =  ReaderUtil.GetDecimal(profile,rs, "IPI_ALIQUOT", 36);
        this.__IPI_VALUE                          =  ReaderUtil.GetDecimal(profile,rs, "IPI_VALUE", 37);
        this.__REDUCTION_VALUE                    =  ReaderUtil.GetDecimal(profile,rs, "REDUCTION_VALUE", 38);
        this.__ADDITIONAL                         =  ReaderUtil.GetDecimal(profile,rs, "ADDITIONAL", 39);
        this.__BONUS                              =  ReaderUtil.GetString(profile,rs, "BONUS", 40);
        this.__PIS_ALIQUOT                        =  ReaderUtil.GetDecimal(profile,rs, "PIS_ALIQUOT", 41);
        this.__PIS_ALIQUOT_PRECISION              =  ReaderUtil.GetDecimal(profile,rs, "PIS_ALIQUOT_PRECISION", 42);
        this.__PIS_VALUE                          =  ReaderUtil.GetDecimal(profile,rs, "PIS_VALUE", 43);
        this.__COFINS_ALIQUOT                     =  ReaderUtil.GetDecimal(profile,rs, "COFINS_ALIQUOT", 44);
        this.__COFINS_ALIQUOT_PRECISION           =  ReaderUtil.GetDecimal(profile,rs, "COFINS_ALIQUOT_PRECISION", 45);
        this.__COFINS_VALUE                       =  ReaderUtil.GetDecimal(profile,rs, "COFINS_VALUE", 46);
        this.__VALUE_NEGOTIATED                   =  ReaderUtil.GetDecimal(profile,rs, "VALUE_NEGOTIATED", 47);
        this.__FIELD_AUX_1                        =  ReaderUtil.GetString(profile,rs, "FIELD_AUX_1", 48);
        this.__FIELD_AUX_2                        =  ReaderUtil.GetString(profile,rs, "FIELD_AUX_2", 49);
        this.__ITEM_FIRST_TIME                    =  ReaderUtil.GetString(profile,rs, "ITEM_FIRST_TIME", 50);
        this.__DATE_CANCELED                      =  ReaderUtil.GetNullableDate(profile,rs, "DATE_CANCELED", 51);
        this.__VALUE_CANCELED                     =  ReaderUtil.GetDecimal(profile,rs, "VALUE_CANCELED", 52);
        this.__QUANTITY_CANCELED                  =  ReaderUtil.GetDecimal(profile,rs, "QUANTITY_CANCELED", 53);
        this.__CUSTOMER_ID                        =  ReaderUtil.GetString(profile,rs, "CUSTOMER_ID", 54);
        this.__SALES_ORGANIZATION_ID              =  ReaderUtil.GetString(profile,rs, "SALES_ORGANIZATION_ID", 55);
        this.__NAME_COMPANY                       =  ReaderUtil.GetString(profile,rs, "NAME_COMPANY", 56);
        this.__ORDER_TYPE                         =  ReaderUtil.GetString(profile,rs, "ORDER_TYPE", 57);
        this.__REASON_REFUSAL_DESC                =  ReaderUtil.GetString(profile,rs, "REASON_REFUSAL_DESC", 58);
        // This is the only column read with GetNullableStringUL. The date columns use
        // GetNullableDate, so they can come back empty.
        this.__TYPE_SYNC                          =  ReaderUtil.GetNullableStringUL(profile,rs, "TYPE_SYNC", 59);
        this.__VALUE_WITHOUT_BONUS                =  ReaderUtil.GetDecimal(profile,rs, "VALUE_WITHOUT_BONUS", 60);
        this.__VALUE_AUX_1                        =  ReaderUtil.GetDecimal(profile,rs, "VALUE_AUX_1", 61);
        this.__VALUE_AUX_2                        =  ReaderUtil.GetDecimal(profile,rs, "VALUE_AUX_2", 62);
        this.__VALUE_AUX_3                        =  ReaderUtil.GetDecimal(profile,rs, "VALUE_AUX_3", 63);
        this.__SHIPPING_VALUE                     =  ReaderUtil.GetDecimal(profile,rs, "SHIPPING_VALUE", 64);
        this.__BRAND_ID                           =  ReaderUtil.GetString(profile,rs, "BRAND_ID", 65);
        this.__BUSINESS_SECTOR_ID                 =  ReaderUtil.GetString(profile,rs, "BUSINESS_SECTOR_ID", 66);
        this.__DATE_CREATION                      =  ReaderUtil.GetNullableDate(profile,rs, "DATE_CREATION", 67);
        this.__PERIOD                             =  ReaderUtil.GetNullableDate(profile,rs, "PERIOD", 68);
        this.__STATUS_ORDER                       =  ReaderUtil.GetString(profile,rs, "STATUS_ORDER", 69);
        this.__TYPE_DOCUMENT                      =  ReaderUtil.GetString(profile,rs, "TYPE_DOCUMENT", 70);
        this.__pending                            =  ReaderUtil.GetBoolean(profile,rs, "pending", 71);
        this.__pendingChange                      =  ReaderUtil.GetChar(profile,rs, "pendingChange", 72);
        this.__replayPending                      =  ReaderUtil.GetLong(profile,rs, "replayPending", 73);
        this.__replayFailure                      =  ReaderUtil.GetLong(profile,rs, "replayFailure", 74);
            // The surrogate key comes from the "cw" column at position 75, the same column the
            // queries filter on.
            this.__surrogateKey    =  ReaderUtil.GetLong(profile,rs, "surrogateKey", 75);
        this.__replayCounter                      =  ReaderUtil.GetLong(profile,rs, "replayCounter", 76);
        this.__disableSubmit                      =  ReaderUtil.GetBoolean(profile,rs, "disableSubmit", 77);
        this.__cvpOperationLength                 =  ReaderUtil.GetLong(profile,rs, "cvpOperationLength", 78);
        this.__cvpOperationLobsLength             =  ReaderUtil.GetLong(profile,rs, "cvpOperationLobsLength", 79);

        // A freshly bound entity counts as stored and unchanged, so a later Save on it does
        // nothing unless a change makes it dirty.
        _isNew   = false;
        _isDirty = false;
        // The rule matches Refresh: a pending row keeps no snapshot of its original state, while a
        // non-pending row keeps a clone made from the values just bound.
        if (IsPending) {
            this.SetOriginalState(null);
            this.__originalStateValid = false;
        }
        else {
            var        o    = new CYVANIX.WELRANO_ORDER_ITEM();
            o.CopyAll(this);
            o.CopyFlags(this);
            this.SetOriginalState(o);
        }
    }

    /// <summary>
    /// Loads an existing entity using the given id.
    /// </summary>
    /// <returns>existing entity.</returns>
    /// <exception cref="ObjectNotFoundException">If no row found.</exception>
    public static CYVANIX.WELRANO_ORDER_ITEM Load(Int64 id) {
        // Find returns null when no row matches, and that case becomes ObjectNotFoundException
        // here, so Load never returns null.
        CYVANIX.WELRANO_ORDER_ITEM entity = Find(id);
        if (entity == null) {
            throw new ObjectNotFoundException(22400);
        }
        return entity;
    }


    public static CYVANIX.WELRANO_ORDER_ITEM Find(Nullable<Int64 > _id) {
        // This overload and the ones below only unwrap the id. Each throws
        // InvalidOperationException when it has no value.
        return Find(_id.Value);
    }

    private static CYVANIX.WELRANO_ORDER_ITEM Find_os(Nullable<Int64 > _id) {
        return Find_os(_id.Value);
    }

    public static CYVANIX.WELRANO_ORDER_ITEM Load(Nullable<Int64 > _id) {
        return Load(_id.Value);
    }

    /// <summary>
    /// Saves this entity.
    /// Suitable state is determined and respective action is taken.
    /// </summary>
    public void Save() {
        // A new entity is always created, even if it is also dirty. A stored entity is updated
        // only when dirty, and a clean stored entity makes Save do nothing.
        if(_isNew) {
            Create();
        }
        else {
            if(_isDirty) {
                Update();
            }
        }
    }

    /// <summary>
    /// Merges (upsert) the given entity to database. If the entity exists then it is updated
    /// or else it is inserted.
    /// </summary>
    public static CYVANIX.WELRANO_ORDER_ITEM Merge(CYVANIX.WELRANO_ORDER_ITEM entity) {
        // Looks the row up by the source entity's own key. The object found only decides whether a
        // row exists; its values are overwritten next.
        var e = Find(entity._pk());
        var exists = e != null;
        if (e == null) {
            // When no row is found, a new instance is created and Save inserts it.
            e = new CYVANIX.WELRANO_ORDER_ITEM();
        }
        // Values and flags, including the surrogate key, come from the source entity, so the
        // returned object reflects the source and not the stored row. The new and dirty flags
        // are then set from whether the row exists, so Save inserts or updates accordingly.
        e.CopyAll(entity);
        e.CopyFlags(entity);
        // For example, when Find returns null, exists is false, so _isNew becomes true and Save
        // calls Create. When a row is found, _isNew is false and _isDirty is true, so Save calls
        // Update.
        e._isNew = !exists;
        if (exists) {
            e._isDirty = true;
        }
        e.Save();
        // The object returned is the one that was saved, not the entity passed in, so callers
        // should use the returned object from here on.
        return e;
    }    
    }
}
