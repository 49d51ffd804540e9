/*
 * Adds static query methods to WELRANO_ORDER that read rows from the local
 * "cyvanix_1_5_0_0_welrano_order" table over a read connection taken from CYVANIXDB. Each paged
 * finder compares one column with one string argument and puts a "select top N start at M" clause
 * in front of the query for paging. It then binds each returned row into a new WELRANO_ORDER and
 * collects them in a GenericList. Each single-argument overload calls its paged twin with a fixed
 * window, while FindByPrimaryKey matches all six of those columns together and returns one entity
 * or null. Every method runs in the same order: acquire, query, bind, close, release. Each one
 * turns DataException into PersistenceException with code 21012.
 */
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

using System.Data;
namespace CYVANIX
{
	public partial class WELRANO_ORDER : AbstractEntity, IMobileBusinessObject
	{
		/// <summary>
		/// Returns the rows whose column "a" equals CUSTOMER_ID. skip is how many rows to pass over
		/// and take is the most rows to return. When nothing matches, the result is an empty list,
		/// not null. The paged finders below repeat this body and differ only in the filtered
		/// column and the parameter name.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCUSTOMER_ID(string CUSTOMER_ID, int skip, int take)
		{
			// The start at clause counts from 1, so the zero-based skip is shifted by one. For
			// example, skip 0 becomes start at 1, and skip 20 with take 10 reads rows 21 through
			// 30 of the filtered result.
			skip = skip + 1;

			GenericList<WELRANO_ORDER> collection = new GenericList<WELRANO_ORDER>();
			// Declared outside the using statement so the same reader can be handed to
			// ReaderUtil.Close after the loop.
			IDataReader reader = null;
			// Counts only the rows actually bound and added; the total is passed to
			// ReaderUtil.Close.
			int numberOfRowsRead = 0;
			ConnectionWrapper wrappedConnection = null;
			try
			{
				// If this call throws, wrappedConnection stays null, and the finally block skips
				// releasing a connection that was never taken.
				wrappedConnection = CYVANIXDB.AcquireDBReadConnection();
				// The select list has no SELECT keyword here because the paging prefix is added in
				// front of it below. Besides the filter column, the WHERE clause keeps a row only
				// when its "pending" column is 1, or when the companion "_os" table has no row
				// with the same "dc" value. Bind receives a reader over exactly this column list,
				// so adding, removing or reordering columns changes what it sees.
				string commandText =
					" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\"," +
					"x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\"," +
					"x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\"," +
					"x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\"," +
					"x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\"," +
					"x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\"," +
					"x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\"," +
					"x.\"cvpOperationLobs_length\" " +
					"FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE " +
					"(((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os" +
					" where x_os.\"dc\" = x.\"dc\")))) and ( x.\"a\" = ?)";

				// take and skip are ints, so only numbers are spliced into the text. For example,
				// skip 0 and take 50 produce "select top 50 start at 1  x."a",...", a complete
				// SELECT statement.
				commandText = "select top " + take + " start at " + skip + " " + commandText;

				using (IDbCommand command = CommandUtil.CreateCommand(wrappedConnection, commandText))
				{
					// Fills the single ? marker, the last condition of the WHERE clause, with the
					// caller's value.
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
					using (reader = command.ExecuteReader())
					{
						// Fetched once and shared by every Read and Bind call in the loop below.
						ConnectionProfile profile = wrappedConnection.GetConnectionProfile();
						// Each pass advances to the next row and creates a fresh entity, so every
						// list entry is its own instance, added in the order the reader returns
						// rows.
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_ORDER foundEntity = new WELRANO_ORDER();
							foundEntity.Bind(profile, reader);
							numberOfRowsRead++;
							collection.Add(foundEntity);
						}
						if (reader != null)
						{
							// Runs only when the loop finishes normally. If Read or Bind throws,
							// control jumps to the catch and finally blocks, and the reader is
							// left to the using statement's disposal.
							ReaderUtil.Close(profile, reader, numberOfRowsRead);
						}
						if (command != null)
						{
							command.Dispose();
						}
					}
				}
			}
			catch (DataException de)
			{
				// Only DataException is converted, and the original message and exception are
				// carried inside the PersistenceException. Any other exception type propagates
				// unchanged, though the finally block still releases the connection.
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				// ReleaseDBConnection takes no argument, so the release is paired with the earlier
				// acquire through CYVANIXDB itself, not through the wrapper object.
				if (wrappedConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			// Reached only after the connection has been released. An empty list here means no row
			// passed both the pending/_os condition and the column filter.
			return collection;
		}
		/// <summary>
		/// Unpaged form of the finder above.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByCUSTOMER_ID(string CUSTOMER_ID)
		{
			// skip 0 and take 1000000 become "select top 1000000 start at 1", so at most the first
			// million matching rows come back.
			return FindByCUSTOMER_ID(CUSTOMER_ID, 0, 1000000);
		}
		/// <summary>
		/// Same flow as FindByCUSTOMER_ID, but matches column "c" against ORDER_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByORDER_ID(string ORDER_ID, int skip, int take)
		{
			// Same one-based shift: skip 5 becomes start at 6.
			skip = skip + 1;

			GenericList<WELRANO_ORDER> collection = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int numberOfRowsRead = 0;
			ConnectionWrapper wrappedConnection = null;
			try
			{
				wrappedConnection = CYVANIXDB.AcquireDBReadConnection();
				// Identical to the text in the other finders except for the final condition on
				// column "c".
				string commandText =
					" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\"," +
					"x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\"," +
					"x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\"," +
					"x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\"," +
					"x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\"," +
					"x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\"," +
					"x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\"," +
					"x.\"cvpOperationLobs_length\" " +
					"FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE " +
					"(((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os" +
					" where x_os.\"dc\" = x.\"dc\")))) and ( x.\"c\" = ?)";

				commandText = "select top " + take + " start at " + skip + " " + commandText;

				using (IDbCommand command = CommandUtil.CreateCommand(wrappedConnection, commandText))
				{
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "ORDER_ID", ORDER_ID);
					using (reader = command.ExecuteReader())
					{
						ConnectionProfile profile = wrappedConnection.GetConnectionProfile();
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_ORDER foundEntity = new WELRANO_ORDER();
							foundEntity.Bind(profile, reader);
							numberOfRowsRead++;
							collection.Add(foundEntity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, numberOfRowsRead);
						}
						if (command != null)
						{
							command.Dispose();
						}
					}
				}
			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (wrappedConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return collection;
		}
		/// <summary>
		/// Returns at most one million rows, starting from the first match.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByORDER_ID(string ORDER_ID)
		{
			return FindByORDER_ID(ORDER_ID, 0, 1000000);
		}
		/// <summary>
		/// Same flow as FindByCUSTOMER_ID, but matches column "f" against SALES_ORGANIZATION_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take)
		{
			skip = skip + 1;

			GenericList<WELRANO_ORDER> collection = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int numberOfRowsRead = 0;
			ConnectionWrapper wrappedConnection = null;
			try
			{
				wrappedConnection = CYVANIXDB.AcquireDBReadConnection();
				// Only the last condition differs from the other finders: it compares column "f".
				string commandText =
					" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\"," +
					"x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\"," +
					"x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\"," +
					"x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\"," +
					"x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\"," +
					"x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\"," +
					"x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\"," +
					"x.\"cvpOperationLobs_length\" " +
					"FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE " +
					"(((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os" +
					" where x_os.\"dc\" = x.\"dc\")))) and ( x.\"f\" = ?)";

				commandText = "select top " + take + " start at " + skip + " " + commandText;

				using (IDbCommand command = CommandUtil.CreateCommand(wrappedConnection, commandText))
				{
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using (reader = command.ExecuteReader())
					{
						ConnectionProfile profile = wrappedConnection.GetConnectionProfile();
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_ORDER foundEntity = new WELRANO_ORDER();
							foundEntity.Bind(profile, reader);
							numberOfRowsRead++;
							collection.Add(foundEntity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, numberOfRowsRead);
						}
						if (command != null)
						{
							command.Dispose();
						}
					}
				}
			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (wrappedConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return collection;
		}
		/// <summary>
		/// Passes the same fixed window as the other unpaged overloads, 0 and 1000000.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
		{
			return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
		}
		/// <summary>
		/// Same flow as FindByCUSTOMER_ID, but matches column "g" against DISTRIBUTION_CHANNEL_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID, int skip, int take)
		{
			skip = skip + 1;

			GenericList<WELRANO_ORDER> collection = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int numberOfRowsRead = 0;
			ConnectionWrapper wrappedConnection = null;
			try
			{
				wrappedConnection = CYVANIXDB.AcquireDBReadConnection();
				// Only the last condition differs from the other finders: it compares column "g".
				string commandText =
					" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\"," +
					"x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\"," +
					"x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\"," +
					"x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\"," +
					"x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\"," +
					"x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\"," +
					"x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\"," +
					"x.\"cvpOperationLobs_length\" " +
					"FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE " +
					"(((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os" +
					" where x_os.\"dc\" = x.\"dc\")))) and ( x.\"g\" = ?)";

				commandText = "select top " + take + " start at " + skip + " " + commandText;

				using (IDbCommand command = CommandUtil.CreateCommand(wrappedConnection, commandText))
				{
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
					using (reader = command.ExecuteReader())
					{
						ConnectionProfile profile = wrappedConnection.GetConnectionProfile();
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_ORDER foundEntity = new WELRANO_ORDER();
							foundEntity.Bind(profile, reader);
							numberOfRowsRead++;
							collection.Add(foundEntity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, numberOfRowsRead);
						}
						if (command != null)
						{
							command.Dispose();
						}
					}
				}
			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (wrappedConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return collection;
		}
		/// <summary>
		/// Fixed window of skip 0 and take 1000000, like the other unpaged overloads.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID)
		{
			return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
		}
		/// <summary>
		/// Same flow as FindByCUSTOMER_ID, but matches column "h" against BUSINESS_SECTOR_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take)
		{
			skip = skip + 1;

			GenericList<WELRANO_ORDER> collection = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int numberOfRowsRead = 0;
			ConnectionWrapper wrappedConnection = null;
			try
			{
				wrappedConnection = CYVANIXDB.AcquireDBReadConnection();
				// Only the last condition differs from the other finders: it compares column "h".
				string commandText =
					" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\"," +
					"x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\"," +
					"x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\"," +
					"x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\"," +
					"x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\"," +
					"x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\"," +
					"x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\"," +
					"x.\"cvpOperationLobs_length\" " +
					"FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE " +
					"(((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os" +
					" where x_os.\"dc\" = x.\"dc\")))) and ( x.\"h\" = ?)";

				commandText = "select top " + take + " start at " + skip + " " + commandText;

				using (IDbCommand command = CommandUtil.CreateCommand(wrappedConnection, commandText))
				{
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
					using (reader = command.ExecuteReader())
					{
						ConnectionProfile profile = wrappedConnection.GetConnectionProfile();
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_ORDER foundEntity = new WELRANO_ORDER();
							foundEntity.Bind(profile, reader);
							numberOfRowsRead++;
							collection.Add(foundEntity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, numberOfRowsRead);
						}
						if (command != null)
						{
							command.Dispose();
						}
					}
				}
			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (wrappedConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return collection;
		}
		/// <summary>
		/// Fixed window of skip 0 and take 1000000, like the other unpaged overloads.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID)
		{
			return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
		}
		/// <summary>
		/// Same flow as FindByCUSTOMER_ID, but matches column "r" against PARTNER_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
		{
			skip = skip + 1;

			GenericList<WELRANO_ORDER> collection = new GenericList<WELRANO_ORDER>();
			IDataReader reader = null;
			int numberOfRowsRead = 0;
			ConnectionWrapper wrappedConnection = null;
			try
			{
				wrappedConnection = CYVANIXDB.AcquireDBReadConnection();
				// Only the last condition differs from the other finders: it compares column "r".
				string commandText =
					" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\"," +
					"x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\"," +
					"x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\"," +
					"x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\"," +
					"x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\"," +
					"x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\"," +
					"x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\"," +
					"x.\"cvpOperationLobs_length\" " +
					"FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE " +
					"(((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os" +
					" where x_os.\"dc\" = x.\"dc\")))) and ( x.\"r\" = ?)";

				commandText = "select top " + take + " start at " + skip + " " + commandText;

				using (IDbCommand command = CommandUtil.CreateCommand(wrappedConnection, commandText))
				{
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
					using (reader = command.ExecuteReader())
					{
						ConnectionProfile profile = wrappedConnection.GetConnectionProfile();
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_ORDER foundEntity = new WELRANO_ORDER();
							foundEntity.Bind(profile, reader);
							numberOfRowsRead++;
							collection.Add(foundEntity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, numberOfRowsRead);
						}
						if (command != null)
						{
							command.Dispose();
						}
					}
				}
			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (wrappedConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return collection;
		}
		/// <summary>
		/// Fixed window of skip 0 and take 1000000, like the other unpaged overloads.
		/// </summary>
		public static GenericList<WELRANO_ORDER> FindByPARTNER_ID(string PARTNER_ID)
		{
			return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
		}
		/// <summary>
		/// Looks up an order that matches all six columns "a", "c", "f", "g", "h" and "r" at once,
		/// each compared with its own argument. No paging clause is added. The result is null when
		/// no row passes the filter, and never a list.
		/// </summary>
		public static WELRANO_ORDER FindByPrimaryKey(string CUSTOMER_ID, string ORDER_ID, string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string BUSINESS_SECTOR_ID, string PARTNER_ID)
		{
			// Stays null unless at least one row is read, which gives this method its null-on-miss
			// result.
			WELRANO_ORDER foundEntity = null;
			IDataReader reader = null;
			int numberOfRowsRead = 0;
			ConnectionWrapper wrappedConnection = null;
			try
			{
				wrappedConnection = CYVANIXDB.AcquireDBReadConnection();
				// Unlike the paged finders, this text starts with its own SELECT because nothing
				// is put in front of it. It keeps the same pending/_os condition as the finders
				// above.
				string commandText = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\"," +
					"x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\"," +
					"x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\"," +
					"x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\"," +
					"x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\"," +
					"x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"cw\",x.\"cx\",x.\"cy\",x.\"cz\",x.\"da\",x.\"db\"," +
					"x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"dc\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\"," +
					"x.\"cvpOperationLobs_length\" " +
					"FROM \"cyvanix_1_5_0_0_welrano_order\" x WHERE " +
					"(((x.\"pending\" = 1 or not exists (select x_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" x_os" +
					" where x_os.\"dc\" = x.\"dc\")))) and" +
					" ( x.\"a\" = ? AND x.\"c\" = ? AND x.\"f\" = ? AND x.\"g\" = ? AND x.\"h\" = ? AND x.\"r\" = ?)";

				using (IDbCommand command = CommandUtil.CreateCommand(wrappedConnection, commandText))
				{
					// The six ? markers are positional and appear in the order a, c, f, g, h, r.
					// These calls supply values in that same order, so reordering them would pair
					// arguments with the wrong columns.
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "ORDER_ID", ORDER_ID);
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
					CommandUtil.SetString(wrappedConnection.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
					using (reader = command.ExecuteReader())
					{
						ConnectionProfile profile = wrappedConnection.GetConnectionProfile();
						// Every matching row is bound, but each one replaces the previous
						// foundEntity. If several rows match, the last one read wins, while
						// numberOfRowsRead still counts them all.
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_ORDER boundEntity = new WELRANO_ORDER();
							boundEntity.Bind(profile, reader);
							numberOfRowsRead++;
							foundEntity = boundEntity;
						}
						if (reader != null)
						{
							// As in the finders, Close receives the number of rows bound, which
							// may be 0 on a miss.
							ReaderUtil.Close(profile, reader, numberOfRowsRead);
						}
						if (command != null)
						{
							command.Dispose();
						}
					}
				}
			}
			catch (DataException de)
			{
				// Same wrapping and code 21012 as the paged finders, so callers see one exception
				// type for data errors from any method in this class part.
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally
			{
				if (wrappedConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			// Returned after the connection is released. It is null on a miss, or otherwise the
			// entity bound from the final row the reader produced.
			return foundEntity;
		}
	}
}
