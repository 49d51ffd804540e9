/*
 * Adds the read-side queries of WELRANO_CUSTOMER against the local UltraLite table. Four
 * single-column finders return fully bound entity objects, and two multi-column queries return a
 * QueryResultSet holding a fixed subset of columns. Every query starts from the same base filter:
 * it keeps rows whose pending flag is 1, or rows that have no row with the same cj in the
 * companion _os table. It then adds an equality on one or more columns and a TOP/START AT page.
 * Each paged method takes a read connection from CYVANIXDB, binds its values through CommandUtil
 * in placeholder order, reads the rows and releases the connection in its finally block, while
 * each unpaged overload forwards with skip 0 and take 1000000.
 */
using System;
using System.Data;

using com.sybase.afx;
using com.sybase.afx.db;

using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using static Sybase.Mobile.Util.APITrace.APITrace;

using iAnywhere.Data.UltraLite;

namespace CYVANIX
{
    /// <summary>
    /// WELRANO class for Mobile Business Object: WELRANO_CUSTOMER
    /// </summary>
    public partial class WELRANO_CUSTOMER : AbstractEntity, IMobileBusinessObject
    {
		
        #region Generated Finder APIs
		
        /// <summary>
        /// Finder method for WELRANO_CUSTOMER using parameters (CUSTOMER_ID) and index 
        /// &lt;name&gt;CUSTOMER_ID_INDEX&lt;/name&gt;
        /// &lt;columns&gt;
        /// 	&lt;column&gt;CUSTOMER_ID&lt;/column&gt;
        ///	&lt;/columns&gt;
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByCUSTOMER_ID_INDEX(string CUSTOMER_ID, int skip, int take)
        {
            // START AT counts rows from 1, so the zero-based skip is shifted by one. Skip 0
            // becomes start at 1, and skip 20 becomes start at 21, the twenty-first matching row.
            skip = skip + 1; // skip = 0 => first element

            // Rows are appended in the order the reader returns them. When nothing matches, the
            // caller gets this empty list, not null.
            GenericList<WELRANO_CUSTOMER> result = new GenericList<WELRANO_CUSTOMER>();

            IDataReader reader = null;
            int count = 0;
            // Stays null until acquisition succeeds, so the finally block releases only a
            // connection that was actually obtained.
            ConnectionWrapper cw = null;

            try
            {
                // The read connection is held for the whole query and must be paired with
                // ReleaseDBConnection, which the finally block does on every exit.
                cw = CYVANIXDB.AcquireDBReadConnection();
                // The full stored column list used to build each entity, under the shared filter:
                // rows with pending = 1, or rows with no _os row sharing their cj value.
                String whereClause = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\"))))";
                // The CUSTOMER_ID argument is compared with column a through a ? placeholder, so
                // the value itself is never spliced into the SQL text.
                whereClause += " and ( x.\"a\" = ?)";
                // Puts the paging clause in front of the column list. For skip 0 and take 50 the
                // text begins select top 50 start at 1. Only the two integers are concatenated
                // into the SQL.
                whereClause = "select top " + take.ToString() + " start at " + skip.ToString() + " " + whereClause;

                using (IDbCommand cmd = CommandUtil.CreateCommand(cw, whereClause))
                {
                    // Binds the statement's single placeholder. Any condition added above needs a
                    // matching SetString here, in the same order.
                    CommandUtil.SetString(cw.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
                    using (reader = cmd.ExecuteReader())
                    {
                         // The profile is fetched once and reused for every Read call and for the
                         // final Close.
                         ConnectionProfile cp = cw.GetConnectionProfile();
                        // Each call advances to the next row, and the loop ends when none remains.
                        // At most take rows can arrive because of the TOP clause.
                        while (ReaderUtil.Read(cp, reader))
                        {
                            // A fresh entity is created for each row and filled from the reader's
                            // current row by Bind, so list entries never share one object.
                            WELRANO_CUSTOMER welrano_customer = new WELRANO_CUSTOMER();
                            welrano_customer.Bind(cp, reader);
                            // Counts rows bound; the total is handed to ReaderUtil.Close below.
                            count++;
                            result.Add(welrano_customer);
                        }

                        if (reader != null)
                        {
                            // Closes the reader explicitly, before the command is disposed,
                            // passing the number of rows read.
                            ReaderUtil.Close(cp, reader, count);
                        } 
                        if (cmd != null)
                        {/* make sure fake db command is disposed so that the connection exit the child connection loop */
                            cmd.Dispose();
                        }
                    }
                }
                whereClause = null;
            }
            catch (DataException sqlEx)
            {
                // Database errors reach callers as PersistenceException code 21012, with the
                // original exception kept as the inner exception. Other exception types pass
                // through unwrapped, and the connection is still released.
                throw new PersistenceException(21012,sqlEx.ToString(),sqlEx);
            }
            finally
            {
                if (cw != null)
                {
                    // Runs on success and on failure, so an exception never leaves the read
                    // connection held.
                    CYVANIXDB.ReleaseDBConnection(); 
                }
            }
            return result;
        }

        /// <summary>
        /// Finder method for WELRANO_CUSTOMER using parameters (CUSTOMER_ID) and index 
        /// &lt;name&gt;CUSTOMER_ID_INDEX&lt;/name&gt;
        /// &lt;columns&gt;
        /// 	&lt;column&gt;CUSTOMER_ID&lt;/column&gt;
        ///	&lt;/columns&gt;
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByCUSTOMER_ID_INDEX(string CUSTOMER_ID)
        {
            // Unpaged form: skip 0 and take 1000000 read from the first matching row, capped at
            // one million rows.
            return WELRANO_CUSTOMER.FindByCUSTOMER_ID_INDEX(CUSTOMER_ID, 0, 1000000);
        }
		
        /// <summary>
        /// Finder method for WELRANO_CUSTOMER using parameters (SALES_ORGANIZATION_ID) and index 
        /// &lt;name&gt;SALES_ORGANIZATION_ID_INDEX&lt;/name&gt;
        /// &lt;columns&gt;
        /// 	&lt;column&gt;SALES_ORGANIZATION_ID&lt;/column&gt;
        ///	&lt;/columns&gt;
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindBySALES_ORGANIZATION_ID_INDEX(string SALES_ORGANIZATION_ID, int skip, int take)
        {
            // Same one-based shift as the other finders: skip 10 gives start at 11.
            skip = skip + 1; // skip = 0 => first element

            GenericList<WELRANO_CUSTOMER> result = new GenericList<WELRANO_CUSTOMER>();

            IDataReader reader = null;
            int count = 0;
            ConnectionWrapper cw = null;

            try
            {
                cw = CYVANIXDB.AcquireDBReadConnection();
                // The same base select and pending/_os filter as FindByCUSTOMER_ID_INDEX; only the
                // appended condition differs.
                String whereClause = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\"))))";
                // SALES_ORGANIZATION_ID is matched against column m. FindByCUSTOMER_LIST filters
                // the same column.
                whereClause += " and ( x.\"m\" = ?)";
                // Example: skip 0 and take 100 produce select top 100 start at 1 followed by the
                // column list.
                whereClause = "select top " + take.ToString() + " start at " + skip.ToString() + " " + whereClause;

                using (IDbCommand cmd = CommandUtil.CreateCommand(cw, whereClause))
                {
                    // One placeholder, one bound value; the value goes in as a parameter, not as
                    // SQL text.
                    CommandUtil.SetString(cw.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    using (reader = cmd.ExecuteReader())
                    {
                         ConnectionProfile cp = cw.GetConnectionProfile();
                        // Reads until the reader is exhausted; an empty match leaves result empty
                        // and count at 0.
                        while (ReaderUtil.Read(cp, reader))
                        {
                            WELRANO_CUSTOMER welrano_customer = new WELRANO_CUSTOMER();
                            // Bind fills the new object from the reader's current row before the
                            // object is added to the list.
                            welrano_customer.Bind(cp, reader);
                            count++;
                            result.Add(welrano_customer);
                        }

                        if (reader != null)
                        {
                            // Passes the number of bound rows, as the other entity finders do.
                            ReaderUtil.Close(cp, reader, count);
                        } 
                        if (cmd != null)
                        {/* make sure fake db command is disposed so that the connection exit the child connection loop */
                            cmd.Dispose();
                        }
                    }
                }
                whereClause = null;
            }
            catch (DataException sqlEx)
            {
                // Wraps only DataException, under the same code 21012 used by every query here.
                throw new PersistenceException(21012,sqlEx.ToString(),sqlEx);
            }
            finally
            {
                if (cw != null)
                {
                    // Frees the connection even when the command or a bind throws.
                    CYVANIXDB.ReleaseDBConnection(); 
                }
            }
            return result;
        }

        /// <summary>
        /// Finder method for WELRANO_CUSTOMER using parameters (SALES_ORGANIZATION_ID) and index 
        /// &lt;name&gt;SALES_ORGANIZATION_ID_INDEX&lt;/name&gt;
        /// &lt;columns&gt;
        /// 	&lt;column&gt;SALES_ORGANIZATION_ID&lt;/column&gt;
        ///	&lt;/columns&gt;
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindBySALES_ORGANIZATION_ID_INDEX(string SALES_ORGANIZATION_ID)
        {
            // Forwards with skip 0 and take 1000000, so it returns every match up to one million
            // rows.
            return WELRANO_CUSTOMER.FindBySALES_ORGANIZATION_ID_INDEX(SALES_ORGANIZATION_ID, 0, 1000000);
        }
		
        /// <summary>
        /// Finder method for WELRANO_CUSTOMER using parameters (DISTRIBUTION_CHANNEL_ID) and index 
        /// &lt;name&gt;DISTRIBUTION_CHANNEL_ID_INDEX&lt;/name&gt;
        /// &lt;columns&gt;
        /// 	&lt;column&gt;DISTRIBUTION_CHANNEL_ID&lt;/column&gt;
        ///	&lt;/columns&gt;
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByDISTRIBUTION_CHANNEL_ID_INDEX(string DISTRIBUTION_CHANNEL_ID, int skip, int take)
        {
            // Shifted for START AT; skip 5 starts reading at row 6.
            skip = skip + 1; // skip = 0 => first element

            GenericList<WELRANO_CUSTOMER> result = new GenericList<WELRANO_CUSTOMER>();

            IDataReader reader = null;
            int count = 0;
            ConnectionWrapper cw = null;

            try
            {
                cw = CYVANIXDB.AcquireDBReadConnection();
                // The shared base query: all stored columns, limited to pending rows or rows
                // without an _os counterpart.
                String whereClause = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\"))))";
                // DISTRIBUTION_CHANNEL_ID is matched against column n. FindByCUSTOMER_LIST filters
                // the same column, together with m.
                whereClause += " and ( x.\"n\" = ?)";
                // Only take and the shifted skip are concatenated; take 10 and skip 30 give select
                // top 10 start at 31.
                whereClause = "select top " + take.ToString() + " start at " + skip.ToString() + " " + whereClause;

                using (IDbCommand cmd = CommandUtil.CreateCommand(cw, whereClause))
                {
                    // Binds the single placeholder added two lines above.
                    CommandUtil.SetString(cw.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    using (reader = cmd.ExecuteReader())
                    {
                         ConnectionProfile cp = cw.GetConnectionProfile();
                        // Each successful read yields one entity; at most take rows are read.
                        while (ReaderUtil.Read(cp, reader))
                        {
                            WELRANO_CUSTOMER welrano_customer = new WELRANO_CUSTOMER();
                            welrano_customer.Bind(cp, reader);
                            count++;
                            result.Add(welrano_customer);
                        }

                        if (reader != null)
                        {
                            // Reader closed with the row count before the command is disposed.
                            ReaderUtil.Close(cp, reader, count);
                        } 
                        if (cmd != null)
                        {/* make sure fake db command is disposed so that the connection exit the child connection loop */
                            cmd.Dispose();
                        }
                    }
                }
                whereClause = null;
            }
            catch (DataException sqlEx)
            {
                // Converts a database failure into PersistenceException 21012, keeping the
                // original as inner.
                throw new PersistenceException(21012,sqlEx.ToString(),sqlEx);
            }
            finally
            {
                if (cw != null)
                {
                    // Paired with the acquisition above and skipped when acquisition itself
                    // failed.
                    CYVANIXDB.ReleaseDBConnection(); 
                }
            }
            return result;
        }

        /// <summary>
        /// Finder method for WELRANO_CUSTOMER using parameters (DISTRIBUTION_CHANNEL_ID) and index 
        /// &lt;name&gt;DISTRIBUTION_CHANNEL_ID_INDEX&lt;/name&gt;
        /// &lt;columns&gt;
        /// 	&lt;column&gt;DISTRIBUTION_CHANNEL_ID&lt;/column&gt;
        ///	&lt;/columns&gt;
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByDISTRIBUTION_CHANNEL_ID_INDEX(string DISTRIBUTION_CHANNEL_ID)
        {
            // Unpaged form reading from the first matching row, with at most 1000000 rows.
            return WELRANO_CUSTOMER.FindByDISTRIBUTION_CHANNEL_ID_INDEX(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
        }
		
        /// <summary>
        /// Finder method for WELRANO_CUSTOMER using parameters (PARTNER_ID) and index 
        /// &lt;name&gt;PARTNER_ID_INDEX&lt;/name&gt;
        /// &lt;columns&gt;
        /// 	&lt;column&gt;PARTNER_ID&lt;/column&gt;
        ///	&lt;/columns&gt;
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByPARTNER_ID_INDEX(string PARTNER_ID, int skip, int take)
        {
            // One-based START AT; skip 0 means the first matching row.
            skip = skip + 1; // skip = 0 => first element

            GenericList<WELRANO_CUSTOMER> result = new GenericList<WELRANO_CUSTOMER>();

            IDataReader reader = null;
            int count = 0;
            ConnectionWrapper cw = null;

            try
            {
                cw = CYVANIXDB.AcquireDBReadConnection();
                // Same selected columns and pending/_os filter as the other three finders.
                String whereClause = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\"))))";
                // PARTNER_ID is matched against column r. FindByCUSTOMER_LIST_with_PARTNER_ID
                // filters the same column and returns it as its fourth column.
                whereClause += " and ( x.\"r\" = ?)";
                // Paging wraps the whole statement: skip 2 and take 3 return matching rows 3 to 5.
                whereClause = "select top " + take.ToString() + " start at " + skip.ToString() + " " + whereClause;

                using (IDbCommand cmd = CommandUtil.CreateCommand(cw, whereClause))
                {
                    // The only bound value; the placeholder keeps PARTNER_ID out of the SQL text.
                    CommandUtil.SetString(cw.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                    using (reader = cmd.ExecuteReader())
                    {
                         ConnectionProfile cp = cw.GetConnectionProfile();
                        // The loop stops when no row remains; the result keeps reader order.
                        while (ReaderUtil.Read(cp, reader))
                        {
                            WELRANO_CUSTOMER welrano_customer = new WELRANO_CUSTOMER();
                            welrano_customer.Bind(cp, reader);
                            count++;
                            result.Add(welrano_customer);
                        }

                        if (reader != null)
                        {
                            // Reports count, the number of entities built, to the close call.
                            ReaderUtil.Close(cp, reader, count);
                        } 
                        if (cmd != null)
                        {/* make sure fake db command is disposed so that the connection exit the child connection loop */
                            cmd.Dispose();
                        }
                    }
                }
                whereClause = null;
            }
            catch (DataException sqlEx)
            {
                // Only DataException is converted here; other exceptions escape as thrown.
                throw new PersistenceException(21012,sqlEx.ToString(),sqlEx);
            }
            finally
            {
                if (cw != null)
                {
                    // Ensures the read connection is returned on every exit after a successful
                    // acquire.
                    CYVANIXDB.ReleaseDBConnection(); 
                }
            }
            return result;
        }

        /// <summary>
        /// Finder method for WELRANO_CUSTOMER using parameters (PARTNER_ID) and index 
        /// &lt;name&gt;PARTNER_ID_INDEX&lt;/name&gt;
        /// &lt;columns&gt;
        /// 	&lt;column&gt;PARTNER_ID&lt;/column&gt;
        ///	&lt;/columns&gt;
        /// </summary>
        public static GenericList<WELRANO_CUSTOMER> FindByPARTNER_ID_INDEX(string PARTNER_ID)
        {
            // Forwards with skip 0 and take 1000000.
            return WELRANO_CUSTOMER.FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000);
        }
        #endregion
		
        #region Generated Query API Methods

        /// <summary>
        /// Result labels for FindByCUSTOMER_LIST, in the same order as its select list. There are
        /// 14 names for 14 selected columns, so the k-th name labels the k-th value in each row.
        /// </summary>
        private static StringList GetFindByCUSTOMER_LISTColumnNames()
        {
            StringList columnNames = new StringList(8);
            columnNames.Add("x.CUSTOMER_ID");
            columnNames.Add("x.NAME_COMPANY");
            columnNames.Add("x.CNPJ");
            columnNames.Add("x.PARTNER_ID");
            columnNames.Add("x.MOBILE_ID");
            columnNames.Add("x.STATUS_COLOR_HEX");
            columnNames.Add("x.ADDRESS_NEIGHBORHOOD");
            columnNames.Add("x.ADDRESS_CITY");
            columnNames.Add("x.ADDRESS_REGION_UF");
            columnNames.Add("x.ADDRESS_LATITUDE");
            columnNames.Add("x.ADDRESS_LONGITUDE");
            columnNames.Add("x.CENTER_SUPPLIER_ID");
            columnNames.Add("x.GROUP_PRICE_ID");
            columnNames.Add("x.SALES_GROUP_ID");
            return columnNames;
        }

        /// <summary>
        /// Types paired with the labels by position. Entries 1 and 4 (CUSTOMER_ID and PARTNER_ID)
        /// are non-nullable string; the other twelve are string?. Adding or reordering a column
        /// means changing the select list, the names and these types together.
        /// </summary>
        private static GenericList<DataType> GetFindByCUSTOMER_LISTColumnTypes()
        {
            GenericList<DataType> returnTypes = new GenericList<DataType>();
            returnTypes.Add(DataType.ForName("string"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            return returnTypes;
        }

        /// <summary>
        /// Queries WELRANO_CUSTOMER using parameters (SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID) and index
        /// &lt;type&gt;normal&lt;/type&gt;
        /// &lt;name&gt;CUSTOMER_LIST&lt;/name&gt;
        /// &lt;columns&gt;
        ///    &lt;column&gt;x.CUSTOMER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.NAME_COMPANY&lt;/column&gt;
        ///    &lt;column&gt;x.CNPJ&lt;/column&gt;
        ///    &lt;column&gt;x.PARTNER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.MOBILE_ID&lt;/column&gt;
        ///    &lt;column&gt;x.STATUS_COLOR_HEX&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_NEIGHBORHOOD&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_CITY&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_REGION_UF&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_LATITUDE&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_LONGITUDE&lt;/column&gt;
        ///    &lt;column&gt;x.CENTER_SUPPLIER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.GROUP_PRICE_ID&lt;/column&gt;
        ///    &lt;column&gt;x.SALES_GROUP_ID&lt;/column&gt;
        ///&lt;/columns&gt;
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, int skip, int take)
        {
            // Tracing is optional. When it is enabled, the entry message carries the raw argument
            // values, before skip is shifted.
            if(IsEnabled)
            {
                Log("Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,skip,take)","Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST(SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", skip=" + skip + ", take=" + take + ")");
            }
            // Shifted to START AT's one-based numbering. The end log prints the shifted value, so
            // a call with skip 0 is logged there as skip=1.
            skip = skip + 1; // skip = 0 => first element
            ConnectionWrapper connWrapper = null;
            // Assigned right after the connection is acquired; any earlier failure throws before
            // the end log reads it.
            QueryResultSet qrs = null;
            IDataReader reader = null;
            try
            {
                // The read connection is released by the finally block below.
                connWrapper = CYVANIXDB.AcquireDBReadConnection();
                qrs = new QueryResultSet();
                // Selects only the 14 columns named by GetFindByCUSTOMER_LISTColumnNames, in that
                // order, under the same pending/_os filter the finders use.
                String queryClause = " x.\"a\", x.\"b\", x.\"c\", x.\"r\", x.\"cd\", x.\"bt\", x.\"bm\", x.\"e\", x.\"g\", x.\"bn\", x.\"bo\", x.\"v\", x.\"bi\", x.\"bf\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\"))))";
                // Two placeholders: the first takes SALES_ORGANIZATION_ID (column m), the second
                // takes DISTRIBUTION_CHANNEL_ID (column n).
                queryClause += " and ( x.\"m\" = ? AND x.\"n\" = ?)";
                // Example: skip 0 and take 25 produce select top 25 start at 1, then the column
                // list.
                queryClause = "select top " + take.ToString() + " start at " + skip.ToString() + " " + queryClause;

                using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper, queryClause))
                {
                    // Bound in placeholder order. Swapping this call with the next would compare
                    // each value against the other column.
                    CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    using (reader = cmd.ExecuteReader())
                    {
                        // Names and types are set before Populate, so each value read can be
                        // labelled and typed by its position.
                        qrs.SetColumnNames(WELRANO_CUSTOMER.GetFindByCUSTOMER_LISTColumnNames());
                        qrs.SetColumnTypes(WELRANO_CUSTOMER.GetFindByCUSTOMER_LISTColumnTypes());
                        ConnectionProfile cp = connWrapper.GetConnectionProfile();
                        // Copies the reader's rows into the result set; the row count is later
                        // read back through Size for the end log.
                        qrs.Populate(cp, reader);
                        if (reader != null)
                        {
                            // Passes 0 as the count, unlike the entity finders, which pass the
                            // number of rows bound.
                            ReaderUtil.Close(cp, reader, 0);
                        }
                        if(cmd != null)
                        {/* make sure fake db command is disposed so that the connection exit the child connection loop */
                            cmd.Dispose();
                        }
                    }

                    
                }
            }
            catch(PersistenceException)
            {
                // A PersistenceException raised inside the block is rethrown unchanged, not
                // wrapped a second time by the handler below.
                throw;
            }
            catch(DataException sqlException)
            {
                CYVANIXDB.ReleaseDBConnection();
                // A DataException becomes PersistenceException 21012, with the original as the
                // inner exception.
                throw new PersistenceException(21012,sqlException.ToString(),sqlException);
            }
            finally
            {
                // Runs on every exit from the try, so the read connection is given back on success
                // and on failure.
                CYVANIXDB.ReleaseDBConnection();
            }
            // Reached only after a successful query; the end message includes the number of rows
            // in qrs.
            if(IsEnabled)
            {
                Log("End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,skip,take) with result count [" + qrs.Size() + " ]","End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST(SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", skip=" + skip + ", take=" + take + ") with result count [" + qrs.Size() + "]");
            }
            // The set holds at most take rows and is empty, not null, when nothing matches.
            return qrs;
        }

        /// <summary>
        /// Queries WELRANO_CUSTOMER using parameters (SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID) and index
        /// &lt;type&gt;normal&lt;/type&gt;
        /// &lt;name&gt;CUSTOMER_LIST&lt;/name&gt;
        /// &lt;columns&gt;
        ///    &lt;column&gt;x.CUSTOMER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.NAME_COMPANY&lt;/column&gt;
        ///    &lt;column&gt;x.CNPJ&lt;/column&gt;
        ///    &lt;column&gt;x.PARTNER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.MOBILE_ID&lt;/column&gt;
        ///    &lt;column&gt;x.STATUS_COLOR_HEX&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_NEIGHBORHOOD&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_CITY&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_REGION_UF&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_LATITUDE&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_LONGITUDE&lt;/column&gt;
        ///    &lt;column&gt;x.CENTER_SUPPLIER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.GROUP_PRICE_ID&lt;/column&gt;
        ///    &lt;column&gt;x.SALES_GROUP_ID&lt;/column&gt;
        ///&lt;/columns&gt;
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID)
        {
        	// Unpaged form: the first matching row onward, up to 1000000 rows.
        	return WELRANO_CUSTOMER.FindByCUSTOMER_LIST(SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, 0, 1000000);
        }

        /// <summary>
        /// Eleven labels, identical to the first eleven CUSTOMER_LIST labels, without
        /// CENTER_SUPPLIER_ID, GROUP_PRICE_ID and SALES_GROUP_ID.
        /// </summary>
        private static StringList GetFindByCUSTOMER_LIST_with_PARTNER_IDColumnNames()
        {
            StringList columnNames = new StringList(8);
            columnNames.Add("x.CUSTOMER_ID");
            columnNames.Add("x.NAME_COMPANY");
            columnNames.Add("x.CNPJ");
            columnNames.Add("x.PARTNER_ID");
            columnNames.Add("x.MOBILE_ID");
            columnNames.Add("x.STATUS_COLOR_HEX");
            columnNames.Add("x.ADDRESS_NEIGHBORHOOD");
            columnNames.Add("x.ADDRESS_CITY");
            columnNames.Add("x.ADDRESS_REGION_UF");
            columnNames.Add("x.ADDRESS_LATITUDE");
            columnNames.Add("x.ADDRESS_LONGITUDE");
            return columnNames;
        }
        
        /// <summary>
        /// Eleven types aligned with the labels above. Positions 1 and 4 (CUSTOMER_ID and
        /// PARTNER_ID) are non-nullable; the rest are string?.
        /// </summary>
        private static GenericList<DataType> GetFindByCUSTOMER_LIST_with_PARTNER_IDColumnTypes()
        {
            GenericList<DataType> returnTypes = new GenericList<DataType>();
            returnTypes.Add(DataType.ForName("string"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            returnTypes.Add(DataType.ForName("string?"));
            return returnTypes;
        }

        /// <summary>
        /// Queries WELRANO_CUSTOMER using parameters (SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, PARTNER_ID) and index
        /// &lt;type&gt;normal&lt;/type&gt;
        /// &lt;name&gt;CUSTOMER_LIST_with_PARTNER_ID&lt;/name&gt;
        /// &lt;columns&gt;
        ///    &lt;column&gt;x.CUSTOMER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.NAME_COMPANY&lt;/column&gt;
        ///    &lt;column&gt;x.CNPJ&lt;/column&gt;
        ///    &lt;column&gt;x.PARTNER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.MOBILE_ID&lt;/column&gt;
        ///    &lt;column&gt;x.STATUS_COLOR_HEX&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_NEIGHBORHOOD&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_CITY&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_REGION_UF&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_LATITUDE&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_LONGITUDE&lt;/column&gt;
        ///&lt;/columns&gt;
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST_with_PARTNER_ID(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID, int skip, int take)
        {
            // The entry trace shows all three filter values and the unshifted paging arguments.
            if(IsEnabled)
            {
                Log("Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_with_PARTNER_ID(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,PARTNER_ID,skip,take)","Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_with_PARTNER_ID(SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", PARTNER_ID=" + PARTNER_ID + ", skip=" + skip + ", take=" + take + ")");
            }
            // One-based START AT: skip 0 reads from row 1, and the end log will show skip=1.
            skip = skip + 1; // skip = 0 => first element
            ConnectionWrapper connWrapper = null;
            QueryResultSet qrs = null;
            IDataReader reader = null;
            try
            {
                // The finally block below always releases this connection.
                connWrapper = CYVANIXDB.AcquireDBReadConnection();
                qrs = new QueryResultSet();
                // The same first eleven columns as FindByCUSTOMER_LIST, dropping v, bi and bf, so
                // the row width matches the eleven labels and types.
                String queryClause = " x.\"a\", x.\"b\", x.\"c\", x.\"r\", x.\"cd\", x.\"bt\", x.\"bm\", x.\"e\", x.\"g\", x.\"bn\", x.\"bo\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\"))))";
                // Three placeholders, filled in order by the three SetString calls below: m, then
                // n, then r. All three must match.
                queryClause += " and ( x.\"m\" = ? AND x.\"n\" = ? AND x.\"r\" = ?)";
                // Example: skip 0 and take 10 produce select top 10 start at 1.
                queryClause = "select top " + take.ToString() + " start at " + skip.ToString() + " " + queryClause;

                using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper, queryClause))
                {
                    // Placeholder order must match the appended condition: SALES_ORGANIZATION_ID
                    // first.
                    CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    // Second placeholder, column n.
                    CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    // Third placeholder, column r; leaving out this call would leave the last ?
                    // unbound.
                    CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                    using (reader = cmd.ExecuteReader())
                    {
                        // The labels and types for this query replace none of CUSTOMER_LIST's;
                        // each query builds its own lists on every call.
                        qrs.SetColumnNames(WELRANO_CUSTOMER.GetFindByCUSTOMER_LIST_with_PARTNER_IDColumnNames());
                        qrs.SetColumnTypes(WELRANO_CUSTOMER.GetFindByCUSTOMER_LIST_with_PARTNER_IDColumnTypes());
                        ConnectionProfile cp = connWrapper.GetConnectionProfile();
                        // Fills qrs from the reader using the eleven labels and types just set.
                        qrs.Populate(cp, reader);
                        if (reader != null)
                        {
                            // Zero is passed as the count, as in FindByCUSTOMER_LIST.
                            ReaderUtil.Close(cp, reader, 0);
                        }
                        if(cmd != null)
                        {/* make sure fake db command is disposed so that the connection exit the child connection loop */
                            cmd.Dispose();
                        }
                    }

                    
                }
            }
            catch(PersistenceException)
            {
                // Persistence errors pass through without a second wrap.
                throw;
            }
            catch(DataException sqlException)
            {
                CYVANIXDB.ReleaseDBConnection();
                // A database error is reported as PersistenceException 21012, with the cause kept
                // as the inner exception.
                throw new PersistenceException(21012,sqlException.ToString(),sqlException);
            }
            finally
            {
                // Releases the read connection whether the query succeeded or threw.
                CYVANIXDB.ReleaseDBConnection();
            }
            if(IsEnabled)
            {
                // The result count comes from qrs.Size after the connection has been released.
                Log("End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_with_PARTNER_ID(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,PARTNER_ID,skip,take) with result count [" + qrs.Size() + " ]","End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_with_PARTNER_ID(SALES_ORGANIZATION_ID=" + SALES_ORGANIZATION_ID + ", DISTRIBUTION_CHANNEL_ID=" + DISTRIBUTION_CHANNEL_ID + ", PARTNER_ID=" + PARTNER_ID + ", skip=" + skip + ", take=" + take + ") with result count [" + qrs.Size() + "]");
            }
            return qrs;
        }

        /// <summary>
        /// Queries WELRANO_CUSTOMER using parameters (SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, PARTNER_ID) and index
        /// &lt;type&gt;normal&lt;/type&gt;
        /// &lt;name&gt;CUSTOMER_LIST_with_PARTNER_ID&lt;/name&gt;
        /// &lt;columns&gt;
        ///    &lt;column&gt;x.CUSTOMER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.NAME_COMPANY&lt;/column&gt;
        ///    &lt;column&gt;x.CNPJ&lt;/column&gt;
        ///    &lt;column&gt;x.PARTNER_ID&lt;/column&gt;
        ///    &lt;column&gt;x.MOBILE_ID&lt;/column&gt;
        ///    &lt;column&gt;x.STATUS_COLOR_HEX&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_NEIGHBORHOOD&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_CITY&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_REGION_UF&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_LATITUDE&lt;/column&gt;
        ///    &lt;column&gt;x.ADDRESS_LONGITUDE&lt;/column&gt;
        ///&lt;/columns&gt;
        /// </summary>
        public static QueryResultSet FindByCUSTOMER_LIST_with_PARTNER_ID(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID)
        {
        	// Forwards with skip 0 and take 1000000 for all rows matching the three values, capped
        	// at one million.
        	return WELRANO_CUSTOMER.FindByCUSTOMER_LIST_with_PARTNER_ID(SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, PARTNER_ID, 0, 1000000);
        }
        #endregion
    }
}
