/*
 * Reads locally stored customer rows that carry pending or replay-pending changes, manages pull
 * subscriptions keyed by the sync username and partner id, caches the synchronization parameters,
 * and converts a customer to and from a JSON object. Each query method builds a SQL string from a
 * fixed column list, wraps it in a top/start-at clause built from the caller's skip and take, and
 * runs it on a read connection taken from CYVANIXDB. A finally block then releases that
 * connection. The overloads without arguments page with skip 0 and take 1000000. Every JSON
 * serialization overload funnels into one instance method that writes each attribute, while the
 * reader sets backing fields directly and derives the new, dirty and deleted flags from the _op
 * character.
 */
namespace CYVANIX {
using System;
public partial class WELRANO_CUSTOMER {
    /// <summary>
    /// Returns a page of rows whose _pc column holds anything but 'N', passing over skip rows and
    /// taking at most take of them. When tracing is on, it logs the arguments on entry and the row
    /// count on exit. The exit log prints skip after the increment below, so a call with skip 0 is
    /// logged as 1.
    /// </summary>
    public static global::Sybase.Collections.GenericList<global::CYVANIX.WELRANO_CUSTOMER> GetPendingObjects(int skip, int take) {
        global::Sybase.Persistence.ConnectionWrapper connection = null;
        try {
            if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                global::Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> getPendingObjects(int skip, int take)", ("Begin WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> getPendingObjects(int skip, int take) with parameters [" + (skip + ("|" + (take + ("]"))))));
            }
            // The finally block below releases the connection whatever happens after this point.
            connection = CYVANIXDB.AcquireDBReadConnection();
            string customerDynamicQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer\" x where x.\"_pc\" <> 'N'";
            
            // The start-at row number in the SQL is one-based, while skip counts rows to pass
            // over. So skip 0 becomes start at 1, and skip 20 with take 10 yields rows 21 to 30.
            skip += 1;
            
            // Example: take 10 and skip 20 (now 21) give "select top 10 start at 21 " followed by
            // the column list, the table and the filter.
            customerDynamicQuery = ("select top " + (take + (" start at " + (skip + (" " + customerDynamicQuery)))));
            global::Sybase.Collections.GenericList<WELRANO_CUSTOMER> resultList = new global::Sybase.Collections.GenericList<WELRANO_CUSTOMER>();
            // Rows are appended to resultList in place. The incremented skip and the take are
            // handed over alongside a query that already embeds them.
            global::Sybase.Persistence.AbstractEntity.FindWithoutParameters<WELRANO_CUSTOMER>(connection, skip, take, resultList, customerDynamicQuery, typeof(WELRANO_CUSTOMER));
            if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                global::Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> getPendingObjects(int skip, int take) with result count [" + (resultList.Size() + "]"), "End WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> getPendingObjects(int skip, int take) with parameters [" + (skip + ("|" + (take + ("] with result count [" + (resultList.Size() + "]"))))));
            }
            // Returned from inside try, so the finally still releases the connection after the
            // list is built.
            return resultList;
        }
        catch (global::Sybase.Persistence.PersistenceException) {
            // Persistence errors are rethrown unchanged with their original stack, and the finally
            // block then releases the connection.
            throw;
        }
        finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    /// <summary>
    /// Fetches every row the paged overload would match, starting from the first and capped at
    /// 1000000.
    /// </summary>
    public static global::Sybase.Collections.GenericList<WELRANO_CUSTOMER> GetPendingObjects() {
        return WELRANO_CUSTOMER.GetPendingObjects(0, 1000000);
    }
    /// <summary>
    /// Works like the paged overload above, but filters on an exact _pc value bound as a parameter
    /// and reads the rows itself instead of using the shared finder. Any System.Data.DataException
    /// is wrapped in a PersistenceException with code 21012. The connection is released only if it
    /// was acquired.
    /// </summary>
    public static global::Sybase.Collections.GenericList<WELRANO_CUSTOMER> GetPendingObjects(char pendingChange, int skip, int take) {
        
        // Converted to the one-based start-at row before the query is built, as in the overload
        // above: skip 0 reads from row 1.
        skip += 1;
        global::Sybase.Collections.GenericList<WELRANO_CUSTOMER> resultList = new global::Sybase.Collections.GenericList<WELRANO_CUSTOMER>();
        global::System.Data.IDataReader reader = null;
        // Counts rows as they are bound; the total is passed to ReaderUtil.Close when the reader
        // is closed.
        int readCount = 0;
        global::Sybase.Persistence.ConnectionWrapper connection = null;
        try {
            connection = CYVANIXDB.AcquireDBReadConnection();
            string customerDynamicQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer\" x where x.\"_pc\" = ?";
            customerDynamicQuery = ("select top " + (take + (" start at " + (skip + (" " + customerDynamicQuery)))));
            using (global::System.Data.IDbCommand statement = global::com.sybase.afx.db.CommandUtil.CreateCommand(connection, customerDynamicQuery)) {
                // Fills the single ? placeholder with pendingChange as a character, so the value
                // is bound rather than spliced into the SQL text.
                global::com.sybase.afx.db.CommandUtil.SetChar(connection.GetConnectionProfile(), statement, "pendingChange", pendingChange);
                using (reader = statement.ExecuteReader()) {
                    // The profile is fetched once and reused for every Read, every Bind and the
                    // final Close.
                    global::Sybase.Persistence.ConnectionProfile connectionProfile = connection.GetConnectionProfile();
                    while (global::com.sybase.afx.db.ReaderUtil.Read(connectionProfile, reader)) {
                        // Each row becomes a fresh instance filled by Bind from the reader's
                        // current row. An empty result leaves resultList empty, not null.
                        WELRANO_CUSTOMER instance = new WELRANO_CUSTOMER();
                        instance.Bind(connectionProfile, reader);
                        readCount++;
                        resultList.Add(instance);
                    }
                    // Closing goes through ReaderUtil with the row count before the using block
                    // disposes the reader.
                    if(reader != null)
                        global::com.sybase.afx.db.ReaderUtil.Close(connectionProfile, reader, readCount);
                    if (statement != null) statement.Dispose();
                }
            }
            customerDynamicQuery = null;
        }
        catch (global::System.Data.DataException ex) {
            // Wraps driver-level failures so callers need only catch PersistenceException. The
            // original exception is kept both as the inner exception and as the message text.
            throw new global::Sybase.Persistence.PersistenceException(21012, ex.ToString(),(System.Exception) ex);
        }
        finally {
            if (connection != null) {
                CYVANIXDB.ReleaseDBConnection(); 
            }
        }
        // Reached only after the finally has released the connection; an exception from the query
        // skips this line.
        return resultList;
    }
    public static global::Sybase.Collections.GenericList<WELRANO_CUSTOMER> GetPendingObjects(char pendingChange) {
        // Returns every row with the given pending-change character, starting from the first and
        // capped at 1000000.
        return WELRANO_CUSTOMER.GetPendingObjects(pendingChange, 0, 1000000);
    }
    /// <summary>
    /// Returns a page of rows whose _rp column is non-zero and that either have pending set to 1 or
    /// have no row with the same cj in the _os table. Paging, tracing, error handling and
    /// connection release follow the first GetPendingObjects overload.
    /// </summary>
    public static global::Sybase.Collections.GenericList<WELRANO_CUSTOMER> GetReplayPendingObjects(int skip, int take) {
        global::Sybase.Persistence.ConnectionWrapper connection = null;
        try {
            if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                global::Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> getReplayPendingObjects(int skip, int take)", ("Begin WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> getReplayPendingObjects(int skip, int take) with parameters [" + (skip + ("|" + (take + ("]"))))));
            }
            connection = CYVANIXDB.AcquireDBReadConnection();
            string customerDynamicQuery = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"_rp\" != 0)";
            
            // One-based start-at row, as in GetPendingObjects: skip 0 reads from row 1.
            skip += 1;
            
            customerDynamicQuery = ("select top " + (take + (" start at " + (skip + (" " + customerDynamicQuery)))));
            global::Sybase.Collections.GenericList<WELRANO_CUSTOMER> resultList = new global::Sybase.Collections.GenericList<WELRANO_CUSTOMER>();
            // Uses the same finder as GetPendingObjects, and rows are appended to resultList.
            global::Sybase.Persistence.AbstractEntity.FindWithoutParameters<WELRANO_CUSTOMER>(connection, skip, take, resultList, customerDynamicQuery, typeof(WELRANO_CUSTOMER));
            if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                global::Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> getReplayPendingObjects(int skip, int take) with result count [" + (resultList.Size() + "]"), "End WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> getReplayPendingObjects(int skip, int take) with parameters [" + (skip + ("|" + (take + ("] with result count [" + (resultList.Size() + "]"))))));
            }
            return resultList;
        }
        catch (global::Sybase.Persistence.PersistenceException) {
            throw;
        }
        finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    /// <summary>
    /// Returns all replay-pending rows, starting from the first and capped at 1000000.
    /// </summary>
    public static global::Sybase.Collections.GenericList<WELRANO_CUSTOMER> GetReplayPendingObjects() {
        return WELRANO_CUSTOMER.GetReplayPendingObjects(0, 1000000);
    }
    /// <summary>
    /// Builds one subscription object per stored pull row that FindAll returns, copying only its
    /// partner id. With no stored rows the list is empty.
    /// </summary>
    public static global::Sybase.Collections.GenericList<global::CYVANIX.WELRANO_CUSTOMERSubscription> GetSubscriptions() {
        global::Sybase.Collections.GenericList<global::CYVANIX.WELRANO_CUSTOMERSubscription> subsList = new global::Sybase.Collections.GenericList<global::CYVANIX.WELRANO_CUSTOMERSubscription>();
        foreach (global::CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq sub in global::CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.FindAll()) {
            WELRANO_CUSTOMERSubscription subscription = new WELRANO_CUSTOMERSubscription();
            subscription.PARTNER_ID = sub.PARTNER_IDParam;
            subsList.Add(subscription);
        }
        return subsList;
    }
    
    /// <summary>
    /// Stores a pull row for the current sync username and the subscription's partner id, unless
    /// FindSub already finds one for that pair. Adding the same subscription twice therefore leaves
    /// a single row. Only the partner id is taken from the argument, and a null subscription throws
    /// when its PARTNER_ID is read for the trace or for the lookup.
    /// </summary>
    public static void AddSubscription(global::CYVANIX.WELRANO_CUSTOMERSubscription subscription) {
        string user = CYVANIXDB.GetSyncUsername();
        if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) global::Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_CUSTOMER -- void AddSubscription(CYVANIX.WELRANO_CUSTOMERSubscription subscription) [subscription=WELRANO_CUSTOMER|username=" + user + ("|PARTNER_ID=" + (subscription.PARTNER_ID + "]")));
        
        // The existence check runs first. Save runs only for a new pair, and the trace reports
        // which branch ran.
        if (global::CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.FindSub(user, subscription.PARTNER_ID) == null) {
            global::CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq pull = new global::CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq();
            pull.Username = user;
            pull.PARTNER_IDParam = subscription.PARTNER_ID;
            pull.Save();
            if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) global::Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_CUSTOMER -- void AddSubscription(CYVANIX.WELRANO_CUSTOMERSubscription subscription) [subscription=WELRANO_CUSTOMER|username=" + (user + " result [success]"));
        }
        else {
            if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) global::Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_CUSTOMER -- void AddSubscription(CYVANIX.WELRANO_CUSTOMERSubscription subscription) [subscription=WELRANO_CUSTOMER|username=" + (user + " result [subscription already exists]"));
        }
    }
    /// <summary>
    /// Deletes the pull row for the current sync username and the subscription's partner id. When
    /// FindSub finds none, nothing changes and the trace reports the subscription as not found.
    /// </summary>
    public static void RemoveSubscription(global::CYVANIX.WELRANO_CUSTOMERSubscription subscription) {
        string user = CYVANIXDB.GetSyncUsername();
        if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) global::Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_CUSTOMER -- void RemoveSubscription(CYVANIX.WELRANO_CUSTOMERSubscription subscription) [subscription=WELRANO_CUSTOMER|username=" + user + ("|PARTNER_ID=" + (subscription.PARTNER_ID + "]")));
        
        global::CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq pull =
            global::CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.FindSub(user, subscription.PARTNER_ID);
        if (pull != null) {
            pull.Delete();
            if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) global::Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_CUSTOMER -- void RemoveSubscription(CYVANIX.WELRANO_CUSTOMERSubscription subscription) [subscription=WELRANO_CUSTOMER|username=" + (user + " result [success]"));
        }
        else {
            if (global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) global::Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_CUSTOMER -- void RemoveSubscription(CYVANIX.WELRANO_CUSTOMERSubscription subscription) [subscription=WELRANO_CUSTOMER|username=" + (user + " result [subscription not found]"));
        }
    }
    
    /// <summary>
    /// Returns the cached synchronization parameters for the current sync username. It loads them
    /// with Find when nothing is cached or when the cached object names a different user. If Find
    /// returns nothing, or the cached object is deleted, a new unsaved instance replaces it.
    /// Locking on the type keeps concurrent callers from loading at the same moment, and the cached
    /// field is read again after the lock is released.
    /// </summary>
    [global::System.Obsolete("The method is obsolete.")]
    internal static WELRANO_CUSTOMERSynchronizationParameters GetSynchronizationParameters() {
        lock (typeof(WELRANO_CUSTOMER)) {
            // A cached object whose User_sp is null is kept even if the sync username has changed,
            // because the user comparison is skipped in that case.
            if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
                _sp = WELRANO_CUSTOMERSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
            }
            // Ensures a non-null result: a fresh parameters object is used when Find had none or
            // the cached one is deleted.
            if (_sp == null || _sp.IsDeleted) {
                _sp = new WELRANO_CUSTOMERSynchronizationParameters();
            }
        }
        return _sp;
    }
    
    /// <summary>
    /// Property form of GetSynchronizationParameters, so each read may reload or replace the cached
    /// object.
    /// </summary>
    public static CYVANIX.WELRANO_CUSTOMERSynchronizationParameters SynchronizationParameters {
        get {
            return GetSynchronizationParameters();
        }
    }
    /// <summary>
    /// Looks up log records by the entity name and this instance's key as rendered by KeyToString.
    /// </summary>
    public global::Sybase.Collections.GenericList<global::Sybase.Persistence.ILogRecord> GetLogRecords() {
        return LogRecordImpl.FindByEntity("WELRANO_CUSTOMER", this.KeyToString());
    }
    /// <summary>
    /// Names the last operation on this row. When a cvpOperation JSON is stored, it returns that
    /// JSON's cvp_name value. Otherwise the pending changes 'C', 'D' and 'U' map to create, delete
    /// and update, and any other pending-change character yields null.
    /// </summary>
    public string LastOperation { 
        get { 
            if (!this.CvpOperation.IsNull) {
                // The stored text is parsed as JSON and cast to an object, so text that is not a
                // JSON object throws here.
                global::com.sybase.afx.json.JsonObject jso = (global::com.sybase.afx.json.JsonObject)global::com.sybase.afx.json.JsonReader.Parse(this.__cvpOperation.Value);
                return (string) jso.Get("cvp_name");
            } else {
                if(base.PendingChange == 'C') {
                    return "create";
                }
                if(base.PendingChange == 'D') {
                    return "delete";
                }
                if(base.PendingChange == 'U') {
                    return "update";
                }
            }
            
            return null;
        } 
    }
    internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {
    }

    /// <summary>
    /// Public entry point for JSON deserialization; delegates to FromJSON.
    /// </summary>
    public static global::CYVANIX.WELRANO_CUSTOMER __fromJSON(object _json) {
        return WELRANO_CUSTOMER.FromJSON(_json);
    }

    /// <summary>
    /// Returns null for null input. Otherwise the argument is cast to JsonObject without a check,
    /// and its fields are copied into a new instance.
    /// </summary>
    internal static global::CYVANIX.WELRANO_CUSTOMER FromJSON(object _json) {
        if (_json == null) { return null; }
        WELRANO_CUSTOMER _custom0_ = new WELRANO_CUSTOMER();
        _custom0_._fromJSON((global::com.sybase.afx.json.JsonObject)_json);
        return _custom0_;
    }

    /// <summary>
    /// Copies each attribute from the JSON object straight into its backing field, without going
    /// through property setters. Five keys (CUSTOMER_ID, SALES_ORGANIZATION_ID,
    /// DISTRIBUTION_CHANNEL_ID, BUSINESS_SECTOR_ID, PARTNER_ID) use GetString, and the other
    /// attributes use nullable getters. Key names match those that _toJSON writes. cvpOperation and
    /// cvpOperationLobs are written by _toJSON but not read here; only their lengths are.
    /// </summary>
    internal void _fromJSON(global::com.sybase.afx.json.JsonObject _json) {

        __CUSTOMER_ID = _json.GetString("CUSTOMER_ID");

        __NAME_COMPANY = _json.GetNullableString("NAME_COMPANY");

        __CNPJ = _json.GetNullableString("CNPJ");

        __ADDRESS_COUNTRY = _json.GetNullableString("ADDRESS_COUNTRY");

        __ADDRESS_CITY = _json.GetNullableString("ADDRESS_CITY");

        __ADDRESS_ZIP_CODE = _json.GetNullableString("ADDRESS_ZIP_CODE");

        __ADDRESS_REGION_UF = _json.GetNullableString("ADDRESS_REGION_UF");

        __ADDRESS_STREET = _json.GetNullableString("ADDRESS_STREET");

        __ADDRESS_STREET_NUMBER = _json.GetNullableString("ADDRESS_STREET_NUMBER");

        __GROUP_ID = _json.GetNullableString("GROUP_ID");

        __PAYMENT_CONDITION_ID = _json.GetNullableString("PAYMENT_CONDITION_ID");

        __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");

        __DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");

        __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");

        __ICMS_TAX_PAY = _json.GetNullableString("ICMS_TAX_PAY");

        __CUSTOMER_RECEIVER_ID = _json.GetNullableString("CUSTOMER_RECEIVER_ID");

        __PARTNER_ID = _json.GetString("PARTNER_ID");

        __INDUSTRY_SECTOR = _json.GetNullableString("INDUSTRY_SECTOR");

        // Decimal attributes are read with GetNullableDecimal, matching the decimal values _toJSON
        // puts as they are.
        __CREDIT_LIMIT = _json.GetNullableDecimal("CREDIT_LIMIT");

        __CREDIT_USED = _json.GetNullableDecimal("CREDIT_USED");

        __CENTER_SUPPLIER_ID = _json.GetNullableString("CENTER_SUPPLIER_ID");

        __LAST_ORDER_ID = _json.GetNullableString("LAST_ORDER_ID");

        // Dates are read with GetNullableDate, while _toJSON writes them as strings through
        // DateUtil.ToString, so the two must agree on the date format.
        __LAST_ORDER_DATE = _json.GetNullableDate("LAST_ORDER_DATE");

        __LAST_ORDER_VALUE = _json.GetNullableDecimal("LAST_ORDER_VALUE");

        __LAST_INVOICE_DATE = _json.GetNullableDate("LAST_INVOICE_DATE");

        __LAST_INVOICE_ID = _json.GetNullableString("LAST_INVOICE_ID");

        __LAST_INVOICE_VALUE = _json.GetNullableDecimal("LAST_INVOICE_VALUE");

        __ST_GROUP = _json.GetNullableString("ST_GROUP");

        __SALES_OFFICE_ID = _json.GetNullableString("SALES_OFFICE_ID");

        __SALES_REGION_ID = _json.GetNullableString("SALES_REGION_ID");

        __SALES_GROUP_ID = _json.GetNullableString("SALES_GROUP_ID");

        __PHONE = _json.GetNullableString("PHONE");

        __EMAIL_PRINCIPAL = _json.GetNullableString("EMAIL_PRINCIPAL");

        __GROUP_PRICE_ID = _json.GetNullableString("GROUP_PRICE_ID");

        __PRICE_LIST_ID = _json.GetNullableString("PRICE_LIST_ID");

        __STATE_INSCRIPTION = _json.GetNullableString("STATE_INSCRIPTION");

        __ADDRESS_NEIGHBORHOOD = _json.GetNullableString("ADDRESS_NEIGHBORHOOD");

        __ADDRESS_LATITUDE = _json.GetNullableString("ADDRESS_LATITUDE");

        __ADDRESS_LONGITUDE = _json.GetNullableString("ADDRESS_LONGITUDE");

        __STATUS = _json.GetNullableString("STATUS");

        __FINANCIAL_BALANCE = _json.GetNullableDecimal("FINANCIAL_BALANCE");

        __HEADER_TEXT = _json.GetNullableString("HEADER_TEXT");

        __STATUS_DESC = _json.GetNullableString("STATUS_DESC");

        __STATUS_COLOR_HEX = _json.GetNullableString("STATUS_COLOR_HEX");

        __SALES_TEAM_ID = _json.GetNullableString("SALES_TEAM_ID");

        __CONTACT_ID = _json.GetNullableString("CONTACT_ID");

        __EMAIL_XML = _json.GetNullableString("EMAIL_XML");

        __NAME_BRAND = _json.GetNullableString("NAME_BRAND");

        __SUFRAMA = _json.GetNullableString("SUFRAMA");

        __SUFRAMA_VALIDITY = _json.GetNullableDate("SUFRAMA_VALIDITY");

        __ST_ESPECIAL_VALIDITY = _json.GetNullableDate("ST_ESPECIAL_VALIDITY");

        __IS_CONTRACT = _json.GetNullableString("IS_CONTRACT");

        __OBS_COMMERCIAL = _json.GetNullableString("OBS_COMMERCIAL");

        __MOBILE_ID = _json.GetNullableString("MOBILE_ID");

        __CONTRACT_LEVEL = _json.GetNullableString("CONTRACT_LEVEL");

        __PARTNER_RECOMPENSE_FACTOR = _json.GetNullableString("PARTNER_RECOMPENSE_FACTOR");

        __FIELD_AUX_1 = _json.GetNullableString("FIELD_AUX_1");

        __FIELD_AUX_2 = _json.GetNullableString("FIELD_AUX_2");

        __CLAS_CONTAB = _json.GetNullableString("CLAS_CONTAB");

        // Bookkeeping fields follow the entity attributes and are read with non-nullable getters.
        __pending =  _json.GetBoolean("pending");

        __pendingChange =  _json.GetChar("pendingChange");
        __replayPending =  _json.GetLong("replayPending");
        __replayFailure =  _json.GetLong("replayFailure");
        __surrogateKey =  _json.GetLong("surrogateKey");

        // The replay counter uses the short key _rc, the same key _toJSON writes.
        __replayCounter =  _json.GetLong("_rc");
        __disableSubmit =  _json.GetBoolean("disableSubmit");
        __cvpOperationLength =  _json.GetLong("cvpOperationLength");
        __cvpOperationLobsLength =  _json.GetLong("cvpOperationLobsLength");
        // _op sets at most one of the three state flags: 'C' marks new, 'U' dirty and 'D' deleted,
        // and any other character leaves all three false. _toJSON writes 'C' for new objects and
        // the pending-change character otherwise.
        char op = _json.GetChar("_op");
        _isNew = (op == 'C');
        _isDirty = (op == 'U');
        _isDeleted = (op == 'D');
    }
    
    /// <summary>
    /// Public serializer; gives the same output as ToJSON with its default flags.
    /// </summary>
    public static global::com.sybase.afx.json.JsonObject __toJSON(global::CYVANIX.WELRANO_CUSTOMER _object) {
        return ToJSON(_object);
    }

    
    /// <summary>
    /// Picks between ToJSON and ToJSONWithoutBigAttribute by the flag.
    /// </summary>
    public static global::com.sybase.afx.json.JsonObject __toJSON(global::CYVANIX.WELRANO_CUSTOMER _object, bool _includeBigAttribute) {
        if(_includeBigAttribute) {
            return ToJSON(_object);
        }
        return ToJSONWithoutBigAttribute(_object);
    }

    /// <summary>
    /// Forwards with no graph, no big attributes and no user attributes.
    /// </summary>
    internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(global::CYVANIX.WELRANO_CUSTOMER _object) {
        return ToJSON(_object, false, false, false);
    }

    /// <summary>
    /// Forwards with no graph and no big attributes, but keeps user attributes.
    /// </summary>
    internal static global::com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(global::CYVANIX.WELRANO_CUSTOMER _object) {
        return ToJSON(_object, false, false, true);
    }

    /// <summary>
    /// Default flags: no graph, with big attributes and user attributes included.
    /// </summary>
    internal static global::com.sybase.afx.json.JsonObject ToJSON(global::CYVANIX.WELRANO_CUSTOMER _object) {
        return ToJSON(_object, false, true, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(global::CYVANIX.WELRANO_CUSTOMER _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static global::com.sybase.afx.json.JsonObject ToJSON(global::CYVANIX.WELRANO_CUSTOMER _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    /// <summary>
    /// A null object gives null JSON; otherwise the flags are forwarded to the instance method.
    /// </summary>
    internal static global::com.sybase.afx.json.JsonObject ToJSON(global::CYVANIX.WELRANO_CUSTOMER _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        if (_object == null) { return null; }
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal global::com.sybase.afx.json.JsonObject _toJSON() {
        return _toJSON(false, true, true);
    }

    internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
        return _toJSON(__buildGraph, true, true);
    }

    /// <summary>
    /// Forwards with _isOldJson set to false.
    /// </summary>
    internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    /// <summary>
    /// Builds a new JsonObject with the operation marker first, then every entity attribute under
    /// its own name, then the bookkeeping fields. The marker is 'C' whenever IsNew is true, even if
    /// PendingChange holds another character, so a new object always reads back as new in
    /// _fromJSON.
    /// </summary>
    internal global::com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        global::com.sybase.afx.json.JsonObject _json = new global::com.sybase.afx.json.JsonObject();
        if (this.IsNew) {
            _json.Put("_op", 'C');
        }
        else {
            _json.Put("_op", PendingChange);
        }

        _json.Put("CUSTOMER_ID", CUSTOMER_ID);
        _json.Put("NAME_COMPANY", NAME_COMPANY);
        _json.Put("CNPJ", CNPJ);
        _json.Put("ADDRESS_COUNTRY", ADDRESS_COUNTRY);
        _json.Put("ADDRESS_CITY", ADDRESS_CITY);
        _json.Put("ADDRESS_ZIP_CODE", ADDRESS_ZIP_CODE);
        _json.Put("ADDRESS_REGION_UF", ADDRESS_REGION_UF);
        _json.Put("ADDRESS_STREET", ADDRESS_STREET);
        _json.Put("ADDRESS_STREET_NUMBER", ADDRESS_STREET_NUMBER);
        _json.Put("GROUP_ID", GROUP_ID);
        _json.Put("PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
        _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
        _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
        _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
        _json.Put("ICMS_TAX_PAY", ICMS_TAX_PAY);
        _json.Put("CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
        _json.Put("PARTNER_ID", PARTNER_ID);
        _json.Put("INDUSTRY_SECTOR", INDUSTRY_SECTOR);
        _json.Put("CREDIT_LIMIT", CREDIT_LIMIT);
        _json.Put("CREDIT_USED", CREDIT_USED);
        _json.Put("CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
        _json.Put("LAST_ORDER_ID", LAST_ORDER_ID);
        // Dates are written as strings via DateUtil.ToString, while decimals and other values are
        // put as they are.
        _json.Put("LAST_ORDER_DATE", global::com.sybase.afx.util.DateUtil.ToString(LAST_ORDER_DATE));
        _json.Put("LAST_ORDER_VALUE", LAST_ORDER_VALUE);
        _json.Put("LAST_INVOICE_DATE", global::com.sybase.afx.util.DateUtil.ToString(LAST_INVOICE_DATE));
        _json.Put("LAST_INVOICE_ID", LAST_INVOICE_ID);
        _json.Put("LAST_INVOICE_VALUE", LAST_INVOICE_VALUE);
        _json.Put("ST_GROUP", ST_GROUP);
        _json.Put("SALES_OFFICE_ID", SALES_OFFICE_ID);
        _json.Put("SALES_REGION_ID", SALES_REGION_ID);
        _json.Put("SALES_GROUP_ID", SALES_GROUP_ID);
        _json.Put("PHONE", PHONE);
        _json.Put("EMAIL_PRINCIPAL", EMAIL_PRINCIPAL);
        _json.Put("GROUP_PRICE_ID", GROUP_PRICE_ID);
        _json.Put("PRICE_LIST_ID", PRICE_LIST_ID);
        _json.Put("STATE_INSCRIPTION", STATE_INSCRIPTION);
        _json.Put("ADDRESS_NEIGHBORHOOD", ADDRESS_NEIGHBORHOOD);
        _json.Put("ADDRESS_LATITUDE", ADDRESS_LATITUDE);
        _json.Put("ADDRESS_LONGITUDE", ADDRESS_LONGITUDE);
        _json.Put("STATUS", STATUS);
        _json.Put("FINANCIAL_BALANCE", FINANCIAL_BALANCE);
        _json.Put("HEADER_TEXT", HEADER_TEXT);
        _json.Put("STATUS_DESC", STATUS_DESC);
        _json.Put("STATUS_COLOR_HEX", STATUS_COLOR_HEX);
        _json.Put("SALES_TEAM_ID", SALES_TEAM_ID);
        _json.Put("CONTACT_ID", CONTACT_ID);
        _json.Put("EMAIL_XML", EMAIL_XML);
        _json.Put("NAME_BRAND", NAME_BRAND);
        _json.Put("SUFRAMA", SUFRAMA);
        _json.Put("SUFRAMA_VALIDITY", global::com.sybase.afx.util.DateUtil.ToString(SUFRAMA_VALIDITY));
        _json.Put("ST_ESPECIAL_VALIDITY", global::com.sybase.afx.util.DateUtil.ToString(ST_ESPECIAL_VALIDITY));
        _json.Put("IS_CONTRACT", IS_CONTRACT);
        _json.Put("OBS_COMMERCIAL", OBS_COMMERCIAL);
        _json.Put("MOBILE_ID", MOBILE_ID);
        _json.Put("CONTRACT_LEVEL", CONTRACT_LEVEL);
        _json.Put("PARTNER_RECOMPENSE_FACTOR", PARTNER_RECOMPENSE_FACTOR);
        _json.Put("FIELD_AUX_1", FIELD_AUX_1);
        _json.Put("FIELD_AUX_2", FIELD_AUX_2);
        _json.Put("CLAS_CONTAB", CLAS_CONTAB);
        _json.Put("pending", Pending);
        _json.Put("pendingChange", PendingChange);
        _json.Put("replayPending", ReplayPending);
        _json.Put("replayFailure", ReplayFailure);
        // The operation payloads are written here along with their lengths; _fromJSON reads back
        // only the lengths.
        _json.Put("cvpOperation", CvpOperation);
        _json.Put("cvpOperationLobs", CvpOperationLobs);
        _json.Put("surrogateKey", SurrogateKey);
        // Written under _rc, the key _fromJSON reads.
        _json.Put("_rc", ReplayCounter);
        _json.Put("disableSubmit", DisableSubmit);
        _json.Put("cvpOperationLength", CvpOperationLength);
        _json.Put("cvpOperationLobsLength", CvpOperationLobsLength);

        return _json;
    }

    /// <summary>
    /// Public entry point for turning a JSON array into a list; delegates to FromJSONList.
    /// </summary>
    public static global::Sybase.Collections.GenericList<global::CYVANIX.WELRANO_CUSTOMER> __fromJSONList(object __array) {
        return WELRANO_CUSTOMER.FromJSONList(__array);
    }

}
}
