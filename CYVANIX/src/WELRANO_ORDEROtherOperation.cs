/*
 * Stores one order-operation entity in a local database and keeps track of its local changes that
 * have not yet been submitted. Bind reads nine decimal and date columns and the bookkeeping
 * columns up front. The string columns and the JSON-encoded header and list columns stay unloaded
 * until their getter first queries that one column. Create, Update and Delete each open a
 * transaction and write a row flagged pending, and a snapshot of the earlier state goes to the
 * "_os" table. SubmitPending replays the pending row and CancelPending removes it, while the JSON
 * methods convert entities and lists to and from JsonObject and JsonArray.
 */
using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Mobile;
using Sybase.Mobile.Util.APITrace;
using Sybase.Persistence;
using Sybase.Reflection;
using System;
using System.Data;
using CYVANIX.intrnl;
namespace CYVANIX
{
    /// <summary>
    /// Entity type whose equality and hashing rest on the surrogate key from _pk. Its static
    /// finders and pending-list queries all share one metadata instance and one callback handler.
    /// </summary>
    public class WELRANO_ORDEROtherOperation : AbstractEntity, IMobileBusinessObject
    {
        /// <summary>
        /// One metadata object shared by every instance. GetClassMetaData, GetMetaData and
        /// GetMetaClass all hand out this same reference.
        /// </summary>
        private static WELRANO_ORDEROtherOperationMetaData META_DATA = new WELRANO_ORDEROtherOperationMetaData();
        /// <summary>
        /// Decimal and date fields have no Valid flag because Bind always fills them from the eager
        /// select list; this one comes from ordinal 0.
        /// </summary>
        private decimal? __DISCOUNT_CUSTOMER = null;
        private string __CENTER_SUPPLIER_ID = null;
        /// <summary>
        /// Each Valid flag records whether the paired field already holds the stored value. Bind
        /// resets it to false, and the getter sets it after its one-column query, as does the
        /// setter. Update also scans these flags to choose between its short and full statements.
        /// </summary>
        private bool __CENTER_SUPPLIER_IDValid = false;
        private string __PRICE_LIST_ID = null;
        private bool __PRICE_LIST_IDValid = false;
        private string __CUSTOMER_RECEIVER_ID = null;
        private bool __CUSTOMER_RECEIVER_IDValid = false;
        private string __CUSTOMER_ID = null;
        private bool __CUSTOMER_IDValid = false;
        private string __TYPE_ORDER = null;
        private bool __TYPE_ORDERValid = false;
        private decimal? __DISCOUNT_PRICE_LIST = null;
        private string __TYPE_DOCUMENT = null;
        private bool __TYPE_DOCUMENTValid = false;
        private string __SHIPPING = null;
        private bool __SHIPPINGValid = false;
        private decimal? __DISCOUNT_PAYMENT_CONDITION = null;
        private string __DISTRIBUTION_CHANNEL_ID = null;
        private bool __DISTRIBUTION_CHANNEL_IDValid = false;
        private string __CREATED_BY = null;
        private bool __CREATED_BYValid = false;
        private string __ORDER_INTERNAL_NUMBER = null;
        private bool __ORDER_INTERNAL_NUMBERValid = false;
        private decimal? __DISCOUNT_BONUS = null;
        /// <summary>
        /// A structured value kept in the database as JSON text in column "p". The getter parses it
        /// the first time it is read.
        /// </summary>
        private WELRANO_ORDER_HEADER_INX __ORDER_HEADER_INX = null;
        private bool __ORDER_HEADER_INXValid = false;
        private string __ORDER_ID_REF = null;
        private bool __ORDER_ID_REFValid = false;
        private decimal? __DISCOUNT_FREE = null;
        private string __BUSINESS_SECTOR_ID = null;
        private bool __BUSINESS_SECTOR_IDValid = false;
        private decimal? __DISCOUNT_GROUP_PRICE = null;
        private string __REASON = null;
        private bool __REASONValid = false;
        private decimal? __SHIPPING_VALUE = null;
        private string __I_PACKAGE = JsonValue.GetNullableString("");
        private bool __I_PACKAGEValid = false;
        private DateTime? __DATE_CREATION = null;
        private string __PAYMENT_CONDITION_ID = null;
        private bool __PAYMENT_CONDITION_IDValid = false;
        private string __MOBILE_ID = null;
        private bool __MOBILE_IDValid = false;
        private string __SALES_ORGANIZATION_ID = null;
        private bool __SALES_ORGANIZATION_IDValid = false;
        private DateTime? __DATE_ESTIMATE_BILLING = null;
        private WELRANO_ORDER_HEADER_IN __ORDER_HEADER_IN = null;
        private bool __ORDER_HEADER_INValid = false;
        /// <summary>
        /// The list-typed fields are stored as JSON arrays in single columns and rebuilt through
        /// each element type's FromJSONList when first read.
        /// </summary>
        private GenericList<WELRANO_ORDER_CONDITIONS_IN> __ORDER_CONDITIONS_IN = null;
        private bool __ORDER_CONDITIONS_INValid = false;
        private GenericList<WELRANO_ORDER_SCHEDULES_INX> __ORDER_SCHEDULES_INX = null;
        private bool __ORDER_SCHEDULES_INXValid = false;
        private GenericList<WELRANO_ORDER_SCHEDULES_IN> __ORDER_SCHEDULES_IN = null;
        private bool __ORDER_SCHEDULES_INValid = false;
        private GenericList<WELRANO_ORDER_TEXT_IN> __ORDER_TEXT = null;
        private bool __ORDER_TEXTValid = false;
        private GenericList<WELRANO_ORDER_ITEMS_IN> __ORDER_ITEMS_IN = null;
        private bool __ORDER_ITEMS_INValid = false;
        private GenericList<WELRANO_ORDER_CONDITIONS_INX> __ORDER_CONDITIONS_INX = null;
        private bool __ORDER_CONDITIONS_INXValid = false;
        private GenericList<WELRANO_ORDER_PARTNERS> __ORDER_PARTNERS = null;
        private bool __ORDER_PARTNERSValid = false;
        private GenericList<WELRANO_ORDER_ITEMS_INX> __ORDER_ITEMS_INX = null;
        private bool __ORDER_ITEMS_INXValid = false;
        /// <summary>
        /// Cached big-string handles that CvpOperation and CvpOperationLobs build on first access.
        /// Create(true) resets both to null when it writes a pending row, so the next access builds
        /// a handle against the new row.
        /// </summary>
        private BigString __cvpOperation = null;
        private BigString __cvpOperationLobs = null;
        /// <summary>
        /// Surrogate key matched against column "bm" in every query. Zero means no key has been
        /// assigned yet, and _pk, Create(bool) and Internal_Create each replace zero with
        /// KeyGenerator.GenerateId().
        /// </summary>
        private long __id = 0L;
        /// <summary>
        /// Lengths of the two big-string columns as Bind read them (ordinals 16 and 17). They are
        /// exposed read-only and copied by CopyFlags.
        /// </summary>
        private long __cvpOperationLength = 0L;
        private long __cvpOperationLobsLength = 0L;
        /// <summary>
        /// Static, so one handler serves every instance. GetCallbackHandler installs a
        /// DefaultCallbackHandler lazily when none has been registered.
        /// </summary>
        private static ICallbackHandler _callbackHandler = null;
        /// <summary>
        /// Snapshot of the entity before its local pending change. __originalStateValid says
        /// whether the snapshot is resolved; while it is false, OriginalState and GetOriginalState
        /// look it up in the "_os" table (for pending entities) or settle on null.
        /// </summary>
        protected internal WELRANO_ORDEROtherOperation __originalState = null;
        private bool __originalStateValid = false;
        /// <summary>
        /// True only for instances that _find built from the "_os" table. Lazy getters then read
        /// from that table instead of the main one, and Refresh does nothing for such instances.
        /// </summary>
        private bool __isOsEntity = false;
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }
        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }
        /// <summary>
        /// Pairs this type's metadata with CYVANIXDB_RM.Instance through EntityClass.GetInstance,
        /// for callers that work with entities generically.
        /// </summary>
        public static EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }
        /// <summary>
        /// The setter marks the entity dirty only when the value really changes, judged by both
        /// HasValue and the value itself. Example: old null and new 0 both give 0 from
        /// GetValueOrDefault, but HasValue differs, so _isDirty becomes true; old 5.00 and new 5
        /// compare equal as decimals and leave it alone.
        /// </summary>
        public decimal? DISCOUNT_CUSTOMER
        {
            get
            {
                return __DISCOUNT_CUSTOMER;
            }
            set
            {
                decimal? o = __DISCOUNT_CUSTOMER;
                decimal? n = value;
                if (!(o.GetValueOrDefault() == n.GetValueOrDefault() && o.HasValue == n.HasValue))
                {
                    _isDirty = true;
                }
                __DISCOUNT_CUSTOMER = value;
            }
        }
        /// <summary>
        /// Lazily loaded string from column "b". A stored entity leaves Bind with this field null
        /// and invalid, so the first read runs a single-column query by key, and later reads return
        /// the cached value.
        /// </summary>
        public string CENTER_SUPPLIER_ID
        {
            get
            {
                // A new entity has no row yet, so its in-memory value is returned without
                // querying. A field already marked valid, whether loaded or assigned, also skips
                // the query.
                if (__CENTER_SUPPLIER_IDValid || _isNew)
                {
                    return __CENTER_SUPPLIER_ID;
                }
                try
                {
                    // The read connection is released in the finally block below, whether the
                    // query succeeds or throws.
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    // The filter takes the pending row for this key, or any row of the key when
                    // the "_os" table holds no snapshot for it. This is the same visibility rule
                    // that FindAll and the CvpOperation handle use.
                    String sql = "select x." + "\"b\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    // An instance loaded from the snapshot table reads its columns from that
                    // table, where the key alone selects the row.
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"b\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        // The parameter is called "id" but fills the single placeholder compared
                        // with column "bm", which Bind reads into __id.
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            // If no row matches, the field keeps its current value (null after
                            // Bind). It is still marked valid below, so the lookup is not
                            // repeated.
                            if (ReaderUtil.Read(profile, reader))
                            {
                                // Loading a stored value is not a user edit, so the dirty flag is
                                // saved before the assignment and restored after it.
                                bool oldIsDirty = _isDirty;
                                __CENTER_SUPPLIER_ID = ReaderUtil.GetNullableStringUL(profile, reader, "CENTER_SUPPLIER_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    // Database errors are wrapped in a PersistenceException with code 21012,
                    // keeping the original exception as the inner one.
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                // Reached only when the query did not throw. A failed read leaves the flag false,
                // so the next access tries the database again.
                __CENTER_SUPPLIER_IDValid = true;
                return __CENTER_SUPPLIER_ID;
            }
            set
            {
                // Assigning marks the field valid so the getter will not overwrite it from the
                // database. It always sets _isDirty, even when the new value equals the old one,
                // and it also makes the next Update use the full column list.
                __CENTER_SUPPLIER_IDValid = true;
                _isDirty = true;
                __CENTER_SUPPLIER_ID = value;
            }
        }
        /// <summary>
        /// Lazy string from column "c", loaded and cached exactly like CENTER_SUPPLIER_ID. Reading
        /// or assigning it is enough to switch Update to its full statement, because that choice
        /// rests on any Valid flag being set.
        /// </summary>
        public string PRICE_LIST_ID
        {
            get
            {
                if (__PRICE_LIST_IDValid || _isNew)
                {
                    return __PRICE_LIST_ID;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"c\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"c\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __PRICE_LIST_ID = ReaderUtil.GetNullableStringUL(profile, reader, "PRICE_LIST_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __PRICE_LIST_IDValid = true;
                return __PRICE_LIST_ID;
            }
            set
            {
                __PRICE_LIST_IDValid = true;
                _isDirty = true;
                __PRICE_LIST_ID = value;
            }
        }
        /// <summary>
        /// Lazy string from column "d". Each unloaded lazy property costs its own query on first
        /// read, so touching several of them on a stored entity issues several single-column
        /// selects.
        /// </summary>
        public string CUSTOMER_RECEIVER_ID
        {
            get
            {
                if (__CUSTOMER_RECEIVER_IDValid || _isNew)
                {
                    return __CUSTOMER_RECEIVER_ID;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"d\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"d\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __CUSTOMER_RECEIVER_ID = ReaderUtil.GetNullableStringUL(profile, reader, "CUSTOMER_RECEIVER_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __CUSTOMER_RECEIVER_IDValid = true;
                return __CUSTOMER_RECEIVER_ID;
            }
            set
            {
                __CUSTOMER_RECEIVER_IDValid = true;
                _isDirty = true;
                __CUSTOMER_RECEIVER_ID = value;
            }
        }
        /// <summary>
        /// Lazy string from column "e". For a new entity the getter just returns whatever was
        /// assigned, with no database access.
        /// </summary>
        public string CUSTOMER_ID
        {
            get
            {
                if (__CUSTOMER_IDValid || _isNew)
                {
                    return __CUSTOMER_ID;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"e\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"e\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __CUSTOMER_ID = ReaderUtil.GetNullableStringUL(profile, reader, "CUSTOMER_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __CUSTOMER_IDValid = true;
                return __CUSTOMER_ID;
            }
            set
            {
                __CUSTOMER_IDValid = true;
                _isDirty = true;
                __CUSTOMER_ID = value;
            }
        }
        /// <summary>
        /// Lazy string from column "f"; the query reads the "_os" table instead when this instance
        /// came from the snapshot table.
        /// </summary>
        public string TYPE_ORDER
        {
            get
            {
                if (__TYPE_ORDERValid || _isNew)
                {
                    return __TYPE_ORDER;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"f\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"f\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __TYPE_ORDER = ReaderUtil.GetNullableStringUL(profile, reader, "TYPE_ORDER", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __TYPE_ORDERValid = true;
                return __TYPE_ORDER;
            }
            set
            {
                __TYPE_ORDERValid = true;
                _isDirty = true;
                __TYPE_ORDER = value;
            }
        }
        /// <summary>
        /// Eager decimal bound from ordinal 1 (column "g"). It is always part of both Update
        /// statements, and the setter records a change only when the nullable value really differs.
        /// </summary>
        public decimal? DISCOUNT_PRICE_LIST
        {
            get
            {
                return __DISCOUNT_PRICE_LIST;
            }
            set
            {
                decimal? o = __DISCOUNT_PRICE_LIST;
                decimal? n = value;
                if (!(o.GetValueOrDefault() == n.GetValueOrDefault() && o.HasValue == n.HasValue))
                {
                    _isDirty = true;
                }
                __DISCOUNT_PRICE_LIST = value;
            }
        }
        /// <summary>
        /// Lazy string from column "h"; the dirty flag is preserved across its load so reading it
        /// does not trigger a later Update.
        /// </summary>
        public string TYPE_DOCUMENT
        {
            get
            {
                if (__TYPE_DOCUMENTValid || _isNew)
                {
                    return __TYPE_DOCUMENT;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"h\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"h\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __TYPE_DOCUMENT = ReaderUtil.GetNullableStringUL(profile, reader, "TYPE_DOCUMENT", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __TYPE_DOCUMENTValid = true;
                return __TYPE_DOCUMENT;
            }
            set
            {
                __TYPE_DOCUMENTValid = true;
                _isDirty = true;
                __TYPE_DOCUMENT = value;
            }
        }
        /// <summary>
        /// Lazy string from column "i". If no visible row exists for the key, the getter caches
        /// null and does not query again.
        /// </summary>
        public string SHIPPING
        {
            get
            {
                if (__SHIPPINGValid || _isNew)
                {
                    return __SHIPPING;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"i\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"i\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __SHIPPING = ReaderUtil.GetNullableStringUL(profile, reader, "SHIPPING", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __SHIPPINGValid = true;
                return __SHIPPING;
            }
            set
            {
                __SHIPPINGValid = true;
                _isDirty = true;
                __SHIPPING = value;
            }
        }
        /// <summary>
        /// Eager decimal from ordinal 2 (column "j"); comparing null with a value counts as a
        /// change, and comparing two nulls does not.
        /// </summary>
        public decimal? DISCOUNT_PAYMENT_CONDITION
        {
            get
            {
                return __DISCOUNT_PAYMENT_CONDITION;
            }
            set
            {
                decimal? o = __DISCOUNT_PAYMENT_CONDITION;
                decimal? n = value;
                if (!(o.GetValueOrDefault() == n.GetValueOrDefault() && o.HasValue == n.HasValue))
                {
                    _isDirty = true;
                }
                __DISCOUNT_PAYMENT_CONDITION = value;
            }
        }
        /// <summary>
        /// Lazy string from column "l", read only when the field is neither valid nor part of a new
        /// entity.
        /// </summary>
        public string DISTRIBUTION_CHANNEL_ID
        {
            get
            {
                if (__DISTRIBUTION_CHANNEL_IDValid || _isNew)
                {
                    return __DISTRIBUTION_CHANNEL_ID;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"l\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"l\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetNullableStringUL(profile, reader, "DISTRIBUTION_CHANNEL_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __DISTRIBUTION_CHANNEL_IDValid = true;
                return __DISTRIBUTION_CHANNEL_ID;
            }
            set
            {
                __DISTRIBUTION_CHANNEL_IDValid = true;
                _isDirty = true;
                __DISTRIBUTION_CHANNEL_ID = value;
            }
        }
        /// <summary>
        /// Lazy string from column "m"; assigning it always marks the entity dirty, unlike the
        /// decimal properties, which first compare.
        /// </summary>
        public string CREATED_BY
        {
            get
            {
                if (__CREATED_BYValid || _isNew)
                {
                    return __CREATED_BY;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"m\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"m\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __CREATED_BY = ReaderUtil.GetNullableStringUL(profile, reader, "CREATED_BY", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __CREATED_BYValid = true;
                return __CREATED_BY;
            }
            set
            {
                __CREATED_BYValid = true;
                _isDirty = true;
                __CREATED_BY = value;
            }
        }
        /// <summary>
        /// Lazy string from column "n", cached once loaded so repeated reads cost nothing.
        /// </summary>
        public string ORDER_INTERNAL_NUMBER
        {
            get
            {
                if (__ORDER_INTERNAL_NUMBERValid || _isNew)
                {
                    return __ORDER_INTERNAL_NUMBER;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"n\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"n\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __ORDER_INTERNAL_NUMBER = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_INTERNAL_NUMBER", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_INTERNAL_NUMBERValid = true;
                return __ORDER_INTERNAL_NUMBER;
            }
            set
            {
                __ORDER_INTERNAL_NUMBERValid = true;
                _isDirty = true;
                __ORDER_INTERNAL_NUMBER = value;
            }
        }
        /// <summary>
        /// Eager decimal from ordinal 3 (column "o"), written by both the short and full Update
        /// statements.
        /// </summary>
        public decimal? DISCOUNT_BONUS
        {
            get
            {
                return __DISCOUNT_BONUS;
            }
            set
            {
                decimal? o = __DISCOUNT_BONUS;
                decimal? n = value;
                if (!(o.GetValueOrDefault() == n.GetValueOrDefault() && o.HasValue == n.HasValue))
                {
                    _isDirty = true;
                }
                __DISCOUNT_BONUS = value;
            }
        }
        /// <summary>
        /// Lazy structured value stored as JSON text in column "p". The getter reads the text and
        /// rebuilds the object, and assigning it stores the new object and marks it valid.
        /// </summary>
        public WELRANO_ORDER_HEADER_INX ORDER_HEADER_INX
        {
            get
            {
                if (__ORDER_HEADER_INXValid || _isNew)
                {
                    return __ORDER_HEADER_INX;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"p\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"p\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_HEADER_INX", 0);
                                // A null column gives a null object; any other text goes through
                                // JsonReader.Parse and then WELRANO_ORDER_HEADER_INX.FromJSON.
                                // Exceptions from parsing are not DataException, so they propagate
                                // without wrapping, though the finally block still releases the
                                // connection.
                                __ORDER_HEADER_INX = jsonString == null ? null : WELRANO_ORDER_HEADER_INX.FromJSON(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_HEADER_INXValid = true;
                return __ORDER_HEADER_INX;
            }
            set
            {
                __ORDER_HEADER_INXValid = true;
                _isDirty = true;
                __ORDER_HEADER_INX = value;
            }
        }
        /// <summary>
        /// Lazy string from column "q"; its loader restores _isDirty after assignment so the load
        /// does not count as an edit.
        /// </summary>
        public string ORDER_ID_REF
        {
            get
            {
                if (__ORDER_ID_REFValid || _isNew)
                {
                    return __ORDER_ID_REF;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"q\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"q\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __ORDER_ID_REF = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_ID_REF", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_ID_REFValid = true;
                return __ORDER_ID_REF;
            }
            set
            {
                __ORDER_ID_REFValid = true;
                _isDirty = true;
                __ORDER_ID_REF = value;
            }
        }
        /// <summary>
        /// Eager decimal from ordinal 4 (column "r"), with the same change check on HasValue and
        /// value as the other decimals.
        /// </summary>
        public decimal? DISCOUNT_FREE
        {
            get
            {
                return __DISCOUNT_FREE;
            }
            set
            {
                decimal? o = __DISCOUNT_FREE;
                decimal? n = value;
                if (!(o.GetValueOrDefault() == n.GetValueOrDefault() && o.HasValue == n.HasValue))
                {
                    _isDirty = true;
                }
                __DISCOUNT_FREE = value;
            }
        }
        /// <summary>
        /// Lazy string from column "s", loaded from the main or the snapshot table depending on
        /// __isOsEntity.
        /// </summary>
        public string BUSINESS_SECTOR_ID
        {
            get
            {
                if (__BUSINESS_SECTOR_IDValid || _isNew)
                {
                    return __BUSINESS_SECTOR_ID;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"s\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"s\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __BUSINESS_SECTOR_ID = ReaderUtil.GetNullableStringUL(profile, reader, "BUSINESS_SECTOR_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __BUSINESS_SECTOR_IDValid = true;
                return __BUSINESS_SECTOR_ID;
            }
            set
            {
                __BUSINESS_SECTOR_IDValid = true;
                _isDirty = true;
                __BUSINESS_SECTOR_ID = value;
            }
        }
        /// <summary>
        /// Eager decimal from ordinal 5 (column "t").
        /// </summary>
        public decimal? DISCOUNT_GROUP_PRICE
        {
            get
            {
                return __DISCOUNT_GROUP_PRICE;
            }
            set
            {
                decimal? o = __DISCOUNT_GROUP_PRICE;
                decimal? n = value;
                if (!(o.GetValueOrDefault() == n.GetValueOrDefault() && o.HasValue == n.HasValue))
                {
                    _isDirty = true;
                }
                __DISCOUNT_GROUP_PRICE = value;
            }
        }
        /// <summary>
        /// Lazy string from column "u", cached after the first successful query.
        /// </summary>
        public string REASON
        {
            get
            {
                if (__REASONValid || _isNew)
                {
                    return __REASON;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"u\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"u\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __REASON = ReaderUtil.GetNullableStringUL(profile, reader, "REASON", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __REASONValid = true;
                return __REASON;
            }
            set
            {
                __REASONValid = true;
                _isDirty = true;
                __REASON = value;
            }
        }
        /// <summary>
        /// Eager decimal from ordinal 6 (column "v").
        /// </summary>
        public decimal? SHIPPING_VALUE
        {
            get
            {
                return __SHIPPING_VALUE;
            }
            set
            {
                decimal? o = __SHIPPING_VALUE;
                decimal? n = value;
                if (!(o.GetValueOrDefault() == n.GetValueOrDefault() && o.HasValue == n.HasValue))
                {
                    _isDirty = true;
                }
                __SHIPPING_VALUE = value;
            }
        }
        /// <summary>
        /// Lazy string from column "w". Bind resets it to null and invalid, like the other lazy
        /// strings.
        /// </summary>
        public string I_PACKAGE
        {
            get
            {
                if (__I_PACKAGEValid || _isNew)
                {
                    return __I_PACKAGE;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"w\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"w\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __I_PACKAGE = ReaderUtil.GetNullableStringUL(profile, reader, "I_PACKAGE", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __I_PACKAGEValid = true;
                return __I_PACKAGE;
            }
            set
            {
                __I_PACKAGEValid = true;
                _isDirty = true;
                __I_PACKAGE = value;
            }
        }
        /// <summary>
        /// Eager date from ordinal 7 (column "x"). It is written by both Update statements and
        /// turned into text through DateUtil.ToString for JSON.
        /// </summary>
        public DateTime? DATE_CREATION
        {
            get
            {
                return __DATE_CREATION;
            }
            set
            {
                DateTime? o = __DATE_CREATION;
                DateTime? n = value;
                // Dirty when nullness differs, or when both have values that differ. Example: null
                // to null leaves _isDirty unchanged, while a date to null sets it through the
                // HasValue check.
                if (o.HasValue != n.HasValue || (o.HasValue && o.GetValueOrDefault() != n.GetValueOrDefault()))
                {
                    _isDirty = true;
                }
                __DATE_CREATION = value;
            }
        }
        /// <summary>
        /// Lazy string from column "y", fetched by key on first read of a stored entity.
        /// </summary>
        public string PAYMENT_CONDITION_ID
        {
            get
            {
                if (__PAYMENT_CONDITION_IDValid || _isNew)
                {
                    return __PAYMENT_CONDITION_ID;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"y\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"y\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __PAYMENT_CONDITION_ID = ReaderUtil.GetNullableStringUL(profile, reader, "PAYMENT_CONDITION_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __PAYMENT_CONDITION_IDValid = true;
                return __PAYMENT_CONDITION_ID;
            }
            set
            {
                __PAYMENT_CONDITION_IDValid = true;
                _isDirty = true;
                __PAYMENT_CONDITION_ID = value;
            }
        }
        /// <summary>
        /// Lazy string from column "z"; its cached value survives until Bind or Refresh resets it.
        /// </summary>
        public string MOBILE_ID
        {
            get
            {
                if (__MOBILE_IDValid || _isNew)
                {
                    return __MOBILE_ID;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"z\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"z\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __MOBILE_ID = ReaderUtil.GetNullableStringUL(profile, reader, "MOBILE_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __MOBILE_IDValid = true;
                return __MOBILE_ID;
            }
            set
            {
                __MOBILE_IDValid = true;
                _isDirty = true;
                __MOBILE_ID = value;
            }
        }
        /// <summary>
        /// Lazy string from column "ba", with the same one-column query and valid-flag caching.
        /// </summary>
        public string SALES_ORGANIZATION_ID
        {
            get
            {
                if (__SALES_ORGANIZATION_IDValid || _isNew)
                {
                    return __SALES_ORGANIZATION_ID;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"ba\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"ba\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                __SALES_ORGANIZATION_ID = ReaderUtil.GetNullableStringUL(profile, reader, "SALES_ORGANIZATION_ID", 0);
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __SALES_ORGANIZATION_IDValid = true;
                return __SALES_ORGANIZATION_ID;
            }
            set
            {
                __SALES_ORGANIZATION_IDValid = true;
                _isDirty = true;
                __SALES_ORGANIZATION_ID = value;
            }
        }
        /// <summary>
        /// Eager date from ordinal 8 (column "bb"), the last eager attribute in the select list.
        /// </summary>
        public DateTime? DATE_ESTIMATE_BILLING
        {
            get
            {
                return __DATE_ESTIMATE_BILLING;
            }
            set
            {
                DateTime? o = __DATE_ESTIMATE_BILLING;
                DateTime? n = value;
                if (o.HasValue != n.HasValue || (o.HasValue && o.GetValueOrDefault() != n.GetValueOrDefault()))
                {
                    _isDirty = true;
                }
                __DATE_ESTIMATE_BILLING = value;
            }
        }
        /// <summary>
        /// Lazy structured value in column "bc", parsed from JSON through
        /// WELRANO_ORDER_HEADER_IN.FromJSON; a null column leaves the property null.
        /// </summary>
        public WELRANO_ORDER_HEADER_IN ORDER_HEADER_IN
        {
            get
            {
                if (__ORDER_HEADER_INValid || _isNew)
                {
                    return __ORDER_HEADER_IN;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"bc\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"bc\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_HEADER_IN", 0);
                                __ORDER_HEADER_IN = jsonString == null ? null : WELRANO_ORDER_HEADER_IN.FromJSON(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_HEADER_INValid = true;
                return __ORDER_HEADER_IN;
            }
            set
            {
                __ORDER_HEADER_INValid = true;
                _isDirty = true;
                __ORDER_HEADER_IN = value;
            }
        }
        /// <summary>
        /// Lazy list in column "bd", stored as a JSON array and rebuilt with
        /// WELRANO_ORDER_CONDITIONS_IN.FromJSONList on first read.
        /// </summary>
        public GenericList<WELRANO_ORDER_CONDITIONS_IN> ORDER_CONDITIONS_IN
        {
            get
            {
                if (__ORDER_CONDITIONS_INValid || _isNew)
                {
                    return __ORDER_CONDITIONS_IN;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"bd\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"bd\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_CONDITIONS_IN", 0);
                                __ORDER_CONDITIONS_IN = jsonString == null ? null : WELRANO_ORDER_CONDITIONS_IN.FromJSONList(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_CONDITIONS_INValid = true;
                return __ORDER_CONDITIONS_IN;
            }
            set
            {
                __ORDER_CONDITIONS_INValid = true;
                _isDirty = true;
                __ORDER_CONDITIONS_IN = value;
            }
        }
        /// <summary>
        /// Lazy list in column "be", parsed through WELRANO_ORDER_SCHEDULES_INX.FromJSONList.
        /// Assigning a new list marks it valid and the entity dirty.
        /// </summary>
        public GenericList<WELRANO_ORDER_SCHEDULES_INX> ORDER_SCHEDULES_INX
        {
            get
            {
                if (__ORDER_SCHEDULES_INXValid || _isNew)
                {
                    return __ORDER_SCHEDULES_INX;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"be\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"be\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_SCHEDULES_INX", 0);
                                __ORDER_SCHEDULES_INX = jsonString == null ? null : WELRANO_ORDER_SCHEDULES_INX.FromJSONList(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_SCHEDULES_INXValid = true;
                return __ORDER_SCHEDULES_INX;
            }
            set
            {
                __ORDER_SCHEDULES_INXValid = true;
                _isDirty = true;
                __ORDER_SCHEDULES_INX = value;
            }
        }
        /// <summary>
        /// Lazy list in column "bf", rebuilt by WELRANO_ORDER_SCHEDULES_IN.FromJSONList from the
        /// stored JSON text.
        /// </summary>
        public GenericList<WELRANO_ORDER_SCHEDULES_IN> ORDER_SCHEDULES_IN
        {
            get
            {
                if (__ORDER_SCHEDULES_INValid || _isNew)
                {
                    return __ORDER_SCHEDULES_IN;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"bf\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"bf\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_SCHEDULES_IN", 0);
                                __ORDER_SCHEDULES_IN = jsonString == null ? null : WELRANO_ORDER_SCHEDULES_IN.FromJSONList(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_SCHEDULES_INValid = true;
                return __ORDER_SCHEDULES_IN;
            }
            set
            {
                __ORDER_SCHEDULES_INValid = true;
                _isDirty = true;
                __ORDER_SCHEDULES_IN = value;
            }
        }
        /// <summary>
        /// Lazy list of WELRANO_ORDER_TEXT_IN in column "bg"; the property and its JSON key are
        /// both named ORDER_TEXT.
        /// </summary>
        public GenericList<WELRANO_ORDER_TEXT_IN> ORDER_TEXT
        {
            get
            {
                if (__ORDER_TEXTValid || _isNew)
                {
                    return __ORDER_TEXT;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"bg\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"bg\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_TEXT", 0);
                                __ORDER_TEXT = jsonString == null ? null : WELRANO_ORDER_TEXT_IN.FromJSONList(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_TEXTValid = true;
                return __ORDER_TEXT;
            }
            set
            {
                __ORDER_TEXTValid = true;
                _isDirty = true;
                __ORDER_TEXT = value;
            }
        }
        /// <summary>
        /// Lazy list in column "bh", parsed with WELRANO_ORDER_ITEMS_IN.FromJSONList; a null column
        /// yields a null list, not an empty one.
        /// </summary>
        public GenericList<WELRANO_ORDER_ITEMS_IN> ORDER_ITEMS_IN
        {
            get
            {
                if (__ORDER_ITEMS_INValid || _isNew)
                {
                    return __ORDER_ITEMS_IN;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"bh\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"bh\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_ITEMS_IN", 0);
                                __ORDER_ITEMS_IN = jsonString == null ? null : WELRANO_ORDER_ITEMS_IN.FromJSONList(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_ITEMS_INValid = true;
                return __ORDER_ITEMS_IN;
            }
            set
            {
                __ORDER_ITEMS_INValid = true;
                _isDirty = true;
                __ORDER_ITEMS_IN = value;
            }
        }
        /// <summary>
        /// Lazy list in column "bi", rebuilt through WELRANO_ORDER_CONDITIONS_INX.FromJSONList.
        /// </summary>
        public GenericList<WELRANO_ORDER_CONDITIONS_INX> ORDER_CONDITIONS_INX
        {
            get
            {
                if (__ORDER_CONDITIONS_INXValid || _isNew)
                {
                    return __ORDER_CONDITIONS_INX;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"bi\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"bi\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_CONDITIONS_INX", 0);
                                __ORDER_CONDITIONS_INX = jsonString == null ? null : WELRANO_ORDER_CONDITIONS_INX.FromJSONList(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_CONDITIONS_INXValid = true;
                return __ORDER_CONDITIONS_INX;
            }
            set
            {
                __ORDER_CONDITIONS_INXValid = true;
                _isDirty = true;
                __ORDER_CONDITIONS_INX = value;
            }
        }
        /// <summary>
        /// Lazy list in column "bj", rebuilt through WELRANO_ORDER_PARTNERS.FromJSONList.
        /// </summary>
        public GenericList<WELRANO_ORDER_PARTNERS> ORDER_PARTNERS
        {
            get
            {
                if (__ORDER_PARTNERSValid || _isNew)
                {
                    return __ORDER_PARTNERS;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"bj\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"bj\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_PARTNERS", 0);
                                __ORDER_PARTNERS = jsonString == null ? null : WELRANO_ORDER_PARTNERS.FromJSONList(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_PARTNERSValid = true;
                return __ORDER_PARTNERS;
            }
            set
            {
                __ORDER_PARTNERSValid = true;
                _isDirty = true;
                __ORDER_PARTNERS = value;
            }
        }
        /// <summary>
        /// Lazy list in column "bl", the last attribute column in the insert and update lists.
        /// </summary>
        public GenericList<WELRANO_ORDER_ITEMS_INX> ORDER_ITEMS_INX
        {
            get
            {
                if (__ORDER_ITEMS_INXValid || _isNew)
                {
                    return __ORDER_ITEMS_INX;
                }
                try
                {
                    ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
                    String sql = "select x." + "\"bl\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " x where " + "(x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + "))" + " and " + "x." + "\"bm\"" + "=?";
                    if (__isOsEntity)
                    {
                        sql = "select x." + "\"bl\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " x where " + "x." + "\"bm\"" + "=?";
                    }
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", __id);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            ConnectionProfile profile = conn.GetConnectionProfile();
                            if (ReaderUtil.Read(profile, reader))
                            {
                                bool oldIsDirty = _isDirty;
                                String jsonString = ReaderUtil.GetNullableStringUL(profile, reader, "ORDER_ITEMS_INX", 0);
                                __ORDER_ITEMS_INX = jsonString == null ? null : WELRANO_ORDER_ITEMS_INX.FromJSONList(JsonReader.Parse(jsonString));
                                _isDirty = oldIsDirty;
                            }
                            if (reader != null)
                            {
                                ReaderUtil.Close(profile, reader, null == null ? 1 : 1);
                            }

                            if (cmd != null)
                                (cmd).Dispose();
                        }
                    }

                }
                catch (DataException de)
                {
                    throw new PersistenceException(21012, de.ToString(), de);
                }
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
                __ORDER_ITEMS_INXValid = true;
                return __ORDER_ITEMS_INX;
            }
            set
            {
                __ORDER_ITEMS_INXValid = true;
                _isDirty = true;
                __ORDER_ITEMS_INX = value;
            }
        }
        /// <summary>
        /// Builds a big-string handle over cvp_operation_header and cvpOperation_length of the
        /// visible row for this key, then caches it in __cvpOperation. The handle is created once
        /// and reused until Create(true) clears the cache.
        /// </summary>
        public BigString CvpOperation
        {
            get
            {
                if (__cvpOperation != null)
                    return __cvpOperation;
                GenericList<String> columns = new GenericList<String>();
                GenericList<Object> parameters = new GenericList<Object>();
                GenericList<String> types = new GenericList<String>();
                columns.Add("id");
                types.Add("long");
                // The key value is captured when the handle is created, so a handle that is
                // already cached keeps pointing at the key it was built with.
                parameters.Add(Id);
                // Uses the same visibility filter as the lazy getters, so a pending row is
                // preferred when an "_os" snapshot exists for the key.
                String sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_orderotheroperation c where (c.\"pending\" = 1 or not exists (select c_os.\"bm\" from \"cyvanix_1_5_0_0_welrano_orderotheroperation_os\" c_os where c_os.\"bm\" = c.\"bm\")) and c.\"bm\" =? ";
                __cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(),
                    this,
                    sql,
                    types,
                    parameters,
                    columns,
                    true);

                return __cvpOperation;
            }
        }
        /// <summary>
        /// Same caching scheme as CvpOperation, but over cvp_operation_lobs and
        /// cvpOperationLobs_length.
        /// </summary>
        public BigString CvpOperationLobs
        {
            get
            {
                if (__cvpOperationLobs != null)
                    return __cvpOperationLobs;
                GenericList<String> columns = new GenericList<String>();
                GenericList<Object> parameters = new GenericList<Object>();
                GenericList<String> types = new GenericList<String>();
                columns.Add("id");
                types.Add("long");
                parameters.Add(Id);
                String sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_orderotheroperation c where (c.\"pending\" = 1 or not exists (select c_os.\"bm\" from \"cyvanix_1_5_0_0_welrano_orderotheroperation_os\" c_os where c_os.\"bm\" = c.\"bm\")) and c.\"bm\" =? ";
                __cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(),
                    this,
                    sql,
                    types,
                    parameters,
                    columns,
                    true);

                return __cvpOperationLobs;
            }
        }
        /// <summary>
        /// The setter marks the entity dirty only when the key actually changes; assigning the
        /// current value is ignored.
        /// </summary>
        public long Id
        {
            get
            {
                return __id;
            }
            set
            {
                if (__id != value)
                {
                    _isDirty = true;
                }
                __id = value;
            }
        }
        /// <summary>
        /// Read-only; the value comes from Bind, CopyFlags or _fromJSON and is written back by
        /// CreateBySQL.
        /// </summary>
        public long CvpOperationLength
        {
            get
            {
                return __cvpOperationLength;
            }
        }
        public long CvpOperationLobsLength
        {
            get
            {
                return __cvpOperationLobsLength;
            }
        }
        public WELRANO_ORDEROtherOperation()
        {
            _init();
        }
        protected void _init()
        {
        }
        /// <summary>
        /// Counts as deleted when the local flag is set, or when the entity holds a pending row
        /// whose change code is 'D', the code Internal_Delete writes.
        /// </summary>
        public new bool IsDeleted
        {
            get
            {
                return _isDeleted || ((__pending) && (PendingChange == 'D'));
            }
        }
        /// <summary>
        /// Returns the surrogate key, generating one first when it is still zero. Calling it on an
        /// unsaved entity therefore fixes its key, and this includes calls made by Equals,
        /// GetHashCode, Merge and the trace messages.
        /// </summary>
        public long? _pk()
        {
            if (__id == 0)
            {
                __id = KeyGenerator.GenerateId();
            }
            return __id;
        }
        /// <summary>
        /// String form of the key; GetLogRecords uses it to find the log records for this entity.
        /// </summary>
        public String KeyToString()
        {
            return System.Convert.ToString(__id);
        }
        /// <summary>
        /// Equal only to another instance of this type with the same surrogate key. Both sides go
        /// through _pk, so an instance with key 0 is given a generated key before the comparison.
        /// </summary>
        public override bool Equals(Object that)
        {
            if (!(that is WELRANO_ORDEROtherOperation))
            {
                return false;
            }

            long? key = this._pk();
            long? thatKey = ((WELRANO_ORDEROtherOperation)that)._pk();
            if (key == null || thatKey == null)
            {
                return false;
            }
            else
            {
                return key.Equals(thatKey);
            }
        }
        /// <summary>
        /// Hashes the key from _pk, falling back to the raw __id if _pk throws.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                long? pk = this._pk();
                return pk.GetHashCode();
            }
            catch (Exception)
            {
                return __id.GetHashCode();
            }
        }
        /// <summary>
        /// Copies every attribute value together with its Valid flag. Keys, pending bookkeeping and
        /// cached big strings are left to CopyFlags, so cloning an entity takes both calls; neither
        /// copies __isOsEntity or the snapshot.
        /// </summary>
        public void CopyAll(WELRANO_ORDEROtherOperation entity)
        {
            this.__DISCOUNT_CUSTOMER = entity.__DISCOUNT_CUSTOMER;
            this.__CENTER_SUPPLIER_ID = entity.__CENTER_SUPPLIER_ID;
            this.__CENTER_SUPPLIER_IDValid = entity.__CENTER_SUPPLIER_IDValid;
            this.__PRICE_LIST_ID = entity.__PRICE_LIST_ID;
            this.__PRICE_LIST_IDValid = entity.__PRICE_LIST_IDValid;
            this.__CUSTOMER_RECEIVER_ID = entity.__CUSTOMER_RECEIVER_ID;
            this.__CUSTOMER_RECEIVER_IDValid = entity.__CUSTOMER_RECEIVER_IDValid;
            this.__CUSTOMER_ID = entity.__CUSTOMER_ID;
            this.__CUSTOMER_IDValid = entity.__CUSTOMER_IDValid;
            this.__TYPE_ORDER = entity.__TYPE_ORDER;
            this.__TYPE_ORDERValid = entity.__TYPE_ORDERValid;
            this.__DISCOUNT_PRICE_LIST = entity.__DISCOUNT_PRICE_LIST;
            this.__TYPE_DOCUMENT = entity.__TYPE_DOCUMENT;
            this.__TYPE_DOCUMENTValid = entity.__TYPE_DOCUMENTValid;
            this.__SHIPPING = entity.__SHIPPING;
            this.__SHIPPINGValid = entity.__SHIPPINGValid;
            this.__DISCOUNT_PAYMENT_CONDITION = entity.__DISCOUNT_PAYMENT_CONDITION;
            this.__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
            this.__DISTRIBUTION_CHANNEL_IDValid = entity.__DISTRIBUTION_CHANNEL_IDValid;
            this.__CREATED_BY = entity.__CREATED_BY;
            this.__CREATED_BYValid = entity.__CREATED_BYValid;
            this.__ORDER_INTERNAL_NUMBER = entity.__ORDER_INTERNAL_NUMBER;
            this.__ORDER_INTERNAL_NUMBERValid = entity.__ORDER_INTERNAL_NUMBERValid;
            this.__DISCOUNT_BONUS = entity.__DISCOUNT_BONUS;
            this.__ORDER_HEADER_INX = entity.__ORDER_HEADER_INX;
            this.__ORDER_HEADER_INXValid = entity.__ORDER_HEADER_INXValid;
            this.__ORDER_ID_REF = entity.__ORDER_ID_REF;
            this.__ORDER_ID_REFValid = entity.__ORDER_ID_REFValid;
            this.__DISCOUNT_FREE = entity.__DISCOUNT_FREE;
            this.__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
            this.__BUSINESS_SECTOR_IDValid = entity.__BUSINESS_SECTOR_IDValid;
            this.__DISCOUNT_GROUP_PRICE = entity.__DISCOUNT_GROUP_PRICE;
            this.__REASON = entity.__REASON;
            this.__REASONValid = entity.__REASONValid;
            this.__SHIPPING_VALUE = entity.__SHIPPING_VALUE;
            this.__I_PACKAGE = entity.__I_PACKAGE;
            this.__I_PACKAGEValid = entity.__I_PACKAGEValid;
            this.__DATE_CREATION = entity.__DATE_CREATION;
            this.__PAYMENT_CONDITION_ID = entity.__PAYMENT_CONDITION_ID;
            this.__PAYMENT_CONDITION_IDValid = entity.__PAYMENT_CONDITION_IDValid;
            this.__MOBILE_ID = entity.__MOBILE_ID;
            this.__MOBILE_IDValid = entity.__MOBILE_IDValid;
            this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            this.__SALES_ORGANIZATION_IDValid = entity.__SALES_ORGANIZATION_IDValid;
            this.__DATE_ESTIMATE_BILLING = entity.__DATE_ESTIMATE_BILLING;
            this.__ORDER_HEADER_IN = entity.__ORDER_HEADER_IN;
            this.__ORDER_HEADER_INValid = entity.__ORDER_HEADER_INValid;
            this.__ORDER_CONDITIONS_IN = entity.__ORDER_CONDITIONS_IN;
            this.__ORDER_CONDITIONS_INValid = entity.__ORDER_CONDITIONS_INValid;
            this.__ORDER_SCHEDULES_INX = entity.__ORDER_SCHEDULES_INX;
            this.__ORDER_SCHEDULES_INXValid = entity.__ORDER_SCHEDULES_INXValid;
            this.__ORDER_SCHEDULES_IN = entity.__ORDER_SCHEDULES_IN;
            this.__ORDER_SCHEDULES_INValid = entity.__ORDER_SCHEDULES_INValid;
            this.__ORDER_TEXT = entity.__ORDER_TEXT;
            this.__ORDER_TEXTValid = entity.__ORDER_TEXTValid;
            this.__ORDER_ITEMS_IN = entity.__ORDER_ITEMS_IN;
            this.__ORDER_ITEMS_INValid = entity.__ORDER_ITEMS_INValid;
            this.__ORDER_CONDITIONS_INX = entity.__ORDER_CONDITIONS_INX;
            this.__ORDER_CONDITIONS_INXValid = entity.__ORDER_CONDITIONS_INXValid;
            this.__ORDER_PARTNERS = entity.__ORDER_PARTNERS;
            this.__ORDER_PARTNERSValid = entity.__ORDER_PARTNERSValid;
            this.__ORDER_ITEMS_INX = entity.__ORDER_ITEMS_INX;
            this.__ORDER_ITEMS_INXValid = entity.__ORDER_ITEMS_INXValid;
        }
        /// <summary>
        /// Copies lifecycle flags, replay bookkeeping, cached big-string handles, the key and the
        /// big-string lengths. Together with CopyAll it produces a full clone of the entity.
        /// </summary>
        public void CopyFlags(WELRANO_ORDEROtherOperation entity)
        {
            this._isNew = entity._isNew;
            this._isDirty = entity._isDirty;
            this._isDeleted = entity._isDeleted;
            this.__pending = entity.__pending;
            this.__pendingChange = entity.__pendingChange;
            this.__replayPending = entity.__replayPending;
            this.__replayFailure = entity.__replayFailure;
            this.__cvpOperation = entity.__cvpOperation;
            this.__cvpOperationLobs = entity.__cvpOperationLobs;
            this.__id = entity.Id;
            this.__replayCounter = entity.__replayCounter;
            this.__disableSubmit = entity.__disableSubmit;
            this.__cvpOperationLength = entity.__cvpOperationLength;
            this.__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
        }
        /// <summary>
        /// Replaces the handler shared by all instances of this type; the last registration wins.
        /// </summary>
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }
        /// <summary>
        /// Returns the shared handler, first registering a DefaultCallbackHandler if none has been
        /// set.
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
        /// Reloads this entity from the database, but only when it has a stored row and did not
        /// come from the "_os" table; otherwise it does nothing.
        /// </summary>
        public void Refresh()
        {
            if (!_isNew && !__isOsEntity)
            {
                // Load throws ObjectNotFoundException when no row is visible for the key.
                // _cancelPending2 and SubmitPending rely on catching that exception.
                WELRANO_ORDEROtherOperation updated = Load(_pk());
                CopyAll(updated);
                CopyFlags(updated);
                // A pending entity's snapshot is in the "_os" table, so the cached copy is dropped
                // and reloaded on demand. Otherwise the values just loaded are cloned as the
                // snapshot.
                if (IsPending)
                {
                    SetOriginalState(null);
                    __originalStateValid = false;
                }
                else
                {
                    WELRANO_ORDEROtherOperation o = new WELRANO_ORDEROtherOperation();
                    o.CopyAll(this);
                    o.CopyFlags(this);
                    SetOriginalState(o);
                }
                // Values now match the database, so the entity is neither new nor dirty.
                _isNew = false;
                _isDirty = false;
            }
        }
        /// <summary>
        /// Runs a key lookup and picks one row from the result. With findOs set, every row is
        /// treated as not pending and marked as a snapshot entity. With findNonPending clear, a
        /// pending row wins and the last non-pending row read is kept otherwise. With it set, only
        /// a non-pending row is returned and a pending-only key gives null.
        /// </summary>
        private static WELRANO_ORDEROtherOperation _find(long id, String sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try
            {
                WELRANO_ORDEROtherOperation resultObject = null;
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                {
                    CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "id", id);
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        // Counts the rows that were bound; the count is passed to
                        // ReaderUtil.Close.
                        int firstMatches = 0;

                        while (ReaderUtil.Read(profile, reader))
                        {
                            resultObject = new WELRANO_ORDEROtherOperation();
                            resultObject.Bind(profile, reader);
                            firstMatches++;
                            // Snapshot rows are flagged so their lazy getters read the "_os" table
                            // and Refresh leaves them alone.
                            if (findOs)
                            {
                                resultObject.__isOsEntity = true;
                                resultObject.__pending = false;
                            }

                            // Example with rows ordered as non-pending then pending: the first row
                            // is not pending, so the loop continues keeping it; the second is
                            // pending, so the loop breaks and returns the pending row. With only
                            // the non-pending row, that row is returned.
                            if (!findNonPending)
                            {
                                if (!resultObject.IsPending)
                                    continue;
                                break;
                            }

                            // Example with only a pending row: it is set to null and the loop
                            // ends, so the caller gets null. A non-pending row stops the loop at
                            // once and is returned.
                            if (!resultObject.IsPending)
                                break;

                            resultObject = null;
                        }

                        if (reader != null)
                        {
                            ReaderUtil.Close(profile, reader, firstMatches);
                        }

                        if (cmd != null)
                            (cmd).Dispose();
                    }
                }

                return resultObject;
            }
            catch (DataException de)
            {
                throw new PersistenceException(21012, de.ToString(), de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Selects only the eager columns and the bookkeeping columns, in the order that Bind's
        /// names and ordinals expect. Ordering by "pending" puts the stored row before the pending
        /// one, and _find then keeps the pending one when both exist. Returns null when no row
        /// exists.
        /// </summary>
        public static WELRANO_ORDEROtherOperation Find(long id)
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_ORDEROtherOperation CYVANIX.WELRANO_ORDEROtherOperation -- find(long id) with parameters [" + id.ToString() + "]");
            }

            WELRANO_ORDEROtherOperation _result = _find(id, "select " + "\"a\"" + "," + "\"g\"" + "," + "\"j\"" + "," + "\"o\"" + "," + "\"r\"" + "," + "\"t\"" + "," + "\"v\"" + "," + "\"x\"" + "," + "\"bb\"" + "," + "\"pending\"" + "," + "\"_pc\"" + "," + "\"_rp\"" + "," + "\"_rf\"" + "," + "\"bm\"" + "," + "\"_rc\"" + "," + "\"_ds\"" + "," + "\"cvpOperation_length\"" + "," + "\"cvpOperationLobs_length\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " where " + "\"bm\"" + "=?" + " order by " + "\"pending\"", false, false);
            if (APITrace.IsEnabled)
            {
                APITrace.Log("End WELRANO_ORDEROtherOperation CYVANIX.WELRANO_ORDEROtherOperation -- find(long id) with parameters [" + id.ToString() + "] with result [" + _result + "]");
            }

            return _result;
        }
        /// <summary>
        /// Looks the key up in the "_os" table and returns the snapshot entity, or null if no
        /// snapshot exists.
        /// </summary>
        private static WELRANO_ORDEROtherOperation Find_os(long id)
        {
            return _find(id, "select " + "\"a\"" + "," + "\"g\"" + "," + "\"j\"" + "," + "\"o\"" + "," + "\"r\"" + "," + "\"t\"" + "," + "\"v\"" + "," + "\"x\"" + "," + "\"bb\"" + "," + "\"pending\"" + "," + "\"_pc\"" + "," + "\"_rp\"" + "," + "\"_rf\"" + "," + "\"bm\"" + "," + "\"_rc\"" + "," + "\"_ds\"" + "," + "\"cvpOperation_length\"" + "," + "\"cvpOperationLobs_length\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " where " + "\"bm\"" + "=?" + " order by " + "\"pending\"", true, false);
        }
        /// <summary>
        /// Returns the non-pending row for the key and ignores any local pending copy. The result
        /// is null when only a pending row exists.
        /// </summary>
        private static WELRANO_ORDEROtherOperation GetDownloadState(long id)
        {
            return _find(id, "select " + "\"a\"" + "," + "\"g\"" + "," + "\"j\"" + "," + "\"o\"" + "," + "\"r\"" + "," + "\"t\"" + "," + "\"v\"" + "," + "\"x\"" + "," + "\"bb\"" + "," + "\"pending\"" + "," + "\"_pc\"" + "," + "\"_rp\"" + "," + "\"_rf\"" + "," + "\"bm\"" + "," + "\"_rc\"" + "," + "\"_ds\"" + "," + "\"cvpOperation_length\"" + "," + "\"cvpOperationLobs_length\"" + " from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " where " + "\"bm\"" + "=?" + " order by " + "\"pending\"", false, true);
        }
        /// <summary>
        /// Casting a null key to long throws InvalidOperationException, so this overload needs a
        /// key that has a value.
        /// </summary>
        private static WELRANO_ORDEROtherOperation GetDownloadState(long? _id)
        {
            return GetDownloadState((long)_id);
        }
        /// <summary>
        /// Each read runs a fresh query through GetDownloadState, so it can return null and never
        /// returns this instance itself.
        /// </summary>
        public WELRANO_ORDEROtherOperation DownloadState
        {
            get
            {
                return GetDownloadState(_pk());
            }
        }
        /// <summary>
        /// Fills the entity from one row of the eager select list. Eager attributes and bookkeeping
        /// are read by ordinal, and every lazy field is reset to null and invalid so it is fetched
        /// on demand.
        /// </summary>
        protected override void Bind(Sybase.Persistence.ConnectionProfile profile, IDataReader rs)
        {
            // Ordinals 0 to 8 are the nine eager attributes, in the same order as the select lists
            // in Find and the paging queries.
            __DISCOUNT_CUSTOMER = ReaderUtil.GetNullableDecimal(profile, rs, "DISCOUNT_CUSTOMER", 0);
            // Clearing both the value and its flag is what makes the getter query the database;
            // keeping an old value with its flag reset would have no effect, because the getter
            // would overwrite it.
            __CENTER_SUPPLIER_ID = null;
            __CENTER_SUPPLIER_IDValid = false;
            __PRICE_LIST_ID = null;
            __PRICE_LIST_IDValid = false;
            __CUSTOMER_RECEIVER_ID = null;
            __CUSTOMER_RECEIVER_IDValid = false;
            __CUSTOMER_ID = null;
            __CUSTOMER_IDValid = false;
            __TYPE_ORDER = null;
            __TYPE_ORDERValid = false;
            __DISCOUNT_PRICE_LIST = ReaderUtil.GetNullableDecimal(profile, rs, "DISCOUNT_PRICE_LIST", 1);
            __TYPE_DOCUMENT = null;
            __TYPE_DOCUMENTValid = false;
            __SHIPPING = null;
            __SHIPPINGValid = false;
            __DISCOUNT_PAYMENT_CONDITION = ReaderUtil.GetNullableDecimal(profile, rs, "DISCOUNT_PAYMENT_CONDITION", 2);
            __DISTRIBUTION_CHANNEL_ID = null;
            __DISTRIBUTION_CHANNEL_IDValid = false;
            __CREATED_BY = null;
            __CREATED_BYValid = false;
            __ORDER_INTERNAL_NUMBER = null;
            __ORDER_INTERNAL_NUMBERValid = false;
            __DISCOUNT_BONUS = ReaderUtil.GetNullableDecimal(profile, rs, "DISCOUNT_BONUS", 3);
            __ORDER_HEADER_INX = null;
            __ORDER_HEADER_INXValid = false;
            __ORDER_ID_REF = null;
            __ORDER_ID_REFValid = false;
            __DISCOUNT_FREE = ReaderUtil.GetNullableDecimal(profile, rs, "DISCOUNT_FREE", 4);
            __BUSINESS_SECTOR_ID = null;
            __BUSINESS_SECTOR_IDValid = false;
            __DISCOUNT_GROUP_PRICE = ReaderUtil.GetNullableDecimal(profile, rs, "DISCOUNT_GROUP_PRICE", 5);
            __REASON = null;
            __REASONValid = false;
            __SHIPPING_VALUE = ReaderUtil.GetNullableDecimal(profile, rs, "SHIPPING_VALUE", 6);
            __I_PACKAGE = null;
            __I_PACKAGEValid = false;
            __DATE_CREATION = ReaderUtil.GetNullableDate(profile, rs, "DATE_CREATION", 7);
            __PAYMENT_CONDITION_ID = null;
            __PAYMENT_CONDITION_IDValid = false;
            __MOBILE_ID = null;
            __MOBILE_IDValid = false;
            __SALES_ORGANIZATION_ID = null;
            __SALES_ORGANIZATION_IDValid = false;
            __DATE_ESTIMATE_BILLING = ReaderUtil.GetNullableDate(profile, rs, "DATE_ESTIMATE_BILLING", 8);
            __ORDER_HEADER_IN = null;
            __ORDER_HEADER_INValid = false;
            __ORDER_CONDITIONS_IN = null;
            __ORDER_CONDITIONS_INValid = false;
            __ORDER_SCHEDULES_INX = null;
            __ORDER_SCHEDULES_INXValid = false;
            __ORDER_SCHEDULES_IN = null;
            __ORDER_SCHEDULES_INValid = false;
            __ORDER_TEXT = null;
            __ORDER_TEXTValid = false;
            __ORDER_ITEMS_IN = null;
            __ORDER_ITEMS_INValid = false;
            __ORDER_CONDITIONS_INX = null;
            __ORDER_CONDITIONS_INXValid = false;
            __ORDER_PARTNERS = null;
            __ORDER_PARTNERSValid = false;
            __ORDER_ITEMS_INX = null;
            __ORDER_ITEMS_INXValid = false;
            // Ordinals 9 to 17 carry the pending flag, the change code, replay bookkeeping, the
            // key and the two big-string lengths.
            __pending = ReaderUtil.GetBoolean(profile, rs, "pending", 9);
            __pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 10);
            __replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 11);
            __replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 12);
            __id = ReaderUtil.GetLong(profile, rs, "id", 13);
            __replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 14);
            __disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 15);
            __cvpOperationLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 16);
            __cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 17);
            // A freshly bound entity matches its row, so it is neither new nor dirty.
            _isNew = false;
            _isDirty = false;
            // A pending row's snapshot sits in the "_os" table and is loaded lazily. A non-pending
            // row is itself the original state, so a clone of it is cached.
            if (IsPending)
            {
                SetOriginalState(null);
                __originalStateValid = false;
            }
            else
            {
                WELRANO_ORDEROtherOperation o = new WELRANO_ORDEROtherOperation();
                o.CopyAll(this);
                o.CopyFlags(this);
                SetOriginalState(o);
            }
        }
        /// <summary>
        /// Like Find, but throws ObjectNotFoundException with code 22400 instead of returning null.
        /// </summary>
        public static WELRANO_ORDEROtherOperation Load(long id)
        {
            WELRANO_ORDEROtherOperation m = Find(id);
            if (m == null)
                throw new ObjectNotFoundException(22400);
            return m;
        }
        /// <summary>
        /// Casting throws InvalidOperationException when the nullable key has no value.
        /// </summary>
        public static WELRANO_ORDEROtherOperation Find(long? _id)
        {
            return Find((long)_id);
        }
        /// <summary>
        /// Nullable-key form of the snapshot lookup; it needs a key with a value.
        /// </summary>
        private static WELRANO_ORDEROtherOperation Find_os(long? _id)
        {
            return Find_os((long)_id);
        }
        /// <summary>
        /// Nullable-key form of Load, with the same cast rule as the other overloads.
        /// </summary>
        public static WELRANO_ORDEROtherOperation Load(long? _id)
        {
            return Load((long)_id);
        }
        /// <summary>
        /// New entities go through Create and dirty ones through Update. A stored entity that is
        /// not dirty is left untouched.
        /// </summary>
        public void Save()
        {
            if (_isNew)
            {
                Create();
            }
            else if (_isDirty)
            {
                Update();
            }
        }
        /// <summary>
        /// Copies the given entity's state onto the stored instance with the same key, or onto a
        /// new instance if none exists, and then saves. Because CopyFlags also copies _isNew and
        /// _isDirty, Save follows the passed entity's flags, not those of the row it found.
        /// </summary>
        public static WELRANO_ORDEROtherOperation Merge(WELRANO_ORDEROtherOperation entity)
        {
            WELRANO_ORDEROtherOperation existing = Find(entity._pk());
            if (existing == null)
            {
                existing = new WELRANO_ORDEROtherOperation();
            }
            existing.CopyAll(entity);
            existing.CopyFlags(entity);
            existing.Save();
            return existing;
        }
        /// <summary>
        /// Binds every column in the order of the insert column lists that Create builds. Values
        /// come from __theObject's getters, so any lazy field it has not loaded is first read from
        /// the database, and the inserted row carries the stored values rather than nulls.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_ORDEROtherOperation __theObject)
        {
            using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
            {

                CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_CUSTOMER", __theObject.DISCOUNT_CUSTOMER);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CENTER_SUPPLIER_ID", __theObject.CENTER_SUPPLIER_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PRICE_LIST_ID", __theObject.PRICE_LIST_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CUSTOMER_RECEIVER_ID", __theObject.CUSTOMER_RECEIVER_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CUSTOMER_ID", __theObject.CUSTOMER_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_ORDER", __theObject.TYPE_ORDER);
                CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_PRICE_LIST", __theObject.DISCOUNT_PRICE_LIST);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_DOCUMENT", __theObject.TYPE_DOCUMENT);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SHIPPING", __theObject.SHIPPING);
                CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_PAYMENT_CONDITION", __theObject.DISCOUNT_PAYMENT_CONDITION);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", __theObject.DISTRIBUTION_CHANNEL_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CREATED_BY", __theObject.CREATED_BY);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_INTERNAL_NUMBER", __theObject.ORDER_INTERNAL_NUMBER);
                CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_BONUS", __theObject.DISCOUNT_BONUS);
                // Structured and list values are serialized to JSON text; a null value stays a
                // null column.
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_HEADER_INX", __theObject.ORDER_HEADER_INX == null ? null : WELRANO_ORDER_HEADER_INX.ToJSON(__theObject.ORDER_HEADER_INX).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ID_REF", __theObject.ORDER_ID_REF);
                CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_FREE", __theObject.DISCOUNT_FREE);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", __theObject.BUSINESS_SECTOR_ID);
                CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_GROUP_PRICE", __theObject.DISCOUNT_GROUP_PRICE);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "REASON", __theObject.REASON);
                CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "SHIPPING_VALUE", __theObject.SHIPPING_VALUE);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "I_PACKAGE", __theObject.I_PACKAGE);
                CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), cmd, "DATE_CREATION", __theObject.DATE_CREATION);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PAYMENT_CONDITION_ID", __theObject.PAYMENT_CONDITION_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", __theObject.MOBILE_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
                CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), cmd, "DATE_ESTIMATE_BILLING", __theObject.DATE_ESTIMATE_BILLING);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_HEADER_IN", __theObject.ORDER_HEADER_IN == null ? null : WELRANO_ORDER_HEADER_IN.ToJSON(__theObject.ORDER_HEADER_IN).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_CONDITIONS_IN", __theObject.ORDER_CONDITIONS_IN == null ? null : WELRANO_ORDER_CONDITIONS_IN.ToJSONList(__theObject.ORDER_CONDITIONS_IN).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_SCHEDULES_INX", __theObject.ORDER_SCHEDULES_INX == null ? null : WELRANO_ORDER_SCHEDULES_INX.ToJSONList(__theObject.ORDER_SCHEDULES_INX).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_SCHEDULES_IN", __theObject.ORDER_SCHEDULES_IN == null ? null : WELRANO_ORDER_SCHEDULES_IN.ToJSONList(__theObject.ORDER_SCHEDULES_IN).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_TEXT", __theObject.ORDER_TEXT == null ? null : WELRANO_ORDER_TEXT_IN.ToJSONList(__theObject.ORDER_TEXT).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ITEMS_IN", __theObject.ORDER_ITEMS_IN == null ? null : WELRANO_ORDER_ITEMS_IN.ToJSONList(__theObject.ORDER_ITEMS_IN).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_CONDITIONS_INX", __theObject.ORDER_CONDITIONS_INX == null ? null : WELRANO_ORDER_CONDITIONS_INX.ToJSONList(__theObject.ORDER_CONDITIONS_INX).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_PARTNERS", __theObject.ORDER_PARTNERS == null ? null : WELRANO_ORDER_PARTNERS.ToJSONList(__theObject.ORDER_PARTNERS).ToString());
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ITEMS_INX", __theObject.ORDER_ITEMS_INX == null ? null : WELRANO_ORDER_ITEMS_INX.ToJSONList(__theObject.ORDER_ITEMS_INX).ToString());

                // Bookkeeping values follow the 36 attribute columns, matching the insert lists,
                // which end with "pending" through cvpOperationLobs_length.
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", __theObject.Pending);
                CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", __theObject.PendingChange);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", __theObject.ReplayPending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", __theObject.ReplayFailure);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", __theObject.ReplayCounter);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", __theObject.DisableSubmit);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "cvpOperationLength", __theObject.CvpOperationLength);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
                (cmd).ExecuteNonQuery();
                (cmd).Dispose();
            }
        }
        /// <summary>
        /// Inserts this entity as a row with the given pending flag, copies big strings into a new
        /// pending row of an already stored entity, and, for pending writes, stores the snapshot in
        /// the "_os" table. The caller supplies the transaction.
        /// </summary>
        internal void Create(bool _pending)
        {
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // A key is generated here too, so this internal path works even when _pk has not
                // been called yet.
                if (__id == 0)
                {
                    __id = KeyGenerator.GenerateId();
                }
                // The column list has 45 entries: 36 attributes, then pending, change code, replay
                // fields, key, submit flag and the two lengths, which is the order CreateBySQL
                // binds.
                CreateBySQL(_conn, "insert " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " (" + "\"a\"" + "," + "\"b\"" + "," + "\"c\"" + "," + "\"d\"" + "," + "\"e\"" + "," + "\"f\"" + "," + "\"g\"" + "," + "\"h\"" + "," + "\"i\"" + "," + "\"j\"" + "," + "\"l\"" + "," + "\"m\"" + "," + "\"n\"" + "," + "\"o\"" + "," + "\"p\"" + "," + "\"q\"" + "," + "\"r\"" + "," + "\"s\"" + "," + "\"t\"" + "," + "\"u\"" + "," + "\"v\"" + "," + "\"w\"" + "," + "\"x\"" + "," + "\"y\"" + "," + "\"z\"" + "," + "\"ba\"" + "," + "\"bb\"" + "," + "\"bc\"" + "," + "\"bd\"" + "," + "\"be\"" + "," + "\"bf\"" + "," + "\"bg\"" + "," + "\"bh\"" + "," + "\"bi\"" + "," + "\"bj\"" + "," + "\"bl\"" + "," + "\"pending\"" + "," + "\"_pc\"" + "," + "\"_rp\"" + "," + "\"_rf\"" + "," + "\"bm\"" + "," + "\"_rc\"" + "," + "\"_ds\"" + "," + "\"cvpOperation_length\"" + "," + "\"cvpOperationLobs_length\"" + ") values (" + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + ")", this);
                String cvpOperationSql = null;
                String cvpOperationLobsSql = null;
                // Runs only for an entity that already has a stored row and for which IsCreated is
                // false. The first CopyBigString copies cvp_operation_header, and the second
                // copies cvp_operation_lobs, from the row with pending=0 to the row with pending=1
                // for this key. This runs before the flags below are cleared.
                if (!IsNew && !IsCreated)
                {
                    cvpOperationSql = "select " + "cvp_operation_header" + ", cvpOperation_length from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " where pending=0 and " + "\"bm\"" + " =? ";
                    cvpOperationLobsSql = "select " + "cvp_operation_header" + ", cvpOperation_length from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " where pending=1 and " + "\"bm\"" + " =? ";
                    CopyBigString(_conn, cvpOperationSql, cvpOperationLobsSql);
                    cvpOperationSql = "select " + "cvp_operation_lobs" + ", cvpOperationLobs_length from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " where pending=0 and " + "\"bm\"" + " =? ";
                    cvpOperationLobsSql = "select " + "cvp_operation_lobs" + ", cvpOperationLobs_length from " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " where pending=1 and " + "\"bm\"" + " =? ";
                    CopyBigString(_conn, cvpOperationSql, cvpOperationLobsSql);
                }
                // After the insert the entity counts as stored, not deleted and clean.
                _isNew = false;
                _isDeleted = false;
                _isDirty = false;
                // For a pending write, the snapshot taken before the change is saved to the "_os"
                // table so that CancelPending and OriginalState can reach it.
                if (_pending)
                {
                    WELRANO_ORDEROtherOperation original_state = GetOriginalState();
                    if (original_state != null)
                    {
                        CreateBySQL(_conn, "insert " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " (" + "\"a\"" + "," + "\"b\"" + "," + "\"c\"" + "," + "\"d\"" + "," + "\"e\"" + "," + "\"f\"" + "," + "\"g\"" + "," + "\"h\"" + "," + "\"i\"" + "," + "\"j\"" + "," + "\"l\"" + "," + "\"m\"" + "," + "\"n\"" + "," + "\"o\"" + "," + "\"p\"" + "," + "\"q\"" + "," + "\"r\"" + "," + "\"s\"" + "," + "\"t\"" + "," + "\"u\"" + "," + "\"v\"" + "," + "\"w\"" + "," + "\"x\"" + "," + "\"y\"" + "," + "\"z\"" + "," + "\"ba\"" + "," + "\"bb\"" + "," + "\"bc\"" + "," + "\"bd\"" + "," + "\"be\"" + "," + "\"bf\"" + "," + "\"bg\"" + "," + "\"bh\"" + "," + "\"bi\"" + "," + "\"bj\"" + "," + "\"bl\"" + "," + "\"pending\"" + "," + "\"_pc\"" + "," + "\"_rp\"" + "," + "\"_rf\"" + "," + "\"bm\"" + "," + "\"_rc\"" + "," + "\"_ds\"" + "," + "\"cvpOperation_length\"" + "," + "\"cvpOperationLobs_length\"" + ") values (" + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + "," + "?" + ")", original_state);
                    }
                    // Cached handles may point at the row that existed before this insert, so they
                    // are dropped and rebuilt on next access.
                    __cvpOperation = null;
                    __cvpOperationLobs = null;
                }
            }
            catch (PersistenceException)
            {
                throw;
            }
            catch (DataException de)
            {
                throw new PersistenceException(21012, de.ToString(), de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Streams one big-string value between the two queries, both keyed by this entity's key. A
        /// null source makes the target null; otherwise the target is opened with the source length
        /// and filled chunk by chunk.
        /// </summary>
        protected void CopyBigString(ConnectionWrapper _conn, String fromSql, String toSql)
        {
            GenericList<String> columns = new GenericList<String>();
            GenericList<Object> parameters = new GenericList<Object>();
            GenericList<String> types = new GenericList<String>();
            columns.Add("id");
            types.Add("long");
            parameters.Add(Id);
            BigString fromObject = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, types, parameters, columns, true);
            BigString toObject = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, types, parameters, columns, true);
            // The source must be opened before IsNull and Length can be read.
            fromObject.OpenForRead();
            if (fromObject.IsNull)
            {
                fromObject.Close();
                toObject.Value = null;
                return;
            }
            // The target is opened for the full source length before any chunk is written.
            long length = fromObject.Length;
            toObject.OpenForWrite(length);
            while (true)
            {
                // Chunks hold at most 51200 characters. Example: a 120000-character value gives
                // writes of 51200, 51200 and 17600, then the loop ends when Read returns null or
                // an empty string.
                String readString = fromObject.Read(51200);
                if (readString == null || readString.Length == 0)
                    break;
                toObject.Write(readString);
            }

            fromObject.Close();
            toObject.Close();
        }
        /// <summary>
        /// Byte-array counterpart of CopyBigString, with the same null handling and 51200-byte
        /// chunks.
        /// </summary>
        protected void CopyBigBinary(ConnectionWrapper _conn, String fromSql, String toSql)
        {
            GenericList<String> columns = new GenericList<String>();
            GenericList<Object> parameters = new GenericList<Object>();
            GenericList<String> types = new GenericList<String>();
            columns.Add("id");
            types.Add("long");
            parameters.Add(Id);
            BigBinary fromObject = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, types, parameters, columns);
            BigBinary toObject = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, types, parameters, columns);
            fromObject.OpenForRead();
            if (fromObject.IsNull)
            {
                fromObject.Close();
                toObject.Value = null;
                return;
            }
            long length = fromObject.Length;
            toObject.OpenForWrite(length);
            while (true)
            {
                Byte[] readbytes = fromObject.Read(51200);
                if (readbytes == null || readbytes.Length == 0)
                    break;
                toObject.Write(readbytes);
            }

            fromObject.Close();
            toObject.Close();
        }
        /// <summary>
        /// Deletes the row whose pending flag matches the given one. For a pending delete it also
        /// removes the "_os" snapshot, which is resolved through OriginalState and may itself cost
        /// a query.
        /// </summary>
        internal void Delete(bool _pending)
        {
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Only the row with the current pending flag is removed, so the stored row
                // survives when the pending copy is deleted.
                using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " where " + "\"pending\"" + "=? and " + "\"bm\"" + "=?"))
                {
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
                    (cmd).ExecuteNonQuery();
                    (cmd).Dispose();
                }
                // The snapshot row is matched by the snapshot's own pending flag and key.
                if (_pending)
                {
                    WELRANO_ORDEROtherOperation original_state = OriginalState;
                    if (original_state != null)
                    {
                        using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " where " + "\"pending\"" + "=? and " + "\"bm\"" + "=?"))
                        {
                            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", original_state.Pending);
                            CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", original_state.Id);
                            (cmd).ExecuteNonQuery();
                            (cmd).Dispose();
                        }
                    }
                }
                // The entity is marked deleted in memory even though Internal_Delete writes its
                // deletes as pending updates and not through this method.
                _isNew = false;
                _isDeleted = true;
            }
            catch (DataException de)
            {
                throw new PersistenceException(21012, de.ToString(), de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Public entry point to the internal pending-aware update.
        /// </summary>
        new public void __update(bool _pending)
        {
            Update(_pending);
        }
        /// <summary>
        /// Writes this entity over the row whose pending flag equals _pending. A stored entity
        /// whose lazy fields were never loaded or set gets a short statement; otherwise every lazy
        /// column is rewritten too. The caller supplies the transaction.
        /// </summary>
        internal void Update(bool _pending)
        {
            if (IsNew)
            {
                throw new PersistenceException(21020, "Attempt to update non-existent row.");
            }
            // The old flag is kept so that a zero-row update is tolerated when the pending flag
            // has just changed.
            bool oldPending = __pending;
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Starts at 1 so the zero-row check below does not fire unless the statement
                // really matched nothing.
                int rowCount = 1;

                // True when any lazy field has been loaded or assigned. The short statement leaves
                // all 27 lazy columns alone, so fields that were never read are not overwritten
                // with their null placeholders.
                bool bigAttribute = false;
                if (__CENTER_SUPPLIER_IDValid)
                {
                    bigAttribute = true;
                }
                if (__PRICE_LIST_IDValid)
                {
                    bigAttribute = true;
                }
                if (__CUSTOMER_RECEIVER_IDValid)
                {
                    bigAttribute = true;
                }
                if (__CUSTOMER_IDValid)
                {
                    bigAttribute = true;
                }
                if (__TYPE_ORDERValid)
                {
                    bigAttribute = true;
                }
                if (__TYPE_DOCUMENTValid)
                {
                    bigAttribute = true;
                }
                if (__SHIPPINGValid)
                {
                    bigAttribute = true;
                }
                if (__DISTRIBUTION_CHANNEL_IDValid)
                {
                    bigAttribute = true;
                }
                if (__CREATED_BYValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_INTERNAL_NUMBERValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_HEADER_INXValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_ID_REFValid)
                {
                    bigAttribute = true;
                }
                if (__BUSINESS_SECTOR_IDValid)
                {
                    bigAttribute = true;
                }
                if (__REASONValid)
                {
                    bigAttribute = true;
                }
                if (__I_PACKAGEValid)
                {
                    bigAttribute = true;
                }
                if (__PAYMENT_CONDITION_IDValid)
                {
                    bigAttribute = true;
                }
                if (__MOBILE_IDValid)
                {
                    bigAttribute = true;
                }
                if (__SALES_ORGANIZATION_IDValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_HEADER_INValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_CONDITIONS_INValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_SCHEDULES_INXValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_SCHEDULES_INValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_TEXTValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_ITEMS_INValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_CONDITIONS_INXValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_PARTNERSValid)
                {
                    bigAttribute = true;
                }
                if (__ORDER_ITEMS_INXValid)
                {
                    bigAttribute = true;
                }


                String updateSql;
                // Short form: 9 eager attributes plus 5 bookkeeping columns, then the pending flag
                // and key in the where clause, 16 parameters in all.
                if (!bigAttribute)
                {
                    updateSql = "update " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " set " + "\"a\"" + "=?" + "," + "\"g\"" + "=?" + "," + "\"j\"" + "=?" + "," + "\"o\"" + "=?" + "," + "\"r\"" + "=?" + "," + "\"t\"" + "=?" + "," + "\"v\"" + "=?" + "," + "\"x\"" + "=?" + "," + "\"bb\"" + "=?" + "," + "\"_pc\"" + "=?" + "," + "\"_rp\"" + "=?" + "," + "\"_rf\"" + "=?" + "," + "\"_rc\"" + "=?" + "," + "\"_ds\"" + "=?" + " where " + "\"pending\"" + "=? and " + "\"bm\"" + "=?";
                }
                else
                {
                    // Full form: all 36 attribute columns plus the same 5 bookkeeping columns and
                    // where clause, 43 parameters in all.
                    updateSql = "update " + "cyvanix_1_5_0_0_welrano_orderotheroperation" + " set " + "\"a\"" + "=?" + "," + "\"b\"" + "=?" + "," + "\"c\"" + "=?" + "," + "\"d\"" + "=?" + "," + "\"e\"" + "=?" + "," + "\"f\"" + "=?" + "," + "\"g\"" + "=?" + "," + "\"h\"" + "=?" + "," + "\"i\"" + "=?" + "," + "\"j\"" + "=?" + "," + "\"l\"" + "=?" + "," + "\"m\"" + "=?" + "," + "\"n\"" + "=?" + "," + "\"o\"" + "=?" + "," + "\"p\"" + "=?" + "," + "\"q\"" + "=?" + "," + "\"r\"" + "=?" + "," + "\"s\"" + "=?" + "," + "\"t\"" + "=?" + "," + "\"u\"" + "=?" + "," + "\"v\"" + "=?" + "," + "\"w\"" + "=?" + "," + "\"x\"" + "=?" + "," + "\"y\"" + "=?" + "," + "\"z\"" + "=?" + "," + "\"ba\"" + "=?" + "," + "\"bb\"" + "=?" + "," + "\"bc\"" + "=?" + "," + "\"bd\"" + "=?" + "," + "\"be\"" + "=?" + "," + "\"bf\"" + "=?" + "," + "\"bg\"" + "=?" + "," + "\"bh\"" + "=?" + "," + "\"bi\"" + "=?" + "," + "\"bj\"" + "=?" + "," + "\"bl\"" + "=?" + "," + "\"_pc\"" + "=?" + "," + "\"_rp\"" + "=?" + "," + "\"_rf\"" + "=?" + "," + "\"_rc\"" + "=?" + "," + "\"_ds\"" + "=?" + " where " + "\"pending\"" + "=? and " + "\"bm\"" + "=?";
                }
                using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, updateSql))
                {
                    // Parameters are positional, so they are bound in exactly the column order of
                    // the chosen statement; each lazy bind is guarded by the same flag that chose
                    // the statement.
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_CUSTOMER", DISCOUNT_CUSTOMER);
                    if (bigAttribute)
                    {
                        // In the full statement these getters load any lazy field not yet read, so
                        // columns the caller never touched are written back with their stored
                        // values.
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PRICE_LIST_ID", PRICE_LIST_ID);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_ORDER", TYPE_ORDER);
                    }
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_PRICE_LIST", DISCOUNT_PRICE_LIST);
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_DOCUMENT", TYPE_DOCUMENT);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SHIPPING", SHIPPING);
                    }
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_PAYMENT_CONDITION", DISCOUNT_PAYMENT_CONDITION);
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CREATED_BY", CREATED_BY);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_INTERNAL_NUMBER", ORDER_INTERNAL_NUMBER);
                    }
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_BONUS", DISCOUNT_BONUS);
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_HEADER_INX", ORDER_HEADER_INX == null ? null : WELRANO_ORDER_HEADER_INX.ToJSON(ORDER_HEADER_INX).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ID_REF", ORDER_ID_REF);
                    }
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_FREE", DISCOUNT_FREE);
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    }
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_GROUP_PRICE", DISCOUNT_GROUP_PRICE);
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "REASON", REASON);
                    }
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "SHIPPING_VALUE", SHIPPING_VALUE);
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "I_PACKAGE", I_PACKAGE);
                    }
                    CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), cmd, "DATE_CREATION", DATE_CREATION);
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID);
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    }
                    CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), cmd, "DATE_ESTIMATE_BILLING", DATE_ESTIMATE_BILLING);
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_HEADER_IN", ORDER_HEADER_IN == null ? null : WELRANO_ORDER_HEADER_IN.ToJSON(ORDER_HEADER_IN).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_CONDITIONS_IN", ORDER_CONDITIONS_IN == null ? null : WELRANO_ORDER_CONDITIONS_IN.ToJSONList(ORDER_CONDITIONS_IN).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_SCHEDULES_INX", ORDER_SCHEDULES_INX == null ? null : WELRANO_ORDER_SCHEDULES_INX.ToJSONList(ORDER_SCHEDULES_INX).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_SCHEDULES_IN", ORDER_SCHEDULES_IN == null ? null : WELRANO_ORDER_SCHEDULES_IN.ToJSONList(ORDER_SCHEDULES_IN).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_TEXT", ORDER_TEXT == null ? null : WELRANO_ORDER_TEXT_IN.ToJSONList(ORDER_TEXT).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ITEMS_IN", ORDER_ITEMS_IN == null ? null : WELRANO_ORDER_ITEMS_IN.ToJSONList(ORDER_ITEMS_IN).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_CONDITIONS_INX", ORDER_CONDITIONS_INX == null ? null : WELRANO_ORDER_CONDITIONS_INX.ToJSONList(ORDER_CONDITIONS_INX).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_PARTNERS", ORDER_PARTNERS == null ? null : WELRANO_ORDER_PARTNERS.ToJSONList(ORDER_PARTNERS).ToString());
                    }
                    if (bigAttribute)
                    {
                        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ITEMS_INX", ORDER_ITEMS_INX == null ? null : WELRANO_ORDER_ITEMS_INX.ToJSONList(ORDER_ITEMS_INX).ToString());
                    }


                    // Bookkeeping values follow the attributes, and then "pending" and the key
                    // fill the two where-clause placeholders, in that order.
                    CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", PendingChange);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", ReplayPending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", ReplayFailure);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", ReplayCounter);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", DisableSubmit);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);

                    // The affected-row count decides whether the update is treated as missing its
                    // row.
                    rowCount = (cmd).ExecuteNonQuery();
                    (cmd).Dispose();
                }
                // Zero rows is an error only if the pending flag did not change. Example: a stored
                // non-pending entity updated with _pending true matches no row with pending=1, and
                // since the flag changed the call goes on without throwing.
                if (rowCount == 0 && oldPending == _pending)
                {
                    throw new PersistenceException(21020, "Update affected no rows.");
                }
                // On success the entity is marked clean, stored and not deleted.
                _isNew = false;
                _isDirty = false;
                _isDeleted = false;
            }
            catch (DataException de)
            {
                throw new PersistenceException(21012, de.ToString(), de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// For a pending entity, the first read fetches the snapshot from the "_os" table (null if
        /// none); a non-pending entity with no cached snapshot resolves to null. The result is
        /// cached until __originalStateValid is cleared.
        /// </summary>
        public WELRANO_ORDEROtherOperation OriginalState
        {
            get
            {
                if (!__originalStateValid)
                {
                    SetOriginalState(__pending ? Find_os(_pk()) : null);
                }
                return __originalState;
            }
        }
        /// <summary>
        /// Method form of OriginalState with the same lazy lookup and caching.
        /// </summary>
        new public WELRANO_ORDEROtherOperation GetOriginalState()
        {
            if (!__originalStateValid)
            {
                SetOriginalState(__pending ? Find_os(_pk()) : null);
            }
            return __originalState;
        }
        /// <summary>
        /// Stores the snapshot and marks it resolved, so a null argument is cached as "no snapshot"
        /// and does not cause a new lookup.
        /// </summary>
        new public void SetOriginalState(WELRANO_ORDEROtherOperation orig)
        {
            __originalStateValid = true;
            __originalState = orig;
        }
        /// <summary>
        /// For a pending entity, deletes the pending row and its snapshot and then reloads the
        /// stored row into this instance. A non-pending entity is left as is.
        /// </summary>
        public void _cancelPending2(bool forceDeleteChildren)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                if ((__pending))
                {
                    // The deleted state is captured before Delete(true), which sets _isDeleted.
                    bool wasDeleted = IsDeleted;
                    // Removes the row with pending=1 and the "_os" snapshot row.
                    Delete(true);
                    try
                    {
                        // If a non-pending row remains, the instance takes its values back; an
                        // entity created only locally has none, so Refresh throws.
                        Refresh();
                    }
                    catch (ObjectNotFoundException)
                    {
                        // With no stored row left, the instance is marked non-pending but
                        // otherwise keeps its in-memory values.
                        __pending = false;
                    }

                    // Undoes the _isDeleted that Delete(true) set when the entity had not been
                    // deleted before the cancel.
                    if (wasDeleted)
                    {
                        _isDeleted = false;
                    }
                }
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Public wrapper that traces before and after discarding this entity's pending change.
        /// </summary>
        public void CancelPending()
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_ORDEROtherOperation -- void cancelPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_ORDEROtherOperation -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            _cancelPending2(true);
            if (APITrace.IsEnabled)
            {
                APITrace.Log("End WELRANO_ORDEROtherOperation -- void cancelPending() [surrogateKey=" + _pk() + "]", "End WELRANO_ORDEROtherOperation -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }
        /// <summary>
        /// Cancels every object returned by GetPendingObjects, which reads up to 1000000 rows with
        /// a change code other than 'N', while a write connection is held for the whole loop.
        /// </summary>
        public static void CancelPendingOperations()
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                foreach (WELRANO_ORDEROtherOperation o in WELRANO_ORDEROtherOperation.GetPendingObjects())
                {
                    o.CancelPending();
                }
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Collects pending objects through CYVANIXDB.FillAndCheckPendingObjects, reverses their
        /// order and hands the reversed list to DatabaseBase.SubmitPendingOperationsList.
        /// </summary>
        public static void SubmitPendingOperations()
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                ObjectList sortedObjects = new ObjectList();
                ObjectList pendingObjects = new ObjectList();
                CYVANIXDB.FillAndCheckPendingObjects(pendingObjects, GetPendingObjects());
                for (int x = pendingObjects.Count - 1; x >= 0; x--)
                {
                    sortedObjects.Add(pendingObjects[x]);
                }

                DatabaseBase.SubmitPendingOperationsList(sortedObjects);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Rewrites the "_os" snapshot row for this key with the entity's current values.
        /// SubmitPending calls it after replay so the snapshot matches the refreshed state. Getters
        /// used here can load lazy fields first.
        /// </summary>
        public void _update_os()
        {
            try
            {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update " + "cyvanix_1_5_0_0_welrano_orderotheroperation_os" + " set " + "\"a\"" + "=?" + "," + "\"b\"" + "=?" + "," + "\"c\"" + "=?" + "," + "\"d\"" + "=?" + "," + "\"e\"" + "=?" + "," + "\"f\"" + "=?" + "," + "\"g\"" + "=?" + "," + "\"h\"" + "=?" + "," + "\"i\"" + "=?" + "," + "\"j\"" + "=?" + "," + "\"l\"" + "=?" + "," + "\"m\"" + "=?" + "," + "\"n\"" + "=?" + "," + "\"o\"" + "=?" + "," + "\"p\"" + "=?" + "," + "\"q\"" + "=?" + "," + "\"r\"" + "=?" + "," + "\"s\"" + "=?" + "," + "\"t\"" + "=?" + "," + "\"u\"" + "=?" + "," + "\"v\"" + "=?" + "," + "\"w\"" + "=?" + "," + "\"x\"" + "=?" + "," + "\"y\"" + "=?" + "," + "\"z\"" + "=?" + "," + "\"ba\"" + "=?" + "," + "\"bb\"" + "=?" + "," + "\"bc\"" + "=?" + "," + "\"bd\"" + "=?" + "," + "\"be\"" + "=?" + "," + "\"bf\"" + "=?" + "," + "\"bg\"" + "=?" + "," + "\"bh\"" + "=?" + "," + "\"bi\"" + "=?" + "," + "\"bj\"" + "=?" + "," + "\"bl\"" + "=?" + "," + "\"_pc\"" + "=?" + "," + "\"_rp\"" + "=?" + "," + "\"_rf\"" + "=?" + "," + "\"_rc\"" + "=?" + "," + "\"_ds\"" + "=?" + " where " + "\"pending\"" + "=? and " + "\"bm\"" + "=?"))
                {
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_CUSTOMER", DISCOUNT_CUSTOMER);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PRICE_LIST_ID", PRICE_LIST_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_ORDER", TYPE_ORDER);
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_PRICE_LIST", DISCOUNT_PRICE_LIST);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_DOCUMENT", TYPE_DOCUMENT);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SHIPPING", SHIPPING);
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_PAYMENT_CONDITION", DISCOUNT_PAYMENT_CONDITION);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "CREATED_BY", CREATED_BY);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_INTERNAL_NUMBER", ORDER_INTERNAL_NUMBER);
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_BONUS", DISCOUNT_BONUS);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_HEADER_INX", ORDER_HEADER_INX == null ? null : WELRANO_ORDER_HEADER_INX.ToJSON(ORDER_HEADER_INX).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ID_REF", ORDER_ID_REF);
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_FREE", DISCOUNT_FREE);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "DISCOUNT_GROUP_PRICE", DISCOUNT_GROUP_PRICE);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "REASON", REASON);
                    CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), cmd, "SHIPPING_VALUE", SHIPPING_VALUE);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "I_PACKAGE", I_PACKAGE);
                    CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), cmd, "DATE_CREATION", DATE_CREATION);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), cmd, "DATE_ESTIMATE_BILLING", DATE_ESTIMATE_BILLING);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_HEADER_IN", ORDER_HEADER_IN == null ? null : WELRANO_ORDER_HEADER_IN.ToJSON(ORDER_HEADER_IN).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_CONDITIONS_IN", ORDER_CONDITIONS_IN == null ? null : WELRANO_ORDER_CONDITIONS_IN.ToJSONList(ORDER_CONDITIONS_IN).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_SCHEDULES_INX", ORDER_SCHEDULES_INX == null ? null : WELRANO_ORDER_SCHEDULES_INX.ToJSONList(ORDER_SCHEDULES_INX).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_SCHEDULES_IN", ORDER_SCHEDULES_IN == null ? null : WELRANO_ORDER_SCHEDULES_IN.ToJSONList(ORDER_SCHEDULES_IN).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_TEXT", ORDER_TEXT == null ? null : WELRANO_ORDER_TEXT_IN.ToJSONList(ORDER_TEXT).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ITEMS_IN", ORDER_ITEMS_IN == null ? null : WELRANO_ORDER_ITEMS_IN.ToJSONList(ORDER_ITEMS_IN).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_CONDITIONS_INX", ORDER_CONDITIONS_INX == null ? null : WELRANO_ORDER_CONDITIONS_INX.ToJSONList(ORDER_CONDITIONS_INX).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_PARTNERS", ORDER_PARTNERS == null ? null : WELRANO_ORDER_PARTNERS.ToJSONList(ORDER_PARTNERS).ToString());
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "ORDER_ITEMS_INX", ORDER_ITEMS_INX == null ? null : WELRANO_ORDER_ITEMS_INX.ToJSONList(ORDER_ITEMS_INX).ToString());
                    CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", PendingChange);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", ReplayPending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", ReplayFailure);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", ReplayCounter);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", DisableSubmit);
                    // __pending is forced to false just while the where-clause flag is bound, so
                    // the statement targets the snapshot row stored with pending=0, and it is
                    // restored before execution.
                    bool tempPending = __pending;
                    __pending = false;
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
                    __pending = tempPending;
                    (cmd).ExecuteNonQuery();
                    (cmd).Dispose();
                }
                // The cached snapshot is now stale, so the next OriginalState read fetches it
                // again.
                __originalStateValid = false;
            }
            catch (DataException de)
            {
                throw new PersistenceException(21012, de.ToString(), de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Public delete with tracing; the work happens in Internal_Delete.
        /// </summary>
        public void Delete()
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_ORDEROtherOperation -- void Delete [surrogateKey=" + _pk() + "]", "Begin WELRANO_ORDEROtherOperation -- void Delete [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            Internal_Delete();
        }
        /// <summary>
        /// Records a delete as a pending change with code 'D' rather than removing rows. A new
        /// entity cannot be deleted this way, and a locally created entity whose create has not
        /// been replayed is cancelled outright.
        /// </summary>
        private void Internal_Delete()
        {
            // An unsaved entity is marked deleted and then rejected with ObjectNotSavedException
            // 22600.
            if (IsNew)
            {
                _isNew = false;
                _isDeleted = true;
                throw new ObjectNotSavedException(22600);
            }
            else if (IsCreated && __replayCounter != __replayPending)
            {
                // When the create has not been replayed (the replay counters differ), discarding
                // the pending create removes the entity with no delete operation left to submit.
                CancelPending();
                return;
            }

            // Stays true unless a SystemException is caught, and the finally block ends the
            // transaction with that outcome.
            bool success = true;
            LocalTransaction transaction = null;
            try
            {
                transaction = CYVANIXDB.BeginTransaction();
                // Captured before anything changes, so the branch below writes over an existing
                // pending row or creates a new one.
                bool pendingValue = __pending;
                // Change code 'D' makes IsDeleted true for this pending row and tells the replay
                // to delete.
                PendingChange = 'D';
                SetReplayFailure(0);
                // A fresh replay counter differs from ReplayPending, which is what SubmitPending
                // checks to decide that a replay is due.
                SetReplayCounter(KeyGenerator.GenerateId());
                _isDeleted = true;
                // The deleted state is carried by the pending row itself, so the entity is not
                // dirty.
                _isDirty = false;
                if (pendingValue)
                {
                    Update(true);
                }
                else
                {
                    Create(true);
                }

            }
            catch (SystemException)
            {
                // Only exceptions derived from SystemException reach this handler; they flip
                // success to false and are rethrown.
                success = false;
                throw;
            }
            finally
            {
                if ((transaction != null))
                {
                    transaction.EndTransaction(success);
                }
            }
        }
        /// <summary>
        /// Public update with tracing in a finally block; a new entity is rejected with code 21020
        /// before any database work.
        /// </summary>
        public void Update()
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_ORDEROtherOperation -- void Update() [surrogateKey=" + _pk() + "]", "Begin WELRANO_ORDEROtherOperation -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
            try
            {
                if (IsNew)
                {
                    throw new PersistenceException(21020, "Attempt to update non-existent row.");
                }
                Internal_Update();
            }
            finally
            {
                if (APITrace.IsEnabled)
                {
                    APITrace.Log("End WELRANO_ORDEROtherOperation -- void Update() [surrogateKey=" + _pk() + "]", "End WELRANO_ORDEROtherOperation -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
                }
            }
        }
        /// <summary>
        /// Records the current values as a pending update inside a transaction, writing over the
        /// pending row if one exists and creating it otherwise.
        /// </summary>
        private void Internal_Update()
        {
            bool pendingValue = __pending;
            // A deleted entity can only be updated when _disableSubmitChanged is set; otherwise
            // PersistenceException 21082 is thrown.
            if (IsDeleted && !_disableSubmitChanged)
            {
                throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
            }
            // The code becomes 'U' unless an unreplayed create or delete is pending. Example:
            // change code 'C' with ReplayPending 0 stays 'C', so the replay still creates the row;
            // with ReplayPending 7 it becomes 'U'.
            if ((__replayPending != 0) || ((__replayPending == 0) && (__pendingChange != 'C') && (__pendingChange != 'D')))
            {
                PendingChange = 'U';
            }
            // A new attempt clears the failure marker from any earlier replay.
            SetReplayFailure(0);
            bool success = true;
            LocalTransaction transaction = null;
            try
            {
                transaction = CYVANIXDB.BeginTransaction();
                // A new replay counter marks the pending row as changed since the last replay.
                SetReplayCounter(KeyGenerator.GenerateId());
                // An entity that is already pending updates its pending row; a stored non-pending
                // entity gets a new pending row plus an "_os" snapshot through Create(true).
                if (pendingValue)
                {
                    Update(true);
                }
                else
                {
                    Create(true);
                }

            }
            catch (SystemException)
            {
                success = false;
                throw;
            }
            finally
            {
                if ((transaction != null))
                {
                    transaction.EndTransaction(success);
                }
            }
        }
        /// <summary>
        /// Public create with tracing; it only accepts entities still marked new and throws
        /// PersistenceException 21078 otherwise.
        /// </summary>
        public void Create()
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_ORDEROtherOperation -- void Create() [surrogateKey=" + _pk() + "]", "Begin WELRANO_ORDEROtherOperation -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            if (!_isNew)
            {
                throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
            }
            Internal_Create();
            if (APITrace.IsEnabled)
            {
                APITrace.Log("End WELRANO_ORDEROtherOperation -- void Create() [surrogateKey=" + _pk() + "]", "End WELRANO_ORDEROtherOperation -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }
        /// <summary>
        /// Writes a new entity as a pending create inside a transaction, after taking a snapshot of
        /// its state.
        /// </summary>
        private void Internal_Create()
        {
            bool success = true;
            LocalTransaction transaction = null;
            try
            {
                transaction = CYVANIXDB.BeginTransaction();
                // The key is assigned before the snapshot is cloned so that the snapshot carries
                // it.
                if (__id == 0)
                {
                    __id = KeyGenerator.GenerateId();
                }
                // The snapshot is taken before the change code and replay fields are set, so it
                // holds the values as they were before the create was recorded.
                WELRANO_ORDEROtherOperation state = new WELRANO_ORDEROtherOperation();
                state.CopyAll(this);
                state.CopyFlags(this);
                SetOriginalState(state);
                // Change code 'C' and ReplayPending 0 mark this as a create that has not been
                // replayed, which Internal_Delete and Internal_Update both check.
                PendingChange = 'C';
                SetReplayCounter(KeyGenerator.GenerateId());
                SetReplayFailure(0);
                ReplayPending = 0;
                // Create leaves _isNew true up to this point, so the insert path is taken.
                if (_isNew)
                {
                    Create(true);
                }
                else
                {
                    Update(true);
                }

            }
            catch (SystemException)
            {
                success = false;
                throw;
            }
            finally
            {
                if ((transaction != null))
                {
                    transaction.EndTransaction(success);
                }
            }
        }
        /// <summary>
        /// Replays this entity's pending change if one is due, then brings the pending row and
        /// snapshot up to date, all in one transaction. It returns quietly when submit is disabled,
        /// and it throws for an unsaved entity.
        /// </summary>
        public void SubmitPending()
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_ORDEROtherOperation -- void submitPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_ORDEROtherOperation -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            // When submit is disabled the method returns before any tracing of the end, without
            // opening a transaction.
            if (__disableSubmit)
                return;
            if (IsNew)
            {
                throw new ObjectNotSavedException(22600);
            }
            bool success = true;
            LocalTransaction transaction = null;
            try
            {
                transaction = CYVANIXDB.BeginTransaction();
                try
                {
                    // The entity is reloaded first so the replay works from what is in the
                    // database, not from unsaved in-memory values.
                    Refresh();
                }
                catch (ObjectNotFoundException)
                {
                    // A deleted entity whose row is gone returns early and the transaction still
                    // ends successfully; any other missing row rethrows.
                    if (_isDeleted)
                        return;
                    throw;
                }

                // A replay is due only for a pending entity whose ReplayCounter differs from
                // ReplayPending; equal counters mean this version was already submitted.
                if (IsPending && ReplayCounter != ReplayPending)
                {
                    ReplayFailure = 0;
                    // The entity is passed to WELRANO_ORDEROtherOperation_rs.RbsReplayInternal,
                    // which receives the pending change.
                    WELRANO_ORDEROtherOperation_rs rs = new WELRANO_ORDEROtherOperation_rs();
                    rs.RbsReplayInternal(this);
                    // Setting ReplayPending to the current counter makes the counters equal, so
                    // the same version is not replayed again.
                    SetReplayPending(__replayCounter);
                    // The new ReplayPending value is written to the pending row before the entity
                    // is reloaded.
                    Update(true);
                    Refresh();
                    _cascadeUpdateReplayCounterPending(true);
                    // Runs last, so the snapshot row takes the values just refreshed from the
                    // database.
                    _update_os();
                }
            }
            catch (SystemException)
            {
                success = false;
                throw;
            }
            finally
            {
                if ((transaction != null))
                {
                    transaction.EndTransaction(success);
                }
            }
            if (APITrace.IsEnabled)
            {
                APITrace.Log("End WELRANO_ORDEROtherOperation -- void submitPending() [surrogateKey=" + _pk() + "]", "End WELRANO_ORDEROtherOperation -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }
        /// <summary>
        /// Same as Internal_Update but without the deleted-entity check: it sets the change code,
        /// assigns a new replay counter and writes the pending row in a transaction.
        /// </summary>
        public void CreatePending()
        {
            bool pending = __pending;
            if ((__replayPending != 0) || ((__replayPending == 0) && (__pendingChange != 'C') && (__pendingChange != 'D')))
            {
                this.PendingChange = 'U';
            }
            this.SetReplayFailure(0);
            bool success = true;
            LocalTransaction transaction = null;
            try
            {
                transaction = CYVANIXDB.BeginTransaction();
                this.SetReplayCounter(KeyGenerator.GenerateId());
                if (pending)
                {
                    this.Update(true);
                }
                else
                {
                    this.Create(true);
                }

            }
            catch (SystemException)
            {
                success = false;
                throw;
            }
            finally
            {
                if ((transaction != null))
                {
                    transaction.EndTransaction(success);
                }
            }
        }
        /// <summary>
        /// Entities of this type belong to the synchronization group named "SyncOrder".
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("SyncOrder");
        }
        /// <summary>
        /// Pages through visible entities. A key's pending row is included, and its non-pending row
        /// is included only when no "_os" snapshot exists for that key.
        /// </summary>
        public static GenericList<WELRANO_ORDEROtherOperation> FindAll(int skip, int take)
        {
            ConnectionWrapper _conn = null;
            try
            {
                if (APITrace.IsEnabled)
                {
                    APITrace.Log("Begin WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> findAll(int skip, int take)", "Begin WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }

                _conn = CYVANIXDB.AcquireDBReadConnection();
                String _pagingQuery = " o." + "\"a\"" + ",o." + "\"g\"" + ",o." + "\"j\"" + ",o." + "\"o\"" + ",o." + "\"r\"" + ",o." + "\"t\"" + ",o." + "\"v\"" + ",o." + "\"x\"" + ",o." + "\"bb\"" + ",o." + "\"pending\"" + ",o." + "\"_pc\"" + ",o." + "\"_rp\"" + ",o." + "\"_rf\"" + ",o." + "\"bm\"" + ",o." + "\"_rc\"" + ",o." + "\"_ds\"" + ",o." + "\"cvpOperation_length\"" + ",o." + "\"cvpOperationLobs_length\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation\"" + " o where (((o." + "\"pending\"" + " = 1 or not exists (select o_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " o_os where o_os." + "\"bm\"" + " = o." + "\"bm\"" + ")))" + ")";

                // The paging clause counts from 1, so the zero-based skip is shifted by one.
                skip++;
                // Example: skip 0 and take 10 produce "select top 10 start at 1" before the column
                // list.
                _pagingQuery = "select top " + take + " start at " + skip + " " + _pagingQuery;

                GenericList<WELRANO_ORDEROtherOperation> result = new GenericList<WELRANO_ORDEROtherOperation>();
                FindWithoutParameters<WELRANO_ORDEROtherOperation>(_conn, skip, take, result, _pagingQuery, typeof(WELRANO_ORDEROtherOperation));
                if (APITrace.IsEnabled)
                {
                    APITrace.Log("End WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> findAll(int skip, int take) with result count [" + result.Size() + "]", "End WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + result.Size() + "]");
                }

                return result;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Uses take 1000000 as the effective limit for an unbounded read.
        /// </summary>
        public static GenericList<WELRANO_ORDEROtherOperation> FindAll()
        {
            return FindAll(0, 1000000);
        }
        /// <summary>
        /// Pages through every row whose change code column "_pc" is not 'N', pending or not, with
        /// no visibility filter.
        /// </summary>
        public static GenericList<WELRANO_ORDEROtherOperation> GetPendingObjects(int skip, int take)
        {
            ConnectionWrapper _conn = null;
            try
            {
                if (APITrace.IsEnabled)
                {
                    APITrace.Log("Begin WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> getPendingObjects(int skip, int take)", "Begin WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }

                _conn = CYVANIXDB.AcquireDBReadConnection();
                // Unlike FindAll, no "_os" check applies here; the change code alone selects rows.
                String _pagingQuery = " x." + "\"a\"" + ",x." + "\"g\"" + ",x." + "\"j\"" + ",x." + "\"o\"" + ",x." + "\"r\"" + ",x." + "\"t\"" + ",x." + "\"v\"" + ",x." + "\"x\"" + ",x." + "\"bb\"" + ",x." + "\"pending\"" + ",x." + "\"_pc\"" + ",x." + "\"_rp\"" + ",x." + "\"_rf\"" + ",x." + "\"bm\"" + ",x." + "\"_rc\"" + ",x." + "\"_ds\"" + ",x." + "\"cvpOperation_length\"" + ",x." + "\"cvpOperationLobs_length\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation\"" + " x where " + "x." + "\"_pc\"" + " <> 'N'";

                skip++;
                _pagingQuery = "select top " + take + " start at " + skip + " " + _pagingQuery;

                GenericList<WELRANO_ORDEROtherOperation> result = new GenericList<WELRANO_ORDEROtherOperation>();
                FindWithoutParameters<WELRANO_ORDEROtherOperation>(_conn, skip, take, result, _pagingQuery, typeof(WELRANO_ORDEROtherOperation));
                if (APITrace.IsEnabled)
                {
                    APITrace.Log("End WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> getPendingObjects(int skip, int take) with result count [" + result.Size() + "]", "End WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + result.Size() + "]");
                }

                return result;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Upper bound of 1000000 rows, the same as FindAll().
        /// </summary>
        public static GenericList<WELRANO_ORDEROtherOperation> GetPendingObjects()
        {
            return GetPendingObjects(0, 1000000);
        }
        /// <summary>
        /// Reads rows whose change code equals the given character, binding each row directly
        /// instead of going through FindWithoutParameters.
        /// </summary>
        public static GenericList<WELRANO_ORDEROtherOperation> GetPendingObjects(char pendingChange, int skip, int take)
        {
            // Shifted because the paging clause counts from 1; example: skip 20 becomes "start at
            // 21".
            skip += 1;
            GenericList<WELRANO_ORDEROtherOperation> result = new GenericList<WELRANO_ORDEROtherOperation>();
            IDataReader reader = null;
            int firstMatches = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = " x." + "\"a\"" + ",x." + "\"g\"" + ",x." + "\"j\"" + ",x." + "\"o\"" + ",x." + "\"r\"" + ",x." + "\"t\"" + ",x." + "\"v\"" + ",x." + "\"x\"" + ",x." + "\"bb\"" + ",x." + "\"pending\"" + ",x." + "\"_pc\"" + ",x." + "\"_rp\"" + ",x." + "\"_rf\"" + ",x." + "\"bm\"" + ",x." + "\"_rc\"" + ",x." + "\"_ds\"" + ",x." + "\"cvpOperation_length\"" + ",x." + "\"cvpOperationLobs_length\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation\"" + " x where " + "x." + "\"_pc\"" + " = ?";
                sql = "select top " + take + " start at " + skip + " " + sql;

                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                {
                    // The only parameter is the change code, compared with "_pc".
                    CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "pendingChange", pendingChange);
                    using (reader = cmd.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, reader))
                        {
                            WELRANO_ORDEROtherOperation _temp = new WELRANO_ORDEROtherOperation();
                            _temp.Bind(profile, reader);
                            firstMatches++;
                            result.Add(_temp);
                        }

                        if (reader != null)
                        {
                            ReaderUtil.Close(profile, reader, firstMatches);
                        }

                        if (cmd != null)
                            (cmd).Dispose();
                    }
                }

                sql = null;
            }
            catch (DataException de)
            {
                throw new PersistenceException(21012, de.ToString(), de);
            }
            finally
            {
                // The connection is released only when it was acquired, so a failure while
                // acquiring it does not release one that was never taken.
                if ((conn != null))
                    CYVANIXDB.ReleaseDBConnection();
            }
            return result;
        }
        public static GenericList<WELRANO_ORDEROtherOperation> GetPendingObjects(char pendingChange)
        {
            return GetPendingObjects(pendingChange, 0, 1000000);
        }
        /// <summary>
        /// Pages through visible rows whose "_rp" value is not zero, under the same visibility
        /// filter as FindAll.
        /// </summary>
        public static GenericList<WELRANO_ORDEROtherOperation> GetReplayPendingObjects(int skip, int take)
        {
            ConnectionWrapper _conn = null;
            try
            {
                if (APITrace.IsEnabled)
                {
                    APITrace.Log("Begin WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> getReplayPendingObjects(int skip, int take)", "Begin WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }

                _conn = CYVANIXDB.AcquireDBReadConnection();
                // The visibility filter and the "_rp" condition are joined with AND, so only
                // visible rows qualify.
                String _pagingQuery = " x." + "\"a\"" + ",x." + "\"g\"" + ",x." + "\"j\"" + ",x." + "\"o\"" + ",x." + "\"r\"" + ",x." + "\"t\"" + ",x." + "\"v\"" + ",x." + "\"x\"" + ",x." + "\"bb\"" + ",x." + "\"pending\"" + ",x." + "\"_pc\"" + ",x." + "\"_rp\"" + ",x." + "\"_rf\"" + ",x." + "\"bm\"" + ",x." + "\"_rc\"" + ",x." + "\"_ds\"" + ",x." + "\"cvpOperation_length\"" + ",x." + "\"cvpOperationLobs_length\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation\"" + " x where (((x." + "\"pending\"" + " = 1 or not exists (select x_os." + "\"bm\"" + " from " + "\"cyvanix_1_5_0_0_welrano_orderotheroperation_os\"" + " x_os where x_os." + "\"bm\"" + " = x." + "\"bm\"" + ")))) and ( x." + "\"_rp\"" + " != 0)";

                skip++;
                _pagingQuery = "select top " + take + " start at " + skip + " " + _pagingQuery;

                GenericList<WELRANO_ORDEROtherOperation> result = new GenericList<WELRANO_ORDEROtherOperation>();
                FindWithoutParameters<WELRANO_ORDEROtherOperation>(_conn, skip, take, result, _pagingQuery, typeof(WELRANO_ORDEROtherOperation));
                if (APITrace.IsEnabled)
                {
                    APITrace.Log("End WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> getReplayPendingObjects(int skip, int take) with result count [" + result.Size() + "]", "End WELRANO_ORDEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDEROtherOperation> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + result.Size() + "]");
                }

                return result;
            }
            catch (PersistenceException)
            {
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        public static GenericList<WELRANO_ORDEROtherOperation> GetReplayPendingObjects()
        {
            return GetReplayPendingObjects(0, 1000000);
        }
        /// <summary>
        /// Log records are looked up by the entity name "WELRANO_ORDER" and this entity's key
        /// string.
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords()
        {
            return LogRecordImpl.FindByEntity("WELRANO_ORDER", this.KeyToString());
        }
        /// <summary>
        /// Reports "Other" while a create is pending (change code 'C') and null for every other
        /// code.
        /// </summary>
        public String LastOperation
        {
            get
            {
                if (PendingChange == 'C')
                {
                    return "Other";
                }
                else
                {
                    return null;
                }
            }
        }
        internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
        {
        }
        /// <summary>
        /// Public wrapper over FromJSON.
        /// </summary>
        public static WELRANO_ORDEROtherOperation __fromJSON(object _json)
        {
            return FromJSON(_json);
        }
        /// <summary>
        /// A null input gives null; any non-null input is cast to JsonObject, so another type
        /// throws InvalidCastException.
        /// </summary>
        internal static WELRANO_ORDEROtherOperation FromJSON(object _json)
        {
            if (_json == null)
            {
                return null;
            }
            WELRANO_ORDEROtherOperation result = new WELRANO_ORDEROtherOperation();
            result._fromJSON((JsonObject)_json);
            return result;
        }
        /// <summary>
        /// Sets every field straight from the JSON object, bypassing the property setters and their
        /// dirty tracking. The "_op" value then sets the lifecycle flags.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
            __DISCOUNT_CUSTOMER = _json.GetNullableDecimal("DISCOUNT_CUSTOMER");
            __CENTER_SUPPLIER_ID = _json.GetNullableString("CENTER_SUPPLIER_ID");
            __PRICE_LIST_ID = _json.GetNullableString("PRICE_LIST_ID");
            __CUSTOMER_RECEIVER_ID = _json.GetNullableString("CUSTOMER_RECEIVER_ID");
            __CUSTOMER_ID = _json.GetNullableString("CUSTOMER_ID");
            __TYPE_ORDER = _json.GetNullableString("TYPE_ORDER");
            __DISCOUNT_PRICE_LIST = _json.GetNullableDecimal("DISCOUNT_PRICE_LIST");
            __TYPE_DOCUMENT = _json.GetNullableString("TYPE_DOCUMENT");
            __SHIPPING = _json.GetNullableString("SHIPPING");
            __DISCOUNT_PAYMENT_CONDITION = _json.GetNullableDecimal("DISCOUNT_PAYMENT_CONDITION");
            __DISTRIBUTION_CHANNEL_ID = _json.GetNullableString("DISTRIBUTION_CHANNEL_ID");
            __CREATED_BY = _json.GetNullableString("CREATED_BY");
            __ORDER_INTERNAL_NUMBER = _json.GetNullableString("ORDER_INTERNAL_NUMBER");
            __DISCOUNT_BONUS = _json.GetNullableDecimal("DISCOUNT_BONUS");
            // Nested header and list values are rebuilt through their own FromJSON and
            // FromJSONList methods.
            __ORDER_HEADER_INX = WELRANO_ORDER_HEADER_INX.FromJSON(_json.Get("ORDER_HEADER_INX"));
            __ORDER_ID_REF = _json.GetNullableString("ORDER_ID_REF");
            __DISCOUNT_FREE = _json.GetNullableDecimal("DISCOUNT_FREE");
            __BUSINESS_SECTOR_ID = _json.GetNullableString("BUSINESS_SECTOR_ID");
            __DISCOUNT_GROUP_PRICE = _json.GetNullableDecimal("DISCOUNT_GROUP_PRICE");
            __REASON = _json.GetNullableString("REASON");
            __SHIPPING_VALUE = _json.GetNullableDecimal("SHIPPING_VALUE");
            __I_PACKAGE = _json.GetNullableString("I_PACKAGE");
            __DATE_CREATION = _json.GetNullableDate("DATE_CREATION");
            __PAYMENT_CONDITION_ID = _json.GetNullableString("PAYMENT_CONDITION_ID");
            __MOBILE_ID = _json.GetNullableString("MOBILE_ID");
            __SALES_ORGANIZATION_ID = _json.GetNullableString("SALES_ORGANIZATION_ID");
            __DATE_ESTIMATE_BILLING = _json.GetNullableDate("DATE_ESTIMATE_BILLING");
            __ORDER_HEADER_IN = WELRANO_ORDER_HEADER_IN.FromJSON(_json.Get("ORDER_HEADER_IN"));
            __ORDER_CONDITIONS_IN = WELRANO_ORDER_CONDITIONS_IN.FromJSONList(_json.Get("ORDER_CONDITIONS_IN"));
            __ORDER_SCHEDULES_INX = WELRANO_ORDER_SCHEDULES_INX.FromJSONList(_json.Get("ORDER_SCHEDULES_INX"));
            __ORDER_SCHEDULES_IN = WELRANO_ORDER_SCHEDULES_IN.FromJSONList(_json.Get("ORDER_SCHEDULES_IN"));
            __ORDER_TEXT = WELRANO_ORDER_TEXT_IN.FromJSONList(_json.Get("ORDER_TEXT"));
            __ORDER_ITEMS_IN = WELRANO_ORDER_ITEMS_IN.FromJSONList(_json.Get("ORDER_ITEMS_IN"));
            __ORDER_CONDITIONS_INX = WELRANO_ORDER_CONDITIONS_INX.FromJSONList(_json.Get("ORDER_CONDITIONS_INX"));
            __ORDER_PARTNERS = WELRANO_ORDER_PARTNERS.FromJSONList(_json.Get("ORDER_PARTNERS"));
            __ORDER_ITEMS_INX = WELRANO_ORDER_ITEMS_INX.FromJSONList(_json.Get("ORDER_ITEMS_INX"));
            __pending = _json.GetBoolean("pending");
            __pendingChange = _json.GetChar("pendingChange");
            __replayPending = _json.GetLong("replayPending");
            __replayFailure = _json.GetLong("replayFailure");
            __id = _json.GetLong("id");
            // The replay counter is read under the key "_rc", the key _toJSON writes it with.
            __replayCounter = _json.GetLong("_rc");
            __disableSubmit = _json.GetBoolean("disableSubmit");
            __cvpOperationLength = _json.GetLong("cvpOperationLength");
            __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
            // "_op" decides the flags: 'C' makes the entity new, 'U' dirty and 'D' deleted, and
            // any other code leaves all three false.
            Char _op = _json.GetChar("_op");
            _isNew = _op == 'C';
            _isDirty = _op == 'U';
            _isDeleted = _op == 'D';
        }
        /// <summary>
        /// Full conversion, big attributes included.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_ORDEROtherOperation _object)
        {
            return ToJSON(_object);
        }
        /// <summary>
        /// Without big attributes it goes through ToJSONWithoutBigAttribute.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_ORDEROtherOperation _object, bool _includeBigAttribute)
        {
            if (_includeBigAttribute)
            {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDEROtherOperation _object)
        {
            return ToJSON(_object, false, false, false);
        }
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDEROtherOperation _object)
        {
            return ToJSON(_object, false, false, true);
        }
        internal static JsonObject ToJSON(WELRANO_ORDEROtherOperation _object)
        {
            return ToJSON(_object, false, true, true);
        }
        internal static JsonObject ToJSON(WELRANO_ORDEROtherOperation _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }
        internal static JsonObject ToJSON(WELRANO_ORDEROtherOperation _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        /// <summary>
        /// Null-safe entry point that all the static ToJSON overloads end in.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_ORDEROtherOperation _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            if (_object == null)
            {
                return null;
            }
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
        internal JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }
        internal JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        /// <summary>
        /// Builds a JSON object from the property getters, which means lazy fields of a stored
        /// entity are loaded from the database as a side effect. "_op" is 'C' for a new entity and
        /// the pending change code otherwise.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject _result = new JsonObject();
            // A new entity has not recorded a change code yet, so 'C' is written explicitly.
            if (IsNew)
            {
                _result.Put("_op", 'C');
            }
            else
            {
                _result.Put("_op", PendingChange);
            }

            _result.Put("DISCOUNT_CUSTOMER", DISCOUNT_CUSTOMER);
            _result.Put("CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
            _result.Put("PRICE_LIST_ID", PRICE_LIST_ID);
            _result.Put("CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
            _result.Put("CUSTOMER_ID", CUSTOMER_ID);
            _result.Put("TYPE_ORDER", TYPE_ORDER);
            _result.Put("DISCOUNT_PRICE_LIST", DISCOUNT_PRICE_LIST);
            _result.Put("TYPE_DOCUMENT", TYPE_DOCUMENT);
            _result.Put("SHIPPING", SHIPPING);
            _result.Put("DISCOUNT_PAYMENT_CONDITION", DISCOUNT_PAYMENT_CONDITION);
            _result.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
            _result.Put("CREATED_BY", CREATED_BY);
            _result.Put("ORDER_INTERNAL_NUMBER", ORDER_INTERNAL_NUMBER);
            _result.Put("DISCOUNT_BONUS", DISCOUNT_BONUS);
            // The big-attribute flag is forwarded to the nested header conversions.
            _result.Put("ORDER_HEADER_INX", WELRANO_ORDER_HEADER_INX.__toJSON(ORDER_HEADER_INX, _includeBigAttribute));
            _result.Put("ORDER_ID_REF", ORDER_ID_REF);
            _result.Put("DISCOUNT_FREE", DISCOUNT_FREE);
            _result.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
            _result.Put("DISCOUNT_GROUP_PRICE", DISCOUNT_GROUP_PRICE);
            _result.Put("REASON", REASON);
            _result.Put("SHIPPING_VALUE", SHIPPING_VALUE);
            _result.Put("I_PACKAGE", I_PACKAGE);
            // Dates are written as text through DateUtil.ToString.
            _result.Put("DATE_CREATION", DateUtil.ToString(DATE_CREATION));
            _result.Put("PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
            _result.Put("MOBILE_ID", MOBILE_ID);
            _result.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            _result.Put("DATE_ESTIMATE_BILLING", DateUtil.ToString(DATE_ESTIMATE_BILLING));
            _result.Put("ORDER_HEADER_IN", WELRANO_ORDER_HEADER_IN.__toJSON(ORDER_HEADER_IN, _includeBigAttribute));
            _result.Put("ORDER_CONDITIONS_IN", WELRANO_ORDER_CONDITIONS_IN.ToJSONList(ORDER_CONDITIONS_IN));
            _result.Put("ORDER_SCHEDULES_INX", WELRANO_ORDER_SCHEDULES_INX.ToJSONList(ORDER_SCHEDULES_INX));
            _result.Put("ORDER_SCHEDULES_IN", WELRANO_ORDER_SCHEDULES_IN.ToJSONList(ORDER_SCHEDULES_IN));
            _result.Put("ORDER_TEXT", WELRANO_ORDER_TEXT_IN.ToJSONList(ORDER_TEXT));
            _result.Put("ORDER_ITEMS_IN", WELRANO_ORDER_ITEMS_IN.ToJSONList(ORDER_ITEMS_IN));
            _result.Put("ORDER_CONDITIONS_INX", WELRANO_ORDER_CONDITIONS_INX.ToJSONList(ORDER_CONDITIONS_INX));
            _result.Put("ORDER_PARTNERS", WELRANO_ORDER_PARTNERS.ToJSONList(ORDER_PARTNERS));
            _result.Put("ORDER_ITEMS_INX", WELRANO_ORDER_ITEMS_INX.ToJSONList(ORDER_ITEMS_INX));
            _result.Put("pending", Pending);
            _result.Put("pendingChange", PendingChange);
            _result.Put("replayPending", ReplayPending);
            _result.Put("replayFailure", ReplayFailure);
            // Reading these properties creates and caches the big-string handles if they do not
            // exist yet.
            _result.Put("cvpOperation", CvpOperation);
            _result.Put("cvpOperationLobs", CvpOperationLobs);
            _result.Put("id", Id);
            _result.Put("_rc", ReplayCounter);
            _result.Put("disableSubmit", DisableSubmit);
            _result.Put("cvpOperationLength", CvpOperationLength);
            _result.Put("cvpOperationLobsLength", CvpOperationLobsLength);
            return _result;
        }
        public static GenericList<WELRANO_ORDEROtherOperation> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }
        public static JsonArray __toJSONList(GenericList<WELRANO_ORDEROtherOperation> __array)
        {
            return ToJSONList(__array);
        }
        /// <summary>
        /// A null array gives null; each element is cast to JsonObject and converted through
        /// FromJSON.
        /// </summary>
        internal static GenericList<WELRANO_ORDEROtherOperation> FromJSONList(object __array)
        {
            JsonArray _jsonArray = (JsonArray)__array;
            if (_jsonArray == null)
            {
                return null;
            }
            GenericList<WELRANO_ORDEROtherOperation> _list = new GenericList<WELRANO_ORDEROtherOperation>(_jsonArray.Count);
            foreach (object _item in _jsonArray)
            {
                _list.Add(FromJSON((JsonObject)_item));
            }

            return _list;
        }
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDEROtherOperation> _list)
        {
            return ToJSONList(_list, false);
        }
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDEROtherOperation> _list)
        {
            return ToJSONList(_list, false, false);
        }
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDEROtherOperation> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        /// <summary>
        /// A null list gives null; otherwise each entity is converted with the given flags, keeping
        /// the list's order.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDEROtherOperation> _list, bool __buildGraph, bool __includeBig)
        {
            if (_list == null)
            {
                return null;
            }
            JsonArray _jsonArray = new JsonArray(_list.Size());
            foreach (WELRANO_ORDEROtherOperation node in _list)
            {
                _jsonArray.Add(ToJSON(node, __buildGraph, __includeBig));
            }

            return _jsonArray;
        }
    }
}
