/*
 * Adds finders, pending-change queries, pull-subscription handling and JSON helpers to the
 * WELRANO_ORDER entity, working over the local table "cyvanix_1_5_0_0_welrano_order". Each finder
 * takes a read connection from CYVANIXDB, builds a select with a "select top N start at M" prefix
 * from a 0-based skip, binds each row into a new entity, and gives the connection back in a
 * finally block. Pull subscriptions are stored as WELRANO_ORDER_pull_pq rows looked up by
 * username, TYPE_SYNC and PARTNER_ID through FindSub before they are saved or deleted, and
 * GetSubscriptions maps them to WELRANO_ORDERSubscription values. Synchronization parameters are
 * cached in the shared static _sp field, reloaded under a lock on the type when the sync username
 * changes. LastOperation and FromJSON read an entity's pending operation or build an entity from
 * parsed JSON.
 */
namespace CYVANIX
{
    using Sybase.Collections;
    using System;
    using Sybase.Persistence;
    using System.Data;
    using Sybase.Reflection;
    using Sybase.Mobile.Util.APITrace;
    using com.sybase.afx.db;
    using System.Threading;
    using com.sybase.afx.json;
    using CYVANIX.intrnl;

    public partial class WELRANO_ORDER : AbstractEntity , IMobileBusinessObject
    {

