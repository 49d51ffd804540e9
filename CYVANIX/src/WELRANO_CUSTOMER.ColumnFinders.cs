/*
 * Static finders that read WELRANO_CUSTOMER rows from the local table
 * cyvanix_1_5_0_0_welrano_customer, either by one column with paging or by a five-column key.
 * Every query keeps only rows whose pending column is 1 or whose cj value has no match in
 * cyvanix_1_5_0_0_welrano_customer_os, and then applies the method's own equality filter. Each
 * finder takes a read connection from CYVANIXDB, binds its string arguments to positional ?
 * placeholders, turns each result row into a new instance through Bind, and releases the
 * connection in a finally block. Each single-argument overload passes skip 0 and take 1000000 to
 * its paged twin.
 */
using System;
using System.Data;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;

namespace CYVANIX
{
    public partial class WELRANO_CUSTOMER : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
    {

        #region finders

        /// <summary>
        /// Returns up to take customers whose column m equals SALES_ORGANIZATION_ID, after passing
        /// over the first skip matches of the filtered set. When nothing matches, the result is an
        /// empty list, not null. The other paged finders below repeat this body step for step and
        /// differ only in the filter column and the parameter name, so a change made here usually
        /// has to be made in each of them.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take)
        {
            // The TOP ... START AT clause counts rows from 1, so the zero-based skip is shifted by
            // one. For example, skip 0 gives START AT 1, and skip 20 with take 10 gives TOP 10
            // START AT 21, which is rows 21 to 30 of the filtered result.
            skip = skip + 1;
            // The list is created before the query runs, so callers get an empty list rather than
            // null when no row matches.
            GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
            IDataReader rdr = null;
            // Counts the rows read in the loop and is later passed to ReaderUtil.Close.
            int countRows = 0;
            // Starts as null so the finally block can tell whether a connection was acquired
            // before a failure happened.
            ConnectionWrapper conn = null;
            try
            {
                // If this call throws, conn stays null and the finally block releases nothing.
                conn = CYVANIXDB.AcquireDBReadConnection();
                // The fragment starts with a space and has no SELECT, because the next statement
                // puts the SELECT TOP clause in front of it. A row passes the filter when pending
                // is 1 or when no row in the _os table has the same cj. The column list and this
                // filter are the same in every query in this file.
                string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"m\" = ?)";
                // With take 50 and a shifted skip of 1, the text begins "select top 50 start at
                // 1", followed by the column list. Both values are ints, so they are written
                // straight into the SQL text.
                sql = "select top " + take + " start at " + skip + " " + sql;
                // The command is created on the acquired connection, and the using block disposes
                // it on every exit path.
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // The argument is passed through the single positional ? placeholder, not
                    // written into the text the way take and skip are.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    // The using statement assigns the reader to the outer rdr variable, so the
                    // reader is disposed when the block ends, even if Bind throws partway through
                    // the rows.
                    using (rdr = command.ExecuteReader())
                    {
                        // The profile is read again here and then passed to every ReaderUtil call
                        // for this reader.
                        ConnectionProfile profile = conn.GetConnectionProfile();

                        // Rows are advanced through ReaderUtil with the connection profile rather
                        // than through rdr.Read. The loop stops as soon as that call returns
                        // false.
                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rdr))
                        {
                            // Each row gets a new instance. Bind fills it from the current reader
                            // row, and it is added to the list in the order the reader returns the
                            // rows.
                            WELRANO_CUSTOMER obj = new WELRANO_CUSTOMER();
                            obj.Bind(profile, rdr);
                            // The count covers every row read, so it equals the number of entries
                            // added to the list.
                            countRows = countRows + 1;
                            list.Add(obj);
                        }
                        if (rdr != null)
                        {
                            // ReaderUtil.Close receives the number of rows read on either branch.
                            if (countRows == 1)
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                            else
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // Only DataException is wrapped here. It becomes a PersistenceException that
                // carries code 21012, the exception's full text and the original as its inner
                // exception. Any other exception leaves the method unchanged once the finally
                // block has run.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                // This block runs on success and on every exception, so a connection that was
                // acquired is handed back on each call.
                if (conn != null)
                {
                    // The release call takes no argument and so does not use conn. The null check
                    // only makes sure a release follows a successful acquire.
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }

        /// <summary>
        /// Convenience overload. Skip 0 and take 1000000 become TOP 1000000 START AT 1, so any
        /// matches after the millionth are not returned.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID)
        {
            return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
        }
        /// <summary>
        /// Same flow as the paged SALES_ORGANIZATION_ID finder, with the filter on column n bound
        /// to DISTRIBUTION_CHANNEL_ID. It returns an empty list when nothing matches.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID, int skip, int take)
        {
            // Shifts to the 1-based START AT. For example, skip 5 starts at the sixth filtered
            // row.
            skip = skip + 1;
            GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
            IDataReader rdr = null;
            int countRows = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Matches the SQL of the other finders except for the trailing filter x."n" = ?.
                // Like them, it relies on the SELECT TOP prefix added on the next statement.
                string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"n\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // Binds the argument to the single positional placeholder.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    using (rdr = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rdr))
                        {
                            WELRANO_CUSTOMER obj = new WELRANO_CUSTOMER();
                            obj.Bind(profile, rdr);
                            countRows = countRows + 1;
                            list.Add(obj);
                        }
                        if (rdr != null)
                        {
                            if (countRows == 1)
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                            else
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // A DataException is wrapped with the same code and inner exception as in the
                // other finders.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    // The read connection is released whether the query succeeded or threw.
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }

        /// <summary>
        /// Returns up to 1000000 matches starting at the first, using the paged overload.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID)
        {
            return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
        }
        /// <summary>
        /// Same flow as the other paged finders, with the filter on column o bound to
        /// BUSINESS_SECTOR_ID. Pages are taken from the filtered result as in the other finders.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID, int skip, int take)
        {
            // Converts the zero-based skip into the 1-based START AT value.
            skip = skip + 1;
            GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
            IDataReader rdr = null;
            int countRows = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Only the final equality x."o" = ? differs from the other queries. The
                // pending/_os condition still applies first.
                string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"o\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // The value goes to the one positional placeholder in the fragment.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    using (rdr = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rdr))
                        {
                            WELRANO_CUSTOMER obj = new WELRANO_CUSTOMER();
                            obj.Bind(profile, rdr);
                            countRows = countRows + 1;
                            list.Add(obj);
                        }
                        if (rdr != null)
                        {
                            if (countRows == 1)
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                            else
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // Wraps a DataException in the same way as every other finder here.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }

        /// <summary>
        /// Returns up to the first 1000000 matches through the paged overload.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID)
        {
            return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
        }
        /// <summary>
        /// Same flow as the other paged finders, with the filter on column r bound to PARTNER_ID.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByPARTNER_ID(String PARTNER_ID, int skip, int take)
        {
            // The one-based START AT needs skip plus one, so skip 0 reads from the first row.
            skip = skip + 1;
            GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
            IDataReader rdr = null;
            int countRows = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Only the final equality x."r" = ? differs from the other finder queries.
                string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"r\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // Binds PARTNER_ID to the single positional placeholder.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    using (rdr = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rdr))
                        {
                            WELRANO_CUSTOMER obj = new WELRANO_CUSTOMER();
                            obj.Bind(profile, rdr);
                            countRows = countRows + 1;
                            list.Add(obj);
                        }
                        if (rdr != null)
                        {
                            if (countRows == 1)
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                            else
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    // The connection is returned even when building or running the query failed.
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }

        /// <summary>
        /// Returns up to 1000000 matches starting at the first.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByPARTNER_ID(String PARTNER_ID)
        {
            return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
        }

        /// <summary>
        /// Looks up one customer by the five key values. The query has no TOP clause, and the loop
        /// overwrites the result for each row, so the method returns null when nothing matches and
        /// the last row read when several do. The pending/_os condition applies here too, so a row
        /// that fails it is not found even when all five key values match.
        /// </summary>
        public static WELRANO_CUSTOMER FindByPrimaryKey(String CUSTOMER_ID, String SALES_ORGANIZATION_ID, String DISTRIBUTION_CHANNEL_ID, String BUSINESS_SECTOR_ID, String PARTNER_ID)
        {
            // Stays null unless at least one row is read, which is the not-found result.
            WELRANO_CUSTOMER instance = null;
            IDataReader rdr = null;
            int countRows = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Unlike the paged queries, this text already begins with SELECT and gets no
                // prefix. The placeholders are positional in the order a, m, n, o, r, which is the
                // order of the SetString calls below. Reordering either side without the other
                // would bind values to the wrong columns.
                string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"a\" = ? AND x.\"m\" = ? AND x.\"n\" = ? AND x.\"o\" = ? AND x.\"r\" = ?)";
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // The first binding fills x."a". The four that follow fill m, n, o and r in
                    // that order.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    // This is the last binding, so PARTNER_ID goes to the fifth placeholder,
                    // x."r".
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    using (rdr = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rdr))
                        {
                            WELRANO_CUSTOMER obj = new WELRANO_CUSTOMER();
                            obj.Bind(profile, rdr);
                            // countRows still counts every row, even though only the last instance
                            // is kept.
                            countRows = countRows + 1;
                            // Each new row replaces the previous one. With two matching rows, the
                            // second is returned.
                            instance = obj;
                        }
                        if (rdr != null)
                        {
                            if (countRows == 1)
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                            else
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // A DataException is wrapped as in the list finders. Other exceptions propagate
                // after the connection is released.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    // The connection is released on both the success and the failure path.
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            // This is null when no row passed both the key match and the pending/_os condition.
            return instance;
        }
        /// <summary>
        /// Same flow as the other paged finders, with the filter on column cd bound to MOBILE_ID.
        /// More than one row can come back, so the result is a list.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByMOBILE_ID_INDEX(String MOBILE_ID, int skip, int take)
        {
            // Shifts skip for the one-based START AT clause. For example, skip 10 becomes START AT
            // 11.
            skip = skip + 1;
            GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
            IDataReader rdr = null;
            int countRows = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Only the final equality x."cd" = ? differs from the other finder queries.
                string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"cd\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // Binds MOBILE_ID to the single positional placeholder.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "MOBILE_ID", MOBILE_ID);
                    using (rdr = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rdr))
                        {
                            WELRANO_CUSTOMER obj = new WELRANO_CUSTOMER();
                            obj.Bind(profile, rdr);
                            countRows = countRows + 1;
                            list.Add(obj);
                        }
                        if (rdr != null)
                        {
                            if (countRows == 1)
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                            else
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // Wraps a DataException in the same way as the other finders.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }

        /// <summary>
        /// Returns up to 1000000 matches through the paged overload.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByMOBILE_ID_INDEX(String MOBILE_ID)
        {
            return FindByMOBILE_ID_INDEX(MOBILE_ID, 0, 1000000);
        }
        /// <summary>
        /// Same flow as the other paged finders, with the filter on column v bound to
        /// CENTER_SUPPLIER_ID.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByCENTER_SUPPLIER_ID_INDEX(String CENTER_SUPPLIER_ID, int skip, int take)
        {
            // Converts the zero-based skip to the 1-based START AT value.
            skip = skip + 1;
            GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
            IDataReader rdr = null;
            int countRows = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Only the final equality x."v" = ? differs from the other finder queries.
                string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"v\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // Binds CENTER_SUPPLIER_ID to the single positional placeholder.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
                    using (rdr = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rdr))
                        {
                            WELRANO_CUSTOMER obj = new WELRANO_CUSTOMER();
                            obj.Bind(profile, rdr);
                            countRows = countRows + 1;
                            list.Add(obj);
                        }
                        if (rdr != null)
                        {
                            if (countRows == 1)
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                            else
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    // The read connection is released on every exit path once it has been
                    // acquired.
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }

        /// <summary>
        /// Returns up to 1000000 matches starting at the first.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByCENTER_SUPPLIER_ID_INDEX(String CENTER_SUPPLIER_ID)
        {
            return FindByCENTER_SUPPLIER_ID_INDEX(CENTER_SUPPLIER_ID, 0, 1000000);
        }
        /// <summary>
        /// Same flow as the other paged finders, with the filter on column c bound to CNPJ. An
        /// empty list comes back when nothing matches.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByCNPJ_INDEX(String CNPJ, int skip, int take)
        {
            // Shifts skip by one for START AT, so skip 0 reads from the first row.
            skip = skip + 1;
            GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
            IDataReader rdr = null;
            int countRows = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Only the final equality x."c" = ? differs from the other finder queries.
                string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"c\" = ?)";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // Binds CNPJ to the single positional placeholder.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "CNPJ", CNPJ);
                    using (rdr = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(profile, rdr))
                        {
                            WELRANO_CUSTOMER obj = new WELRANO_CUSTOMER();
                            obj.Bind(profile, rdr);
                            countRows = countRows + 1;
                            list.Add(obj);
                        }
                        if (rdr != null)
                        {
                            if (countRows == 1)
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                            else
                            {
                                com.sybase.afx.db.ReaderUtil.Close(profile, rdr, countRows);
                            }
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // Wraps a DataException with the same code, text and inner exception as the other
                // finders.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            // This holds the matching rows in reader order, or is empty.
            return list;
        }

        /// <summary>
        /// Returns up to 1000000 matches through the paged overload, starting at the first row.
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByCNPJ_INDEX(String CNPJ)
        {
            return FindByCNPJ_INDEX(CNPJ, 0, 1000000);
        }


        #endregion
    }
}
