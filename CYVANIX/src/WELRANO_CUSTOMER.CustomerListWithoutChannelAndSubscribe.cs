/*
 * Runs paged, read-only customer list queries against the local customer table and returns each
 * result as a QueryResultSet. The rows are filtered by sales organization and by excluding one
 * distribution channel, and one variant also matches a partner. Each public query builds its SQL,
 * binds the string parameters in placeholder order, and labels the columns with parallel name and
 * type lists from private helpers. It then fills the result from a reader on a read connection
 * that is always released afterwards. The rest of the file manages pull subscriptions keyed by
 * username and partner, optionally synchronizing and checking that the server has assigned the
 * subscription an id.
 */
using System;
using System.Data;
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Mobile.Util.APITrace;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX
{
    /// <summary>
    ///This is an entity class that represents the business object CUSTOMER.
    ///</summary>	
    public partial class WELRANO_CUSTOMER : AbstractEntity, IMobileBusinessObject
    {
        /// <summary>
        /// Builds the column types for the 14-column query below, in the order of its select list.
        /// The first and fourth columns are declared as non-nullable "string" and the other twelve
        /// as nullable "string?". Adding or removing a selected column means changing this list at
        /// the same position.
        /// </summary>
        private static GenericList<DataType> GetFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2ColumnTypes()
        {
            GenericList<DataType> columnTypes = new GenericList<DataType>();
            columnTypes.Add(DataType.ForName("string"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            return columnTypes;
        }
        /// <summary>
        /// Returns at most take rows, skipping the first skip rows, of the customers matching the
        /// sales organization whose distribution channel differs from the one given. The work runs
        /// in a single query on a read connection; trace lines are written before and after when
        /// APITrace is enabled.
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, int skip, int take)
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,skip,take)",
                            "Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2(" + "SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", " + "DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", " + "skip=" + skip + ", " + "take=" + take + ")");
            }
            // SQL Anywhere's START AT counts rows from 1, so the zero-based skip is turned into a
            // one-based start row: skip 0 becomes START AT 1 (the first row), and skip 20 becomes
            // START AT 21.
            skip++;
            ConnectionWrapper conn = null;
            QueryResultSet welranoSet = null;
            IDataReader reader = null;
            try
            {
                // The read connection is held for the whole query and given back in the finally
                // block, whether the query succeeds or fails.
                conn = CYVANIXDB.AcquireDBReadConnection();
                welranoSet = new QueryResultSet();
                // Selects 14 columns and keeps only rows flagged pending = 1 or rows that have no
                // row with the same "cj" value in the _os table. Rows matching the first
                // placeholder on "m" and differing from the second on "n" are kept.
                String sqlStr = " x.\"a\", x.\"b\", x.\"c\", x.\"r\", x.\"cd\", x.\"bt\", x.\"bm\", x.\"e\", x.\"g\", x.\"bn\", x.\"bo\", x.\"v\", x.\"bi\", x.\"bf\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE" +
                " (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"m\" = ? AND x.\"n\" <> ?)";
                // The paging prefix is completed here because take and the one-based skip are
                // concatenated as integers; for example, take 50 and skip 0 give "select top 50
                // start at 1 x."a", ...".
                sqlStr = "select top " + take + " start at " + skip + " " + sqlStr;
                using (IDbCommand sqlCmd = CommandUtil.CreateCommand(conn, sqlStr))
                {
                    // The two SetString calls follow the order of the ? placeholders, so the sales
                    // organization fills "m = ?" and the distribution channel fills "n <> ?";
                    // swapping the calls would swap the filters.
                    CommandUtil.SetString(conn.GetConnectionProfile(), sqlCmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    CommandUtil.SetString(conn.GetConnectionProfile(), sqlCmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    using (reader = sqlCmd.ExecuteReader())
                    {
                        // Names and types are set before Populate so the result knows how to label
                        // and convert each column as it reads the rows.
                        welranoSet.SetColumnNames(GetFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2ColumnNames());
                        welranoSet.SetColumnTypes(GetFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2ColumnTypes());
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        // Populate reads every row the reader returns into the result set, so the
                        // result holds at most take rows and is empty when nothing matches.
                        welranoSet.Populate(profile, reader);
                        // The reader is closed through ReaderUtil with the connection profile
                        // before the command is disposed, while both are still inside their using
                        // blocks.
                        if (reader != null)
                            ReaderUtil.Close(profile, reader);
                        if (sqlCmd != null)
                        {
                            sqlCmd.Dispose();
                        }
                    }
                }
            }
            catch (PersistenceException)
            {
                // Persistence errors are rethrown unchanged so that they keep their own code and
                // are not wrapped a second time below.
                throw;
            }
            catch (DataException e)
            {
                CYVANIXDB.ReleaseDBConnection();
                // Any other data-layer error is wrapped as a PersistenceException with code 21012,
                // keeping the full exception text and the inner exception.
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                // Runs on success and on every exception path, so the read connection is released
                // before the method returns or throws.
                CYVANIXDB.ReleaseDBConnection();
            }
            // The skip printed in this end trace is the value after the increment, one higher than
            // the caller passed.
            if (APITrace.IsEnabled)
            {
                APITrace.Log("End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,skip,take) with result count [" + welranoSet.Size() + " ]",
                            "End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2(" + "SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", " + "DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", " + "skip=" + skip + ", " + "take=" + take + ") with result count [" + welranoSet.Size() + "]");
            }
            return welranoSet;
        }

        /// <summary>
        /// Unpaged form: starts at the first row and takes up to 1,000,000 rows, which in practice
        /// returns every match.
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID)
        {
            return FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2(SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, 0, 1000000);
        }

        /// <summary>
        /// Names the 20 columns of the map query below in the same order as its select list; the
        /// tenth entry is PARTNER_ID, the fourteenth LAST_ORDER_DATE and the fifteenth
        /// LAST_ORDER_VALUE.
        /// </summary>
        private static StringList GetFindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_IDColumnNames()
        {
            StringList columnNames = new StringList(8);
            columnNames.Add("x.CUSTOMER_ID");
            columnNames.Add("x.NAME_COMPANY");
            columnNames.Add("x.CNPJ");
            columnNames.Add("x.STATUS_COLOR_HEX");
            columnNames.Add("x.ADDRESS_NEIGHBORHOOD");
            columnNames.Add("x.ADDRESS_CITY");
            columnNames.Add("x.ADDRESS_REGION_UF");
            columnNames.Add("x.ADDRESS_LATITUDE");
            columnNames.Add("x.ADDRESS_LONGITUDE");
            columnNames.Add("x.PARTNER_ID");
            columnNames.Add("x.MOBILE_ID");
            columnNames.Add("x.SALES_OFFICE_ID");
            columnNames.Add("x.LAST_ORDER_ID");
            columnNames.Add("x.LAST_ORDER_DATE");
            columnNames.Add("x.LAST_ORDER_VALUE");
            columnNames.Add("x.ADDRESS_STREET_NUMBER");
            columnNames.Add("x.ADDRESS_STREET");
            columnNames.Add("x.CONTACT_ID");
            columnNames.Add("x.STATUS");
            columnNames.Add("x.STATUS_DESC");
            return columnNames;
        }
        /// <summary>
        /// Types for the same 20 positions. Columns one and ten are non-nullable strings, fourteen
        /// is a nullable date, fifteen is a nullable decimal, and the rest are nullable strings.
        /// This list must stay aligned with the names and the select list.
        /// </summary>
        private static GenericList<DataType> GetFindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_IDColumnTypes()
        {
            GenericList<DataType> columnTypes = new GenericList<DataType>();
            columnTypes.Add(DataType.ForName("string"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("date?"));
            columnTypes.Add(DataType.ForName("decimal?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            return columnTypes;
        }
        /// <summary>
        /// Same paging, connection, error and tracing flow as the list query above. It selects 20
        /// columns, and a third filter limits the rows to a single partner.
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID, int skip, int take)
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,PARTNER_ID,skip,take)",
                            "Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID(" + "SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", " + "DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", " + "PARTNER_ID=" + PARTNER_ID + ", " + "skip=" + skip + ", " + "take=" + take + ")");
            }
            // Converts the zero-based skip to SQL Anywhere's one-based START AT row, as in the
            // list query.
            skip++;
            ConnectionWrapper conn = null;
            QueryResultSet welranoSet = null;
            IDataReader reader = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                welranoSet = new QueryResultSet();
                // The tenth selected column, "r", is also the column the added "r = ?" condition
                // compares with PARTNER_ID, so every returned row carries the partner value that
                // was passed in.
                String sqlStr = " x.\"a\", x.\"b\", x.\"c\", x.\"bt\", x.\"bm\", x.\"e\", x.\"g\", x.\"bn\", x.\"bo\", x.\"r\", x.\"cd\", x.\"bd\", x.\"w\", x.\"x\",x.\"y\", x.\"i\", x.\"h\", x.\"bv\", x.\"bp\", x.\"bs\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE" +
                " (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"m\" = ? AND x.\"n\" <> ? AND x.\"r\" = ?)";
                sqlStr = "select top " + take + " start at " + skip + " " + sqlStr;
                using (IDbCommand sqlCmd = CommandUtil.CreateCommand(conn, sqlStr))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), sqlCmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    CommandUtil.SetString(conn.GetConnectionProfile(), sqlCmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    // Bound third to match the third placeholder, "r = ?". A null or non-matching
                    // PARTNER_ID yields an empty result, not an error.
                    CommandUtil.SetString(conn.GetConnectionProfile(), sqlCmd, "PARTNER_ID", PARTNER_ID);
                    using (reader = sqlCmd.ExecuteReader())
                    {
                        welranoSet.SetColumnNames(GetFindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_IDColumnNames());
                        welranoSet.SetColumnTypes(GetFindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_IDColumnTypes());
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        welranoSet.Populate(profile, reader);
                        if (reader != null)
                            ReaderUtil.Close(profile, reader);
                        if (sqlCmd != null)
                        {
                            sqlCmd.Dispose();
                        }
                    }
                }
            }
            catch (PersistenceException)
            {
                throw;
            }
            catch (DataException e)
            {
                // Wraps non-persistence data errors with code 21012. The finally block still runs
                // after this throw.
                CYVANIXDB.ReleaseDBConnection();
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
            if (APITrace.IsEnabled)
            {
                APITrace.Log("End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,PARTNER_ID,skip,take) with result count [" + welranoSet.Size() + " ]",
                            "End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID(" + "SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", " + "DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", " + "PARTNER_ID=" + PARTNER_ID + ", " + "skip=" + skip + ", " + "take=" + take + ") with result count [" + welranoSet.Size() + "]");
            }
            return welranoSet;
        }

        /// <summary>
        /// Unpaged form of the partner-filtered map query, capped at 1,000,000 rows from the first
        /// row.
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID)
        {
            return FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID(SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, PARTNER_ID, 0, 1000000);
        }

        /// <summary>
        /// Column names for the map query without a partner filter. The entries and their order are
        /// identical to the partner-filtered version, because both select the same 20 columns.
        /// </summary>
        private static StringList GetFindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2ColumnNames()
        {
            StringList columnNames = new StringList(8);
            columnNames.Add("x.CUSTOMER_ID");
            columnNames.Add("x.NAME_COMPANY");
            columnNames.Add("x.CNPJ");
            columnNames.Add("x.STATUS_COLOR_HEX");
            columnNames.Add("x.ADDRESS_NEIGHBORHOOD");
            columnNames.Add("x.ADDRESS_CITY");
            columnNames.Add("x.ADDRESS_REGION_UF");
            columnNames.Add("x.ADDRESS_LATITUDE");
            columnNames.Add("x.ADDRESS_LONGITUDE");
            columnNames.Add("x.PARTNER_ID");
            columnNames.Add("x.MOBILE_ID");
            columnNames.Add("x.SALES_OFFICE_ID");
            columnNames.Add("x.LAST_ORDER_ID");
            columnNames.Add("x.LAST_ORDER_DATE");
            columnNames.Add("x.LAST_ORDER_VALUE");
            columnNames.Add("x.ADDRESS_STREET_NUMBER");
            columnNames.Add("x.ADDRESS_STREET");
            columnNames.Add("x.CONTACT_ID");
            columnNames.Add("x.STATUS");
            columnNames.Add("x.STATUS_DESC");
            return columnNames;
        }
        /// <summary>
        /// Column types for the same 20 positions. They must stay identical to the partner-filtered
        /// list while the two select lists match.
        /// </summary>
        private static GenericList<DataType> GetFindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2ColumnTypes()
        {
            GenericList<DataType> columnTypes = new GenericList<DataType>();
            columnTypes.Add(DataType.ForName("string"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("date?"));
            columnTypes.Add(DataType.ForName("decimal?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            columnTypes.Add(DataType.ForName("string?"));
            return columnTypes;
        }
        /// <summary>
        /// Returns the same 20 map columns as the partner-filtered query, but for every partner in
        /// the sales organization outside the given distribution channel, paged by skip and take.
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, int skip, int take)
        {
            if (APITrace.IsEnabled)
            {
                APITrace.Log("Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,skip,take)",
                            "Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2(" + "SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", " + "DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", " + "skip=" + skip + ", " + "take=" + take + ")");
            }
            skip++;
            ConnectionWrapper conn = null;
            QueryResultSet welranoSet = null;
            IDataReader reader = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                welranoSet = new QueryResultSet();
                // Same select list and pending/_os condition as the partner-filtered query, with
                // only the "m = ?" and "n <> ?" conditions and therefore two placeholders.
                String sqlStr = " x.\"a\", x.\"b\", x.\"c\", x.\"bt\", x.\"bm\", x.\"e\", x.\"g\", x.\"bn\", x.\"bo\", x.\"r\", x.\"cd\", x.\"bd\", x.\"w\", x.\"x\",x.\"y\", x.\"i\", x.\"h\", x.\"bv\", x.\"bp\", x.\"bs\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE" +
                " (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"m\" = ? AND x.\"n\" <> ?)";
                sqlStr = "select top " + take + " start at " + skip + " " + sqlStr;
                using (IDbCommand sqlCmd = CommandUtil.CreateCommand(conn, sqlStr))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), sqlCmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    // Only two values are bound, matching the two placeholders in this query's
                    // filter.
                    CommandUtil.SetString(conn.GetConnectionProfile(), sqlCmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    using (reader = sqlCmd.ExecuteReader())
                    {
                        welranoSet.SetColumnNames(GetFindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2ColumnNames());
                        welranoSet.SetColumnTypes(GetFindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2ColumnTypes());
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        welranoSet.Populate(profile, reader);
                        if (reader != null)
                            ReaderUtil.Close(profile, reader);
                        if (sqlCmd != null)
                        {
                            sqlCmd.Dispose();
                        }
                    }
                }
            }
            catch (PersistenceException)
            {
                throw;
            }
            catch (DataException e)
            {
                CYVANIXDB.ReleaseDBConnection();
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                // The read connection is released here on every path, as in the other queries.
                CYVANIXDB.ReleaseDBConnection();
            }
            if (APITrace.IsEnabled)
            {
                APITrace.Log("End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,skip,take) with result count [" + welranoSet.Size() + " ]",
                            "End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2(" + "SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", " + "DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", " + "skip=" + skip + ", " + "take=" + take + ") with result count [" + welranoSet.Size() + "]");
            }
            return welranoSet;
        }

        /// <summary>
        /// Unpaged form that starts at the first row and takes up to 1,000,000 rows.
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID)
        {
            return FindByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2(SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, 0, 1000000);
        }
        #region internal optional method

        /// <summary>
        /// Records or updates a pull subscription without synchronizing, so it never raises the
        /// synchronize-required error.
        /// </summary>
        internal static void Subscribe_pull(string _username, string PARTNER_ID)
                    {
            Subscribe_pull(false, _username, PARTNER_ID);
        }

        /// <summary>
        /// Looks up the subscription by username and partner, creating one when none exists or the
        /// one found is marked deleted. It stores the partner parameter and saves only when
        /// something changed. With _sync set, it then synchronizes and requires that the server has
        /// assigned a remote id.
        /// </summary>
        private static void Subscribe_pull(bool _sync, string _username, string PARTNER_ID)
                        {
            CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq _sub = CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.FindSub(_username, PARTNER_ID);
            if (_sub == null || _sub.IsDeleted)
            {
                // A new subscription gets only its username here; the partner parameter is set on
                // the next step for both new and existing rows.
                _sub = new CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq();
                _sub.Username = _username;
            }
            _sub.PARTNER_IDParam = PARTNER_ID;
            // Saving only when dirty or new means a repeat call with the same partner does not
            // write again and does not trigger a synchronization.
            if (_sub.IsDirty || _sub.IsNew) {
                _sub.Save();
                if (_sync)
				{
					// Runs the "SyncCustomer" synchronization so the saved subscription is sent.
					// It is then read back by the same username and partner so the object reflects
					// what synchronization stored.
					CYVANIXDB.Synchronize("SyncCustomer");
					_sub = CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.FindSub(_username, PARTNER_ID);
				}
            }
            // When synchronization was requested, a subscription that still has no RemoteId makes
            // this throw SynchronizeRequiredException 23501. Without _sync this check is skipped.
            if (_sync && _sub.RemoteId == null)
            {
                 throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
        }

        /// <summary>
        /// Deletes every stored pull subscription for every username and partner.
        /// </summary>
        internal static void Unsubscribe_all_pull()
        {
            GenericList<CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq> subs = CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.FindAll();
            foreach (CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq _sub in subs)
                        {
                // Each subscription is deleted one at a time as the loop walks the list that
                // FindAll returned.
                _sub.Delete();
            }
        }
        #endregion
    }
}
