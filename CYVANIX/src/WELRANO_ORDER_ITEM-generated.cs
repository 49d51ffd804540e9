/*
 * Loads WELRANO_ORDER_ITEM objects from the table cyvanix_1_5_0_0_welrano_order_item through
 * static finder methods. Each finder takes a read connection from CYVANIXDB, runs one
 * parameterized SELECT, turns each result row into a new WELRANO_ORDER_ITEM via Bind, and releases
 * the connection in a finally block. Every query selects the same column list and applies the same
 * row filter: a row qualifies when its pending column is 1 or when no row in the companion _os
 * table has the same cw value. The list finders page with a "select top N start at M" prefix, and
 * their one-argument overloads request up to one million rows from the start. FindByPrimaryKey
 * matches three columns and returns a single object or null, and a DataException from any finder
 * is rethrown as PersistenceException 21012.
 */
using Sybase.Persistence;
using System;
using System.Data;
using Sybase.Collections;
using Sybase.Persistence;
namespace CYVANIX
 {
    public partial class WELRANO_ORDER_ITEM : Sybase.Persistence.AbstractEntity, Sybase.Persistence.IMobileBusinessObject, Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData
    {
        
        /// <summary>
        /// Returns one page of rows whose column a equals ORDER_ID. skip is the zero-based number
        /// of filtered rows to pass over and take caps the page size. No ORDER BY is given, so the
        /// order of rows, and therefore which rows fall in a given page, is whatever the database
        /// yields. The list is created before the query runs, so it comes back empty, not null,
        /// when nothing matches.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByORDER_ID(string ORDER_ID, int skip, int take)
        {
            // The start at clause counts rows from 1, so the zero-based skip is shifted by one.
            // With skip 0 the query uses start at 1, which is the first row; with skip 10 it uses
            // start at 11. In C#'s default unchecked context, a skip of int.MaxValue wraps to
            // int.MinValue here.
            skip = skip + 1; 
            GenericList<WELRANO_ORDER_ITEM> list = new GenericList<WELRANO_ORDER_ITEM>();
            IDataReader reader = null;
            int numRows = 0;
            ConnectionWrapper conn = null;
            String sql = null;
            try
            {
                // If this call throws, conn stays null, so the finally block below does not call
                // ReleaseDBConnection.
                conn = CYVANIXDB.AcquireDBReadConnection();
                // The SELECT keyword is left off at this point so that the paging prefix can be
                // put in front of the text below. The column list is the same in every finder of
                // this class, so a column change must be made in each query. The trailing
                // condition ties column a to the single ? placeholder.
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM " + "\"" + "cyvanix_1_5_0_0_welrano_order_item" + "\"" + " x" + " WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"a\" = ?)"; 
                
                // skip and take are ints, so only digits and a possible minus sign enter the SQL
                // text here. For example, skip 20 and take 10 become "select top 10 start at 21"
                // followed by the column list. That returns at most rows 21 to 30 of the filtered
                // result.
                sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // ORDER_ID fills the only ? in the statement as a bound parameter and is not
                    // spliced into the SQL text.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "ORDER_ID", ORDER_ID);
                    using (reader = command.ExecuteReader())
                    {
                        // The profile is read once here and reused by every Read and Bind in the
                        // loop and by the Close call after it.
                        Sybase.Persistence.ConnectionProfile connprofile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(connprofile, reader))
                        {
                            // Each row yields a fresh object that is handed to Bind together with
                            // the reader positioned on that row. numRows counts the rows so that
                            // the total can be passed to ReaderUtil.Close.
                            WELRANO_ORDER_ITEM instance = new WELRANO_ORDER_ITEM();
                            instance.Bind(connprofile, reader);
                            ++numRows;
                            list.Add(instance);
                        }
                        // The reader is closed through ReaderUtil, together with the row count,
                        // while still inside the using block; the using statement then disposes it
                        // on exit.
                        if ((object)reader != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(connprofile, reader, numRows);
                        }
                        // command is disposed here and is disposed again by the enclosing using
                        // statement when that block ends.
                        if ((object)command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // Only DataException is converted: the exception's full text and the exception
                // itself, as inner exception, are wrapped under code 21012. Any other exception
                // type leaves the method unchanged, after the finally block has run.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                // Runs on success and on every exception after the connection was obtained. The
                // release goes through CYVANIXDB, and conn serves only as a sign that acquisition
                // succeeded.
                if ((object)conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            // The list holds at most take objects and may be shorter when fewer filtered rows
            // remain past skip.
            return list;
        }
        
        /// <summary>
        /// This overload passes skip 0 and take 1000000, which becomes "select top 1000000 start at
        /// 1", so matches beyond the millionth row are not returned.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByORDER_ID(string ORDER_ID)
        {
            return FindByORDER_ID(ORDER_ID, 0, 1000000); 
        }
        
        /// <summary>
        /// Works like the paged FindByORDER_ID but keeps rows whose column b equals POSITION.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByPOSITION(string POSITION, int skip, int take)
        {
            // Same one-based shift: for example, skip 5 becomes start at 6, so the page begins
            // with the sixth filtered row.
            skip = skip + 1; 
            GenericList<WELRANO_ORDER_ITEM> list = new GenericList<WELRANO_ORDER_ITEM>();
            IDataReader reader = null;
            int numRows = 0;
            ConnectionWrapper conn = null;
            String sql = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Identical to the other list queries except for the final condition, which
                // compares column b with the placeholder.
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM " + "\"" + "cyvanix_1_5_0_0_welrano_order_item" + "\"" + " x" + " WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"b\" = ?)"; 
                
                // For example, skip 0 and take 50 produce "select top 50 start at 1", which
                // returns the first 50 filtered rows at most.
                sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // POSITION is bound to the single placeholder that stands for column b.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "POSITION", POSITION);
                    using (reader = command.ExecuteReader())
                    {
                        Sybase.Persistence.ConnectionProfile connprofile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(connprofile, reader))
                        {
                            WELRANO_ORDER_ITEM instance = new WELRANO_ORDER_ITEM();
                            instance.Bind(connprofile, reader);
                            ++numRows;
                            list.Add(instance);
                        }
                        if ((object)reader != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(connprofile, reader, numRows);
                        }
                        if ((object)command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // Same conversion as the other finders: DataException becomes PersistenceException
                // 21012, and other exceptions pass through.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if ((object)conn != null)
                {
                    // Runs only when AcquireDBReadConnection returned, so a failed acquisition
                    // never triggers a release.
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }
        
        /// <summary>
        /// Fetches up to 1000000 rows with column b equal to POSITION, starting at the first row.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByPOSITION(string POSITION)
        {
            return FindByPOSITION(POSITION, 0, 1000000); 
        }
        
        /// <summary>
        /// Pages through rows whose column c equals PARTNER_ID. The SQL text and the bound
        /// parameter are the same as in FindByPARTNER_ID_INDEX, so the two return the same rows for
        /// the same arguments.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
        {
            skip = skip + 1; 
            GenericList<WELRANO_ORDER_ITEM> list = new GenericList<WELRANO_ORDER_ITEM>();
            IDataReader reader = null;
            int numRows = 0;
            ConnectionWrapper conn = null;
            String sql = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Only the last condition differs from the ORDER_ID query: column c is compared
                // with the placeholder.
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM " + "\"" + "cyvanix_1_5_0_0_welrano_order_item" + "\"" + " x" + " WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"c\" = ?)"; 
                
                sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // PARTNER_ID is bound as the one parameter of the statement.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    using (reader = command.ExecuteReader())
                    {
                        Sybase.Persistence.ConnectionProfile connprofile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(connprofile, reader))
                        {
                            WELRANO_ORDER_ITEM instance = new WELRANO_ORDER_ITEM();
                            instance.Bind(connprofile, reader);
                            ++numRows;
                            list.Add(instance);
                        }
                        if ((object)reader != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(connprofile, reader, numRows);
                        }
                        if ((object)command != null)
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
                if ((object)conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }
        
        /// <summary>
        /// Unpaged form of FindByPARTNER_ID, limited to 1000000 rows starting at the first.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByPARTNER_ID(string PARTNER_ID)
        {
            return FindByPARTNER_ID(PARTNER_ID, 0, 1000000); 
        }
        
        /// <summary>
        /// Finds at most one object whose columns a, b and c equal ORDER_ID, POSITION and
        /// PARTNER_ID. The same pending/_os filter applies as in the list finders, but no top or
        /// start at prefix is added. Returns null when no row matches. If several rows match, each
        /// one overwrites instance, and the last row read is the one returned.
        /// </summary>
        public static WELRANO_ORDER_ITEM FindByPrimaryKey(string ORDER_ID, string POSITION, string PARTNER_ID)
        {
            WELRANO_ORDER_ITEM instance = null;
            IDataReader reader = null;
            int numRows = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Starts directly with SELECT because this query has no paging prefix. Its three
                // placeholders stand for columns a, b and c, in that order.
                String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM " + "\"" + "cyvanix_1_5_0_0_welrano_order_item" + "\"" + " x" + " WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ?)"; 
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // The three SetString calls follow the order of the placeholders a, b and c,
                    // so they must stay aligned with the WHERE clause if it is reordered.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "ORDER_ID", ORDER_ID);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "POSITION", POSITION);
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    using (reader = command.ExecuteReader())
                    {
                        Sybase.Persistence.ConnectionProfile connprofile = conn.GetConnectionProfile();
                        // Every row read is bound into a new object and replaces the previous
                        // value of instance, so the method does not stop early after the first
                        // match.
                        while (com.sybase.afx.db.ReaderUtil.Read(connprofile, reader))
                        {
                            WELRANO_ORDER_ITEM ret = new WELRANO_ORDER_ITEM();
                            ret.Bind(connprofile, reader);
                            ++numRows;
                            instance = ret;
                        }
                        if ((object)reader != null)
                        {
                            // The row count passed to Close is the number of matches, which may be
                            // zero, one or more.
                            com.sybase.afx.db.ReaderUtil.Close(connprofile, reader, numRows);
                        }
                        if ((object)command != null)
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
                if ((object)conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            // instance is still null when the reader yielded no rows.
            return instance;
        }
        
        /// <summary>
        /// Builds exactly the same SQL and parameter as the paged FindByORDER_ID, so both return
        /// the same page for the same ORDER_ID, skip and take.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByORDER_ID_INDEX(string ORDER_ID, int skip, int take)
        {
            skip = skip + 1; 
            GenericList<WELRANO_ORDER_ITEM> list = new GenericList<WELRANO_ORDER_ITEM>();
            IDataReader reader = null;
            int numRows = 0;
            ConnectionWrapper conn = null;
            String sql = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // The condition on column a matches the one in FindByORDER_ID.
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM " + "\"" + "cyvanix_1_5_0_0_welrano_order_item" + "\"" + " x" + " WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"a\" = ?)"; 
                
                sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // ORDER_ID fills the single placeholder for column a.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "ORDER_ID", ORDER_ID);
                    using (reader = command.ExecuteReader())
                    {
                        Sybase.Persistence.ConnectionProfile connprofile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(connprofile, reader))
                        {
                            WELRANO_ORDER_ITEM instance = new WELRANO_ORDER_ITEM();
                            instance.Bind(connprofile, reader);
                            ++numRows;
                            list.Add(instance);
                        }
                        if ((object)reader != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(connprofile, reader, numRows);
                        }
                        if ((object)command != null)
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
                if ((object)conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }
        
        /// <summary>
        /// Returns up to 1000000 rows whose column a equals ORDER_ID, the same as
        /// FindByORDER_ID(ORDER_ID).
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByORDER_ID_INDEX(string ORDER_ID)
        {
            return FindByORDER_ID_INDEX(ORDER_ID, 0, 1000000); 
        }
        
        /// <summary>
        /// Paged lookup on column c using PARTNER_ID. The query text is the same as in
        /// FindByPARTNER_ID.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByPARTNER_ID_INDEX(string PARTNER_ID, int skip, int take)
        {
            skip = skip + 1; 
            GenericList<WELRANO_ORDER_ITEM> list = new GenericList<WELRANO_ORDER_ITEM>();
            IDataReader reader = null;
            int numRows = 0;
            ConnectionWrapper conn = null;
            String sql = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Only the last condition differs from the ORDER_ID queries: column c is compared
                // with the placeholder.
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM " + "\"" + "cyvanix_1_5_0_0_welrano_order_item" + "\"" + " x" + " WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"c\" = ?)"; 
                
                // skip has already been raised by one, so skip 0 and take 100 become "select top
                // 100 start at 1".
                sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    using (reader = command.ExecuteReader())
                    {
                        Sybase.Persistence.ConnectionProfile connprofile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(connprofile, reader))
                        {
                            WELRANO_ORDER_ITEM instance = new WELRANO_ORDER_ITEM();
                            instance.Bind(connprofile, reader);
                            ++numRows;
                            list.Add(instance);
                        }
                        if ((object)reader != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(connprofile, reader, numRows);
                        }
                        if ((object)command != null)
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
                if ((object)conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }
        
        /// <summary>
        /// Returns up to 1000000 rows whose column c equals PARTNER_ID, starting at the first
        /// filtered row.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByPARTNER_ID_INDEX(string PARTNER_ID)
        {
            return FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000); 
        }
        
        /// <summary>
        /// Pages through rows whose column d equals MOBILE_ID. Skip, take, the row filter and the
        /// error handling behave as in the other paged finders.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByMOBILE_ID_INDEX(string MOBILE_ID, int skip, int take)
        {
            skip = skip + 1; 
            GenericList<WELRANO_ORDER_ITEM> list = new GenericList<WELRANO_ORDER_ITEM>();
            IDataReader reader = null;
            int numRows = 0;
            ConnectionWrapper conn = null;
            String sql = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Same column list and row filter as the other finders, with column d compared
                // with the placeholder.
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM " + "\"" + "cyvanix_1_5_0_0_welrano_order_item" + "\"" + " x" + " WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"d\" = ?)"; 
                
                sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // MOBILE_ID is bound to the placeholder for column d.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "MOBILE_ID", MOBILE_ID);
                    using (reader = command.ExecuteReader())
                    {
                        Sybase.Persistence.ConnectionProfile connprofile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(connprofile, reader))
                        {
                            WELRANO_ORDER_ITEM instance = new WELRANO_ORDER_ITEM();
                            instance.Bind(connprofile, reader);
                            ++numRows;
                            list.Add(instance);
                        }
                        if ((object)reader != null)
                        {
                            // Closing with the row count happens before the using block disposes
                            // the reader.
                            com.sybase.afx.db.ReaderUtil.Close(connprofile, reader, numRows);
                        }
                        if ((object)command != null)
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
                if ((object)conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }
        
        /// <summary>
        /// Unpaged form of the MOBILE_ID lookup: skip 0 and take 1000000 become start at 1 and top
        /// 1000000.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByMOBILE_ID_INDEX(string MOBILE_ID)
        {
            return FindByMOBILE_ID_INDEX(MOBILE_ID, 0, 1000000); 
        }
        
        /// <summary>
        /// Pages through rows whose column e equals BILLING_DOCUMENT_ID, with the same one-based
        /// start at shift and the same empty-list result when nothing matches.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByBILLING_DOCUMENT_ID_INDEX(string BILLING_DOCUMENT_ID, int skip, int take)
        {
            skip = skip + 1; 
            GenericList<WELRANO_ORDER_ITEM> list = new GenericList<WELRANO_ORDER_ITEM>();
            IDataReader reader = null;
            int numRows = 0;
            ConnectionWrapper conn = null;
            String sql = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Same column list and row filter as the other finders, with column e compared
                // with the placeholder.
                sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM " + "\"" + "cyvanix_1_5_0_0_welrano_order_item" + "\"" + " x" + " WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"e\" = ?)"; 
                
                sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql))
                {
                    // BILLING_DOCUMENT_ID is bound as the single parameter for column e.
                    com.sybase.afx.db.CommandUtil.SetString(conn.GetConnectionProfile(), command, "BILLING_DOCUMENT_ID", BILLING_DOCUMENT_ID);
                    using (reader = command.ExecuteReader())
                    {
                        Sybase.Persistence.ConnectionProfile connprofile = conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(connprofile, reader))
                        {
                            WELRANO_ORDER_ITEM instance = new WELRANO_ORDER_ITEM();
                            instance.Bind(connprofile, reader);
                            ++numRows;
                            list.Add(instance);
                        }
                        if ((object)reader != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(connprofile, reader, numRows);
                        }
                        if ((object)command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                sql = null;
            }
            catch (DataException ex)
            {
                // A DataException raised while the command is built, bound, executed or read
                // surfaces as PersistenceException 21012.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                if ((object)conn != null)
                {
                    // The connection is released on every path once it was acquired, including
                    // after the conversion to PersistenceException above.
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return list;
        }
        
        /// <summary>
        /// Returns up to 1000000 rows whose column e equals BILLING_DOCUMENT_ID, starting at the
        /// first filtered row.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindByBILLING_DOCUMENT_ID_INDEX(string BILLING_DOCUMENT_ID)
        {
            return FindByBILLING_DOCUMENT_ID_INDEX(BILLING_DOCUMENT_ID, 0, 1000000); 
        }
    }
}