        /// <summary>
        /// Returns one page of rows whose column "r" equals PARTNER_ID, limited to rows with
        /// pending = 1 or rows whose dc value has no matching row in the "_os" table. skip is
        /// 0-based and take is the page size: for skip 20 and take 10 the prefix becomes "select
        /// top 10 start at 21", which gives matching rows 21 to 30. When nothing matches, the
        /// result is an empty list, not null.
        /// </summary>
        public static GenericList<WELRANO_ORDER> FindByPARTNER_ID_INDEX(string PARTNER_ID, int skip, int take)
        {
            // SQL "start at" counts from 1, so a caller's skip of 0 must become 1 for the page to
            // begin at the first row.
            skip = skip + 1; // convert to 1-based
            GenericList<WELRANO_ORDER> resultSet = new GenericList<WELRANO_ORDER>();
            // reader, count and _conn are declared outside the try so that the loop, the close
            // call and the finally block can all use them.
            IDataReader reader = null; int count = 0; ConnectionWrapper _conn = null;
            try {
                    _conn = CYVANIXDB.AcquireDBReadConnection();
                    // The select list starts with a space and has no select keyword, because the
                    // paging prefix is placed in front of it on the next line.
                    string query = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"r\" = ?)";
                    // take and skip are joined into the text as integers, while PARTNER_ID is
                    // passed separately as a bound parameter.
                    query = "select top " + take + " start at " + skip + " " + query;
                    using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, query)) {
                        // Binds the single "?" placeholder of the where clause to PARTNER_ID.
                        CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                        using (reader = cmd.ExecuteReader()) {
                            ConnectionProfile _cp = _conn.GetConnectionProfile();
                            // Each row that is read becomes a fresh entity, filled by Bind from
                            // the current reader position. count tracks the rows so that
                            // ReaderUtil.Close receives the number read.
                            while (ReaderUtil.Read(_cp, reader)) {
                                WELRANO_ORDER entity = new WELRANO_ORDER();
                                entity.Bind(_cp, reader);
                                count++; resultSet.Add(entity);
                            }
                            if (reader != null) {
                                ReaderUtil.Close(_cp, reader, count);
                            }
                            if (cmd != null) { cmd.Dispose(); }
                        }
                    }
                    query = null;
            } catch (DataException e) {
                throw new PersistenceException(21012, e.ToString(), (Exception) e);
            } finally {
                // The connection is released only if it was acquired, so a failure inside
                // AcquireDBReadConnection triggers no release.
                if (_conn != null) { CYVANIXDB.ReleaseDBConnection(); }
            }
            return resultSet;
        }

        /// <summary>
        /// Unpaged form that uses skip 0 and take 1000000, so at most the first million matching
        /// rows are returned.
        /// </summary>
        public static GenericList<WELRANO_ORDER> FindByPARTNER_ID_INDEX(string PARTNER_ID)
        {
            return FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000);
        }
        /// <summary>
        /// Works like the PARTNER_ID finder, with the same pending and "_os" condition and the same
        /// paging, but compares column "t" with MOBILE_ID.
        /// </summary>
        public static GenericList<WELRANO_ORDER> FindByMOBILE_ID_INDEX(string MOBILE_ID, int skip, int take)
        {
            skip = skip + 1; // convert to 1-based
            GenericList<WELRANO_ORDER> resultSet = new GenericList<WELRANO_ORDER>();
            IDataReader reader = null; int count = 0; ConnectionWrapper _conn = null;
            try {
                    _conn = CYVANIXDB.AcquireDBReadConnection();
                    string query = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"t\" = ?)";
                    query = "select top " + take + " start at " + skip + " " + query;
                    using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, query)) {
                        // The parameter name given to SetString is "MOBILE_ID", which binds the
                        // one "?" in this query.
                        CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID);
                        using (reader = cmd.ExecuteReader()) {
                            ConnectionProfile _cp = _conn.GetConnectionProfile();
                            while (ReaderUtil.Read(_cp, reader)) {
                                WELRANO_ORDER entity = new WELRANO_ORDER();
                                entity.Bind(_cp, reader);
                                count++; resultSet.Add(entity);
                            }
                            if (reader != null) {
                                ReaderUtil.Close(_cp, reader, count);
                            }
                            if (cmd != null) { cmd.Dispose(); }
                        }
                    }
                    query = null;
            } catch (DataException e) {
                throw new PersistenceException(21012, e.ToString(), (Exception) e);
            } finally {
                if (_conn != null) { CYVANIXDB.ReleaseDBConnection(); }
            }
            return resultSet;
        }

        /// <summary>
        /// Unpaged form: skip 0 and take 1000000.
        /// </summary>
        public static GenericList<WELRANO_ORDER> FindByMOBILE_ID_INDEX(string MOBILE_ID)
        {
            return FindByMOBILE_ID_INDEX(MOBILE_ID, 0, 1000000);
        }
        /// <summary>
        /// Entry point that does not synchronize. It records or updates the pull subscription
        /// locally, never calls Synchronize, and skips the RemoteId check.
        /// </summary>
        internal static void Subscribe_pull(string _username, string TYPE_SYNC, string PARTNER_ID)
        {
            Subscribe_pull(false, _username, TYPE_SYNC, PARTNER_ID);
        }

        /// <summary>
        /// Finds the subscription for the three values. A missing or deleted one is replaced by a
        /// new row owned by _username. The two parameters are then assigned, and Save runs only
        /// when IsDirty or IsNew reports a change.
        /// </summary>
        private static void Subscribe_pull(bool _sync, string _username, string TYPE_SYNC, string PARTNER_ID)
        {
            WELRANO_ORDER_pull_pq subscription = WELRANO_ORDER_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
            if (subscription == null || subscription.IsDeleted)
            {
                // Username is set only on a new row, and the two parameter values are assigned
                // right after, whichever branch ran.
                subscription = new WELRANO_ORDER_pull_pq();
                subscription.Username = _username;
            }
            subscription.TYPE_SYNCParam = TYPE_SYNC;
            subscription.PARTNER_IDParam = PARTNER_ID;
            if (subscription.IsDirty || subscription.IsNew) 
            {
                subscription.Save();
                // When _sync is true, a save is followed by Synchronize("SyncOrder") and a fresh
                // FindSub, so the RemoteId test below sees the row as it stands after the sync.
                if ( _sync )
                {
                    CYVANIXDB.Synchronize("SyncOrder");
                    subscription = WELRANO_ORDER_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
                }
            }
            // When _sync is true, the row must have a RemoteId by this point, or
            // SynchronizeRequiredException 23501 is thrown. If nothing was saved, this test uses
            // the row as found, with no sync run.
            if ( _sync && subscription.RemoteId == null )
            {
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
        }

        /// <summary>
        /// Deletes every row that FindAll returns, with no filter by username. An empty result does
        /// nothing.
        /// </summary>
        internal static void Unsubscribe_all_pull()
        {
            GenericList<WELRANO_ORDER_pull_pq> pulls = WELRANO_ORDER_pull_pq.FindAll();
            foreach (WELRANO_ORDER_pull_pq subscription in pulls)
            {
                subscription.Delete();
            }
        }

            /// <summary>
            /// Returns a page of rows whose "_pc" column holds any value other than 'N'. When
            /// APITrace is enabled, a trace entry is written before and after the query.
            /// </summary>
            public static GenericList<WELRANO_ORDER> GetPendingObjects(int skip, int take)
            {
                ConnectionWrapper _conn = null;
                try {
                    if (APITrace.IsEnabled)
                        APITrace.Log("Begin WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> getPendingObjects(int skip, int take)",
                            "Begin WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                    // The connection is acquired after the Begin trace, so the trace is written
                    // even if acquisition then fails.
                    _conn = CYVANIXDB.AcquireDBReadConnection();
                    string query = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_order\" x where x.\"_pc\" <> 'N'";
                    // skip is incremented after the Begin trace and before the End trace. For skip
                    // 0 and take 10, the logs show "0|10" and then "1|10".
                    skip = skip + 1;
                    query = "select top " + take + " start at " + skip + " " + query;
                    GenericList<WELRANO_ORDER> resultSet = new GenericList<WELRANO_ORDER>();
                    // FindWithoutParameters receives the finished paged query and the already
                    // 1-based skip, and fills resultSet in place.
                    FindWithoutParameters<WELRANO_ORDER>(_conn, skip, take, resultSet, query, typeof(WELRANO_ORDER));
                    if (APITrace.IsEnabled)
                        APITrace.Log("End WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> getPendingObjects(int skip, int take) with result count [" + resultSet.Size() + "]",
                            "End WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + resultSet.Size() + "]");
                    return resultSet;
                } catch (PersistenceException) {
                    throw;
                } finally {
                    // Release is not guarded by a null check on _conn here, so it runs on every
                    // exit path.
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            /// <summary>
            /// Unpaged form: skip 0 and take 1000000.
            /// </summary>
            public static GenericList<WELRANO_ORDER> GetPendingObjects()
            {
                return GetPendingObjects(0, 1000000);
            }
            /// <summary>
            /// Like GetPendingObjects(int, int), but "_pc" must equal pendingChange exactly, bound
            /// through SetChar: for 'C', only rows with "_pc" = 'C' come back. This overload writes
            /// no trace, wraps DataException as 21012, and releases the connection only if it was
            /// acquired.
            /// </summary>
            public static GenericList<WELRANO_ORDER> GetPendingObjects(char pendingChange, int skip, int take)
            {
                skip = skip + 1; // convert to 1-based
                GenericList<WELRANO_ORDER> resultSet = new GenericList<WELRANO_ORDER>();
                IDataReader reader = null; int count = 0; ConnectionWrapper _conn = null;
                try {
                        _conn = CYVANIXDB.AcquireDBReadConnection();
                        // The single "?" compares with "=", unlike the "<> 'N'" test in the
                        // overload without a character argument.
                        string query = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_order\" x where x.\"_pc\" = ?";
                        query = "select top " + take + " start at " + skip + " " + query;
                        using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, query)) {
                            CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", pendingChange);
                            using (reader = cmd.ExecuteReader()) {
                                ConnectionProfile _cp = _conn.GetConnectionProfile();
                                while (ReaderUtil.Read(_cp, reader)) {
                                    WELRANO_ORDER entity = new WELRANO_ORDER();
                                    entity.Bind(_cp, reader);
                                    count++; resultSet.Add(entity);
                                }
                                if (reader != null) {
                                    ReaderUtil.Close(_cp, reader, count);
                                }
                                if (cmd != null) { cmd.Dispose(); }
                            }
                        }
                        query = null;
                } catch (DataException e) {
                    throw new PersistenceException(21012, e.ToString(), (Exception) e);
                } finally {
                    if (_conn != null) { CYVANIXDB.ReleaseDBConnection(); }
                }
                return resultSet;
            }
            /// <summary>
            /// Unpaged form: skip 0 and take 1000000.
            /// </summary>
            public static GenericList<WELRANO_ORDER> GetPendingObjects(char pendingChange)
            {
                return GetPendingObjects(pendingChange, 0, 1000000);
            }
            /// <summary>
            /// Applies the finders' pending and "_os" condition together with "_rp" != 0. Paging,
            /// tracing and connection release follow GetPendingObjects(int, int).
            /// </summary>
            public static GenericList<WELRANO_ORDER> GetReplayPendingObjects(int skip, int take)
            {
                ConnectionWrapper _conn = null;
                try {
                    if (APITrace.IsEnabled)
                        APITrace.Log("Begin WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> getReplayPendingObjects(int skip, int take)",
                            "Begin WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                    _conn = CYVANIXDB.AcquireDBReadConnection();
                    // The where clause has no "?" placeholder, which is why FindWithoutParameters
                    // can run it with no binding.
                    string query = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_order\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"_rp\" != 0)";
                    skip = skip + 1;
                    query = "select top " + take + " start at " + skip + " " + query;
                    GenericList<WELRANO_ORDER> resultSet = new GenericList<WELRANO_ORDER>();
                    FindWithoutParameters<WELRANO_ORDER>(_conn, skip, take, resultSet, query, typeof(WELRANO_ORDER));
                    if (APITrace.IsEnabled)
                        APITrace.Log("End WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> getReplayPendingObjects(int skip, int take) with result count [" + resultSet.Size() + "]",
                            "End WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + resultSet.Size() + "]");
                    return resultSet;
                } catch (PersistenceException) {
                    throw;
                } finally {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            /// <summary>
            /// Unpaged form: skip 0 and take 1000000.
            /// </summary>
            public static GenericList<WELRANO_ORDER> GetReplayPendingObjects()
            {
                return GetReplayPendingObjects(0, 1000000);
            }

            /// <summary>
            /// Builds one WELRANO_ORDERSubscription for each stored pull row, copying TYPE_SYNC and
            /// PARTNER_ID. The row's Username is not copied, and FindAll is not filtered by user.
            /// Each call creates new objects, so changing them leaves the stored rows untouched.
            /// </summary>
            public static GenericList<WELRANO_ORDERSubscription> GetSubscriptions() 
            {
                GenericList<WELRANO_ORDERSubscription> subscriptions = new GenericList<WELRANO_ORDERSubscription>();
                GenericList<WELRANO_ORDER_pull_pq> pulls = WELRANO_ORDER_pull_pq.FindAll();
                foreach (WELRANO_ORDER_pull_pq pull in pulls)
                {
                    WELRANO_ORDERSubscription s = new WELRANO_ORDERSubscription();
                    s.TYPE_SYNC = pull.TYPE_SYNCParam;
                    s.PARTNER_ID = pull.PARTNER_IDParam;
                    subscriptions.Add(s);
                }
                return subscriptions;
            }

            /// <summary>
            /// Creates and saves a pull row for the current sync username and the subscription's
            /// two values, but only when FindSub returns null. An existing row is left as it is and
            /// only traced. Unlike Subscribe_pull, this method does not check IsDeleted and starts
            /// no synchronization.
            /// </summary>
            public static void AddSubscription(WELRANO_ORDERSubscription subscription) 
            {
                string currentUsername = CYVANIXDB.GetSyncUsername();
                if (APITrace.IsEnabled)
                    APITrace.Log("Begin CYVANIX.WELRANO_ORDER -- void AddSubscription(CYVANIX.WELRANO_ORDERSubscription subscription) [subscription=WELRANO_ORDER|username=" 
                                 + currentUsername + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
                // subscription is dereferenced here whether or not tracing is on, so a null
                // argument throws NullReferenceException.
                WELRANO_ORDER_pull_pq pull = WELRANO_ORDER_pull_pq.FindSub(currentUsername, subscription.TYPE_SYNC, subscription.PARTNER_ID);
                // Only a null lookup result leads to a new row. Any row that was found, whatever
                // its state, counts as already existing.
                if (pull == null) {
                    WELRANO_ORDER_pull_pq newPull = new WELRANO_ORDER_pull_pq();
                    newPull.Username = currentUsername;
                    newPull.TYPE_SYNCParam = subscription.TYPE_SYNC;
                    newPull.PARTNER_IDParam = subscription.PARTNER_ID;
                    newPull.Save();
                    if (APITrace.IsEnabled)
                        APITrace.Log("End CYVANIX.WELRANO_ORDER -- void AddSubscription(CYVANIX.WELRANO_ORDERSubscription subscription) [subscription=WELRANO_ORDER|username=" 
                                     + currentUsername + " result [success]");
                } else {
                    if (APITrace.IsEnabled)
                        APITrace.Log("End CYVANIX.WELRANO_ORDER -- void AddSubscription(CYVANIX.WELRANO_ORDERSubscription subscription) [subscription=WELRANO_ORDER|username=" 
                                     + currentUsername + " result [subscription already exists]");
                }
            }

            /// <summary>
            /// Deletes the pull row that matches the current sync username and the subscription's
            /// values. A missing row is only traced, and no exception is thrown.
            /// </summary>
            public static void RemoveSubscription(WELRANO_ORDERSubscription subscription) 
            {
                string currentUsername = CYVANIXDB.GetSyncUsername();
                if (APITrace.IsEnabled)
                    APITrace.Log("Begin CYVANIX.WELRANO_ORDER -- void RemoveSubscription(CYVANIX.WELRANO_ORDERSubscription subscription) [subscription=WELRANO_ORDER|username=" 
                                 + currentUsername + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
                WELRANO_ORDER_pull_pq pull = WELRANO_ORDER_pull_pq.FindSub(currentUsername, subscription.TYPE_SYNC, subscription.PARTNER_ID);
                // Delete runs only on a row that FindSub returned, so a subscription never stored
                // is a no-op apart from the trace.
                if (pull != null) {
                    pull.Delete();
                    if (APITrace.IsEnabled)
                        APITrace.Log("End CYVANIX.WELRANO_ORDER -- void RemoveSubscription(CYVANIX.WELRANO_ORDERSubscription subscription) [subscription=WELRANO_ORDER|username=" 
                                     + currentUsername + " result [success]");
                } else {
                    if (APITrace.IsEnabled)
                        APITrace.Log("End CYVANIX.WELRANO_ORDER -- void RemoveSubscription(CYVANIX.WELRANO_ORDERSubscription subscription) [subscription=WELRANO_ORDER|username=" 
                                     + currentUsername + " result [subscription not found]");
                }
            }

        /// <summary>
        /// Returns the cached static _sp, working under a Monitor lock on typeof(WELRANO_ORDER) so
        /// that concurrent callers cannot replace it at the same time. It reloads when nothing is
        /// cached, or when the cached User_sp is set and differs from the current sync username. A
        /// cached object whose User_sp is null is kept. Example: cached for "a", current user "b",
        /// so Find("b") runs; if that gives null or a deleted row, a new instance is cached.
        /// </summary>
        [Obsolete("The method is obsolete.")]
        internal static WELRANO_ORDERSynchronizationParameters GetSynchronizationParameters()
        {
            Type cls = typeof(WELRANO_ORDER);
            Monitor.Enter(cls);
            try {
                if (WELRANO_ORDER._sp == null || 
                    (WELRANO_ORDER._sp.User_sp != null && 
                     !CYVANIXDB.GetSyncUsername().Equals(WELRANO_ORDER._sp.User_sp)))
                {
                    WELRANO_ORDER._sp = WELRANO_ORDERSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }
                if (WELRANO_ORDER._sp == null || WELRANO_ORDER._sp.IsDeleted) {
                    // The new instance is only created and cached here. Nothing in this method
                    // saves it.
                    WELRANO_ORDER._sp = new WELRANO_ORDERSynchronizationParameters();
                }
            } finally {
                // Exit sits in finally so the lock is released even when Find or GetSyncUsername
                // throws.
                Monitor.Exit(cls);
            }
            return WELRANO_ORDER._sp;
        }

        /// <summary>
        /// Property form of the same lookup. Each get repeats the lock and the username check.
        /// </summary>
        public static WELRANO_ORDERSynchronizationParameters SynchronizationParameters {
          get {
              return GetSynchronizationParameters();
          }
        }

        /// <summary>
        /// Looks up log records by the entity name "WELRANO_ORDER" and by this instance's key as
        /// produced by KeyToString.
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords()
        {
            return LogRecordImpl.FindByEntity("WELRANO_ORDER", KeyToString());
        }

        /// <summary>
        /// A non-null CvpOperation takes precedence: its JSON text is parsed and the "cvp_name"
        /// member is returned. Otherwise PendingChange maps 'C' to "create", 'D' to "delete" and
        /// 'U' to "update", and any other value, such as 'N', gives null.
        /// </summary>
        public string LastOperation
        {
            get {
                if (!CvpOperation.IsNull) {
                    // The parse result is cast to JsonObject, so text that is not a JSON object
                    // throws InvalidCastException. The member is then cast to string through
                    // object.
                    return (string)(object)((JsonObject) JsonReader.Parse(__cvpOperation.Value)).Get("cvp_name");
                } else if (PendingChange == 'C') {
                    return "create";
                } else if (PendingChange == 'D') {
                    return "delete";
                } else if (PendingChange == 'U') {
                    return "update";
                } else {
                    return null;
                }
            }
        }

        internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
        {
        }

        /// <summary>
        /// Public wrapper that passes its argument straight to FromJSON.
        /// </summary>
        public static WELRANO_ORDER __fromJSON(Object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// A null argument returns null. Otherwise a new entity is filled by _fromJSON. The
        /// argument must be a JsonObject, or the cast throws InvalidCastException.
        /// </summary>
        internal static WELRANO_ORDER FromJSON(Object _json)
        {
            if (_json == null)  return null;
            WELRANO_ORDER obj = new WELRANO_ORDER();
            obj._fromJSON((JsonObject)_json);
            return obj;
        }
    }
}
