/*
 * Static finders that load WELRANO_ORDER rows from the local table through a read connection. Each
 * finder filters on one or two columns using bound string parameters, with optional paging. Every
 * paged finder acquires a read connection from CYVANIXDB, puts a TOP/START AT clause in front of a
 * fixed column list, binds its arguments, binds each result row into a new WELRANO_ORDER, and
 * releases the connection in its finally block. They all share one visibility rule: a row is
 * returned when its pending column is 1, or when no row in the companion _os table has the same dc
 * value. Each paged finder has an unpaged overload that asks for up to 1000000 rows from the
 * start.
 */
namespace CYVANIX
{
	using System;
	using System.Data;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using Sybase.Collections;
	using com.sybase.afx.db;

	public partial class WELRANO_ORDER : AbstractEntity, IMobileBusinessObject 
	{
		#region Properties		

	#endregion

		#region Find methods
		/// <summary>
		/// Returns at most take rows whose column s equals CUSTOMER_RECEIVER_ID, after passing over
		/// the first skip matches, and returns an empty list rather than null when nothing matches.
		/// The query has no ORDER BY, so row order is whatever the database yields.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCUSTOMER_RECEIVER_ID_INDEX(String CUSTOMER_RECEIVER_ID, int skip, int take)
		{
			// START AT counts rows from 1, so the zero-based skip is shifted by one. For example,
			// skip 0 gives START AT 1, which is the first row, and skip 20 with take 10 gives rows
			// 21 to 30.
			skip++;
			GenericList<WELRANO_ORDER> list = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper wrapper = null;
			try
			{
				// Acquisition happens inside the try. If it throws, wrapper stays null and the
				// finally block releases nothing.
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				// Holds the column list and the FROM/WHERE text without the select keyword, which
				// the next statement adds together with the paging clause. The WHERE keeps a row
				// when pending = 1 or when the _os table has no row with a matching dc, and then
				// also requires column s to equal the single ? placeholder.
				string sQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"s\" = ?)";
				// Only take and skip are spliced into the text, and both are ints; the filter
				// value goes through the placeholder instead. For example, take 50 and an
				// incremented skip of 1 produce "select top 50 start at 1  x."a",...".
				sQL = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sQL;
				using (IDbCommand command = CommandUtil.CreateCommand(wrapper, sQL))
				{
					// Supplies the argument for the one ? in the WHERE clause, passing a name
					// alongside the value and the connection's profile.
					CommandUtil.SetString(wrapper.GetConnectionProfile(), command, "CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
					// This one profile object is used for reading each row, for binding it into an
					// entity and for closing the reader.
					ConnectionProfile connectionProfille = wrapper.GetConnectionProfile();
					using (reader = command.ExecuteReader())
					{
						// Rows are advanced through ReaderUtil.Read with the profile, not by
						// calling reader.Read directly.
						while (ReaderUtil.Read(connectionProfille, reader))
						{
							// A new entity is created for every row, and Bind fills it from the
							// reader's current row before it is added to the list.
							WELRANO_ORDER obj = new WELRANO_ORDER();
							obj.Bind(connectionProfille, reader);
							// Counts the rows consumed so the count can be handed to
							// ReaderUtil.Close once the loop ends.
							count++;
							list.Add(obj);
						}
						if (reader != null)
						{
							// Called after the loop with the row count; the enclosing using blocks
							// still dispose the reader and the command when they exit.
							ReaderUtil.Close(connectionProfille, reader, count);
						}
						if (command != null)
						{							
							command.Dispose();							
						}
					}
				}
				sQL = null;				
			}
			catch (DataException ex)
			{
				// Only DataException is wrapped, into PersistenceException code 21012 carrying the
				// original text and the inner exception. Any other exception passes through
				// unchanged, and the finally block still runs in both cases.
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (wrapper != null)
				{
					// Runs on success and on every exception path, but only when a wrapper was
					// actually obtained.
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			// The list holds rows in the order they were read, and has at most take entries.
			return list;
		}


		/// <summary>
		/// Unpaged form: skip 0 becomes START AT 1, and take 1000000 caps the result at one million
		/// rows.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCUSTOMER_RECEIVER_ID_INDEX(String CUSTOMER_RECEIVER_ID)
		{
			return FindByCUSTOMER_RECEIVER_ID_INDEX(CUSTOMER_RECEIVER_ID, 0, 1000000);
		}				
		/// <summary>
		/// Same flow as the receiver finder, except that the final WHERE condition compares column
		/// a with CUSTOMER_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCUSTOMER_ID_INDEX(String CUSTOMER_ID, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_ORDER> list = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper wrapper = null;
			try
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				// Identical to the other finders' text apart from the last condition, x."a" = ?,
				// so the pending/_os visibility rule applies here too.
				string sQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"a\" = ?)";
				sQL = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sQL;
				using (IDbCommand command = CommandUtil.CreateCommand(wrapper, sQL))
				{
					// Binds CUSTOMER_ID to the single placeholder before the reader is opened;
					// binding has to happen before ExecuteReader.
					CommandUtil.SetString(wrapper.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
					ConnectionProfile connectionProfille = wrapper.GetConnectionProfile();
					using (reader = command.ExecuteReader())
					{
						while (ReaderUtil.Read(connectionProfille, reader))
						{
							WELRANO_ORDER obj = new WELRANO_ORDER();
							obj.Bind(connectionProfille, reader);
							count++;
							list.Add(obj);
						}
						if (reader != null)
						{
							ReaderUtil.Close(connectionProfille, reader, count);
						}
						if (command != null)
						{							
							command.Dispose();							
						}
					}
				}
				sQL = null;				
			}
			catch (DataException ex)
			{
				// Same wrapping and code as the other finders, so callers cannot tell which finder
				// failed from the code alone.
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (wrapper != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}


		/// <summary>
		/// Returns every visible row for CUSTOMER_ID, up to one million, starting at the first row.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCUSTOMER_ID_INDEX(String CUSTOMER_ID)
		{
			return FindByCUSTOMER_ID_INDEX(CUSTOMER_ID, 0, 1000000);
		}				
		/// <summary>
		/// Returns rows where column a equals CUSTOMER_ID and column r equals PARTNER_ID, with the
		/// same paging and visibility rules as the single-column finders.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCUSTOMER_IDandPARTNER_ID_INDEX(String CUSTOMER_ID, String PARTNER_ID, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_ORDER> list = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper wrapper = null;
			try
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				// Has two placeholders, a first and r second, and a row must satisfy both of them
				// as well as the pending/_os condition.
				string sQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"a\" = ? AND x.\"r\" = ?)";
				sQL = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sQL;
				using (IDbCommand command = CommandUtil.CreateCommand(wrapper, sQL))
				{
					// The two SetString calls follow the placeholder order in the WHERE clause:
					// CUSTOMER_ID first, then PARTNER_ID.
					CommandUtil.SetString(wrapper.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
					CommandUtil.SetString(wrapper.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
					ConnectionProfile connectionProfille = wrapper.GetConnectionProfile();
					using (reader = command.ExecuteReader())
					{
						while (ReaderUtil.Read(connectionProfille, reader))
						{
							WELRANO_ORDER obj = new WELRANO_ORDER();
							obj.Bind(connectionProfille, reader);
							count++;
							list.Add(obj);
						}
						if (reader != null)
						{
							// Receives the number of rows bound, which can be zero when neither
							// value matches.
							ReaderUtil.Close(connectionProfille, reader, count);
						}
						if (command != null)
						{							
							command.Dispose();							
						}
					}
				}
				sQL = null;				
			}
			catch (DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (wrapper != null)
				{
					// Releases through CYVANIXDB rather than through the wrapper, so the release
					// is tied to the successful acquisition rather than to the command's lifetime.
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}


		/// <summary>
		/// Unpaged pair lookup: skip 0 becomes START AT 1, and take 1000000 caps the result at one
		/// million rows.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCUSTOMER_IDandPARTNER_ID_INDEX(String CUSTOMER_ID, String PARTNER_ID)
		{
			return FindByCUSTOMER_IDandPARTNER_ID_INDEX(CUSTOMER_ID, PARTNER_ID, 0, 1000000);
		}				
		/// <summary>
		/// Filters on column c with ORDER_ID. The result is still a list, because nothing in this
		/// code limits a match to one row.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByORDER_ID_INDEX(String ORDER_ID, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_ORDER> list = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper wrapper = null;
			try
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				string sQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"c\" = ?)";
				// With the unpaged call this becomes "select top 1000000 start at 1 ...", and a
				// paged call with skip 5 and take 5 becomes "select top 5 start at 6 ...".
				sQL = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sQL;
				using (IDbCommand command = CommandUtil.CreateCommand(wrapper, sQL))
				{
					CommandUtil.SetString(wrapper.GetConnectionProfile(), command, "ORDER_ID", ORDER_ID);
					ConnectionProfile connectionProfille = wrapper.GetConnectionProfile();
					using (reader = command.ExecuteReader())
					{
						while (ReaderUtil.Read(connectionProfille, reader))
						{
							WELRANO_ORDER obj = new WELRANO_ORDER();
							obj.Bind(connectionProfille, reader);
							count++;
							list.Add(obj);
						}
						if (reader != null)
						{
							ReaderUtil.Close(connectionProfille, reader, count);
						}
						if (command != null)
						{							
							command.Dispose();							
						}
					}
				}
				sQL = null;				
			}
			catch (DataException ex)
			{
				// A DataException raised while binding or reading abandons the partly filled list;
				// the caller gets only the PersistenceException.
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (wrapper != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}


		/// <summary>
		/// Unpaged form that reads from the first row with a one-million-row cap.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByORDER_ID_INDEX(String ORDER_ID)
		{
			return FindByORDER_ID_INDEX(ORDER_ID, 0, 1000000);
		}				
		/// <summary>
		/// Filters on column f with SALES_ORGANIZATION_ID, and otherwise follows the shared
		/// acquire, query, bind and release flow.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindBySALES_ORGANIZATION_ID_INDEX(String SALES_ORGANIZATION_ID, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_ORDER> list = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper wrapper = null;
			try
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				string sQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"f\" = ?)";
				sQL = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sQL;
				using (IDbCommand command = CommandUtil.CreateCommand(wrapper, sQL))
				{
					CommandUtil.SetString(wrapper.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					ConnectionProfile connectionProfille = wrapper.GetConnectionProfile();
					using (reader = command.ExecuteReader())
					{
						while (ReaderUtil.Read(connectionProfille, reader))
						{
							WELRANO_ORDER obj = new WELRANO_ORDER();
							// Each row is bound straight from the open reader, so binding has to
							// finish before the reader is closed a few steps later.
							obj.Bind(connectionProfille, reader);
							count++;
							list.Add(obj);
						}
						if (reader != null)
						{
							ReaderUtil.Close(connectionProfille, reader, count);
						}
						if (command != null)
						{							
							command.Dispose();							
						}
					}
				}
				sQL = null;				
			}
			catch (DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (wrapper != null)
				{
					// The release happens after the reader and command have already been disposed
					// by their using blocks.
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}


		/// <summary>
		/// Unpaged form: skip 0 becomes START AT 1, and take 1000000 caps the result at one million
		/// rows.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindBySALES_ORGANIZATION_ID_INDEX(String SALES_ORGANIZATION_ID)
		{
			return FindBySALES_ORGANIZATION_ID_INDEX(SALES_ORGANIZATION_ID, 0, 1000000);
		}				
		/// <summary>
		/// Filters on column g with DISTRIBUTION_CHANNEL_ID, with the same paging offset,
		/// visibility rule and error wrapping as the other finders.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByDISTRIBUTION_CHANNEL_ID_INDEX(String DISTRIBUTION_CHANNEL_ID, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_ORDER> list = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper wrapper = null;
			try
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				string sQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"g\" = ?)";
				// A skip of 0 requests START AT 1 because skip was incremented first; passing a
				// skip that is already one-based would drop the first row.
				sQL = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sQL;
				using (IDbCommand command = CommandUtil.CreateCommand(wrapper, sQL))
				{
					CommandUtil.SetString(wrapper.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
					ConnectionProfile connectionProfille = wrapper.GetConnectionProfile();
					using (reader = command.ExecuteReader())
					{
						while (ReaderUtil.Read(connectionProfille, reader))
						{
							WELRANO_ORDER obj = new WELRANO_ORDER();
							obj.Bind(connectionProfille, reader);
							count++;
							list.Add(obj);
						}
						if (reader != null)
						{
							ReaderUtil.Close(connectionProfille, reader, count);
						}
						if (command != null)
						{							
							command.Dispose();							
						}
					}
				}
				sQL = null;				
			}
			catch (DataException ex)
			{
				// Wraps only DataException, as code 21012; other exceptions propagate after the
				// connection is released.
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (wrapper != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}


		/// <summary>
		/// Unpaged form that reads from the first row with a one-million-row cap.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByDISTRIBUTION_CHANNEL_ID_INDEX(String DISTRIBUTION_CHANNEL_ID)
		{
			return FindByDISTRIBUTION_CHANNEL_ID_INDEX(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
		}				
		/// <summary>
		/// Filters on column n with CENTER_SUPPLIER_ID; it is the last of the seven paged finders,
		/// which all share this body apart from the WHERE condition and the parameters they bind.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCENTER_SUPPLIER_ID_INDEX(String CENTER_SUPPLIER_ID, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_ORDER> list = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper wrapper = null;
			try
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
				string sQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os where x_os.\"dc\" = x.\"dc\")))) and ( x.\"n\" = ?)";
				sQL = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sQL;
				using (IDbCommand command = CommandUtil.CreateCommand(wrapper, sQL))
				{
					// Binds CENTER_SUPPLIER_ID to the only placeholder, x."n" = ?.
					CommandUtil.SetString(wrapper.GetConnectionProfile(), command, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
					ConnectionProfile connectionProfille = wrapper.GetConnectionProfile();
					using (reader = command.ExecuteReader())
					{
						while (ReaderUtil.Read(connectionProfille, reader))
						{
							WELRANO_ORDER obj = new WELRANO_ORDER();
							obj.Bind(connectionProfille, reader);
							count++;
							list.Add(obj);
						}
						if (reader != null)
						{
							ReaderUtil.Close(connectionProfille, reader, count);
						}
						if (command != null)
						{							
							command.Dispose();							
						}
					}
				}
				sQL = null;				
			}
			catch (DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (wrapper != null)
				{
					// Released in finally whenever acquisition succeeded, so an exception while
					// reading does not leave the read connection held.
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}


		/// <summary>
		/// Unpaged form: skip 0 becomes START AT 1, and take 1000000 caps the result at one million
		/// rows.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCENTER_SUPPLIER_ID_INDEX(String CENTER_SUPPLIER_ID)
		{
			return FindByCENTER_SUPPLIER_ID_INDEX(CENTER_SUPPLIER_ID, 0, 1000000);
		}				
		#endregion
	}
}
