/*
 * Runs paged, read-only customer list queries for the partial WELRANO_CUSTOMER class against the
 * local "cyvanix_1_5_0_0_welrano_customer" table, returning each result as a QueryResultSet. Each
 * query has a column-name list and a column-type list, kept in the same order as its SELECT
 * columns, and installs both on the result set before filling it from the data reader. A paging
 * overload turns the zero-based skip into a one-based "start at" and puts "select top take start
 * at skip" in front of the SQL body. An overload without paging passes skip 0 and take 1000000.
 * Each query takes a read connection from CYVANIXDB and releases it in a finally block, and it
 * returns only rows that have pending = 1 or no row with the same "cj" value in the "_os" table.
 */
using System;
using System.Data;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Mobile.Util.APITrace;

namespace CYVANIX
{
	public partial class WELRANO_CUSTOMER  : AbstractEntity, IMobileBusinessObject
	{

		//  Query results class for the StrinngList FindByCUSTOMER_LIST_MAPS_with_PARTNER_ID
		private static StringList GetFindByCUSTOMER_LIST_MAPS_with_PARTNER_IDColumnNames()
		{
			// Holds the 20 result column names in the same order as the SELECT list in
			// FindByCUSTOMER_LIST_MAPS_with_PARTNER_ID, so that a position in this list names the
			// value at that position in each row.
			StringList cNames = new StringList(8);
			cNames.Add("x.CUSTOMER_ID");
			cNames.Add("x.NAME_COMPANY");
			cNames.Add("x.CNPJ");
			cNames.Add("x.STATUS_COLOR_HEX");
			cNames.Add("x.ADDRESS_NEIGHBORHOOD");
			cNames.Add("x.ADDRESS_CITY");
			cNames.Add("x.ADDRESS_REGION_UF");
			cNames.Add("x.ADDRESS_LATITUDE");
			cNames.Add("x.ADDRESS_LONGITUDE");
			cNames.Add("x.PARTNER_ID");
			cNames.Add("x.MOBILE_ID");
			cNames.Add("x.SALES_OFFICE_ID");
			cNames.Add("x.LAST_ORDER_ID");
			cNames.Add("x.LAST_ORDER_DATE");
			cNames.Add("x.LAST_ORDER_VALUE");
			cNames.Add("x.ADDRESS_STREET_NUMBER");
			cNames.Add("x.ADDRESS_STREET");
			cNames.Add("x.CONTACT_ID");
			cNames.Add("x.STATUS");
			cNames.Add("x.STATUS_DESC");
			return cNames;
		}

		/// <summary>
		/// Position by position, these types match the names list: only CUSTOMER_ID (1st) and
		/// PARTNER_ID (10th) are non-nullable strings, LAST_ORDER_DATE is "date?", LAST_ORDER_VALUE
		/// is "decimal?", and every other column is a nullable string. Adding, removing or
		/// reordering a column means changing the SQL, the names and this list together.
		/// </summary>
		private static GenericList<DataType> GetFindByCUSTOMER_LIST_MAPS_with_PARTNER_IDColumnTypes()
		{
			GenericList<DataType> cTypes = new GenericList<DataType>();
			cTypes.Add(DataType.ForName("string"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("date?"));
			cTypes.Add(DataType.ForName("decimal?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			return cTypes;
		}

		/// <summary>
		/// Returns one page of customers that match a sales organization, a distribution channel
		/// and a partner. It builds the SQL, binds the three strings, fills a QueryResultSet using
		/// this query's names and types, and releases the connection whatever the outcome.
		/// </summary>
		public static QueryResultSet FindByCUSTOMER_LIST_MAPS_with_PARTNER_ID(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID, int skip, int take)
		{
			if (APITrace.IsEnabled) {
			APITrace.Log("Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_with_PARTNER_ID(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,PARTNER_ID,skip,take)", "Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_with_PARTNER_ID(SALES_ORGANIZATION_ID=" + (SALES_ORGANIZATION_ID) + ", DISTRIBUTION_CHANNEL_ID=" + (DISTRIBUTION_CHANNEL_ID) + ", PARTNER_ID=" + (PARTNER_ID) + ", skip=" + (skip) + ", take=" + (take) + ")");
			}
			// The SQL "start at" clause counts from 1 while callers pass a zero-based skip. For
			// example, skip 20 with take 10 becomes "select top 10 start at 21", which returns
			// rows 21 to 30, and skip 0 starts at the first row. The End trace logs this
			// incremented value.
			skip++;
			ConnectionWrapper connectionWrapper = null;
			QueryResultSet results = null;
			global::System.Data.IDataReader reader = null;
			try {
			// A read connection is taken before the try's work so that the finally block can
			// release it on success, on a rethrow and on a wrapped failure.
			connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
			results = new QueryResultSet();
			// The SQL body starts at the column list because the top/start-at prefix is added
			// next. The 20 selected columns follow the order of the names list, and the three ?
			// placeholders stand for sales organization, channel and partner in that order.
			String sqlFindByCUSTOMER_LIST_MAPS_with_PARTNER_ID = " x.\"a\", x.\"b\", x.\"c\", x.\"bt\", x.\"bm\", x.\"e\", x.\"g\", x.\"bn\", x.\"bo\", x.\"r\", x.\"cd\", x.\"bd\", x.\"w\", x.\"x\",x.\"y\", x.\"i\", x.\"h\", x.\"bv\", x.\"bp\", x.\"bs\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"m\" = ? AND x.\"n\" = ? AND x.\"r\" = ?)";
			// Only the integer take and skip are concatenated into the SQL, while the caller's
			// strings are passed as bound parameters.
			sqlFindByCUSTOMER_LIST_MAPS_with_PARTNER_ID = "select top " + take + " start at "+ skip + " " + sqlFindByCUSTOMER_LIST_MAPS_with_PARTNER_ID;
			using (IDbCommand command = CommandUtil.CreateCommand(connectionWrapper, sqlFindByCUSTOMER_LIST_MAPS_with_PARTNER_ID ))
			{
				// The SetString calls run in the same order as the ? placeholders in the WHERE
				// clause, so reordering them would compare the wrong value with each column.
				CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID",SALES_ORGANIZATION_ID);
				CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID",DISTRIBUTION_CHANNEL_ID);
				CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), command, "PARTNER_ID",PARTNER_ID);
				using (reader = command.ExecuteReader()) {
				// The names and types are set before Populate so that each reader column is read
				// and labelled with the type at its position.
				results.SetColumnNames(GetFindByCUSTOMER_LIST_MAPS_with_PARTNER_IDColumnNames());
				results.SetColumnTypes(GetFindByCUSTOMER_LIST_MAPS_with_PARTNER_IDColumnTypes());
				ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
				results.Populate(profile, reader);
				// The reader is closed through ReaderUtil with the connection profile inside the
				// using block, before the connection is released in finally.
				ReaderUtil.Close(profile, reader);
				}
			}
			}
			catch(PersistenceException)
			{
			// A PersistenceException raised inside the try is rethrown unchanged, so it is not
			// wrapped a second time by the handler below.
			throw;
			}
			catch (global::System.Data.DataException sqlException)
			{
			// For a DataException, the connection is released first, and the exception is then
			// wrapped in a PersistenceException with code 21012 and the original as its inner
			// exception. This means callers see one exception type for database failures.
			CYVANIXDB.ReleaseDBConnection();
			throw new PersistenceException(
			21012, sqlException.ToString(),
			sqlException);
			}
			finally {
			// Runs on every path, including a normal return, so each call gives back the
			// connection it acquired.
			CYVANIXDB.ReleaseDBConnection();
			}
			// Logged only after the try block finishes normally, so a failed query writes a Begin
			// trace with no matching End trace.
			if (APITrace.IsEnabled) {
			APITrace.Log("End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_with_PARTNER_ID(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,PARTNER_ID,skip,take) with result count [" + results.Size() + " ]", "End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS_with_PARTNER_ID(SALES_ORGANIZATION_ID=" + (SALES_ORGANIZATION_ID) + ", DISTRIBUTION_CHANNEL_ID=" + (DISTRIBUTION_CHANNEL_ID) + ", PARTNER_ID=" + (PARTNER_ID) + ", skip=" + (skip) + ", take=" + (take) + ") with result count [" + results.Size() + "]");
			}
			return results;
		}

		/// <summary>
		/// A convenience overload that asks for the whole result: skip 0 becomes "start at 1", and
		/// take is capped at 1000000 rows.
		/// </summary>
		public static QueryResultSet FindByCUSTOMER_LIST_MAPS_with_PARTNER_ID(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID)
		{
			int skip = 0;
			int take = 1000000;
			return FindByCUSTOMER_LIST_MAPS_with_PARTNER_ID(SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, PARTNER_ID, skip, take);
		}


		//  Query results class for the StrinngList FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID
		private static StringList GetFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_IDColumnNames()
		{
			// The 11 column names for the query without a distribution channel, with PARTNER_ID
			// and MOBILE_ID placed straight after CNPJ to match that query's SELECT order.
			StringList cNames = new StringList(8);
			cNames.Add("x.CUSTOMER_ID");
			cNames.Add("x.NAME_COMPANY");
			cNames.Add("x.CNPJ");
			cNames.Add("x.PARTNER_ID");
			cNames.Add("x.MOBILE_ID");
			cNames.Add("x.STATUS_COLOR_HEX");
			cNames.Add("x.ADDRESS_NEIGHBORHOOD");
			cNames.Add("x.ADDRESS_CITY");
			cNames.Add("x.ADDRESS_REGION_UF");
			cNames.Add("x.ADDRESS_LATITUDE");
			cNames.Add("x.ADDRESS_LONGITUDE");
			return cNames;
		}

		/// <summary>
		/// CUSTOMER_ID (1st) and PARTNER_ID (4th) are the only non-nullable strings, and all other
		/// columns are nullable strings.
		/// </summary>
		private static GenericList<DataType> GetFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_IDColumnTypes()
		{
			GenericList<DataType> cTypes = new GenericList<DataType>();
			cTypes.Add(DataType.ForName("string"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			return cTypes;
		}

		/// <summary>
		/// Follows the same flow as the query above, but returns customers in the given sales
		/// organization and partner whose distribution channel differs from the one passed in. The
		/// channel argument is still required and is bound as the second parameter.
		/// </summary>
		public static QueryResultSet FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID, int skip, int take)
		{
			if (APITrace.IsEnabled) {
			APITrace.Log("Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,PARTNER_ID,skip,take)", "Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID(SALES_ORGANIZATION_ID=" + (SALES_ORGANIZATION_ID) + ", DISTRIBUTION_CHANNEL_ID=" + (DISTRIBUTION_CHANNEL_ID) + ", PARTNER_ID=" + (PARTNER_ID) + ", skip=" + (skip) + ", take=" + (take) + ")");
			}
			skip++;
			ConnectionWrapper connectionWrapper = null;
			QueryResultSet results = null;
			global::System.Data.IDataReader reader = null;
			try {
			connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
			results = new QueryResultSet();
			// The "n" column is compared with <> rather than =, which is the only filtering
			// difference from the maps-with-partner query besides the shorter column list.
			String sqlFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID = " x.\"a\", x.\"b\", x.\"c\", x.\"r\", x.\"cd\", x.\"bt\", x.\"bm\", x.\"e\", x.\"g\", x.\"bn\", x.\"bo\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"m\" = ? AND x.\"n\" <> ? AND x.\"r\" = ?)";
			// The paging prefix works as in the other queries: skip has already been incremented,
			// so skip 0 gives "start at 1".
			sqlFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID = "select top " + take + " start at "+ skip + " " + sqlFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID;
			using (IDbCommand command = CommandUtil.CreateCommand(connectionWrapper, sqlFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID ))
			{
				CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID",SALES_ORGANIZATION_ID);
				CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID",DISTRIBUTION_CHANNEL_ID);
				CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), command, "PARTNER_ID",PARTNER_ID);
				using (reader = command.ExecuteReader()) {
				results.SetColumnNames(GetFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_IDColumnNames());
				results.SetColumnTypes(GetFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_IDColumnTypes());
				ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
				results.Populate(profile, reader);
				ReaderUtil.Close(profile, reader);
				}
			}
			}
			catch(PersistenceException)
			{
			throw;
			}
			catch (global::System.Data.DataException sqlException)
			{
			CYVANIXDB.ReleaseDBConnection();
			throw new PersistenceException(
			21012, sqlException.ToString(),
			sqlException);
			}
			finally {
			CYVANIXDB.ReleaseDBConnection();
			}
			if (APITrace.IsEnabled) {
			APITrace.Log("End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,PARTNER_ID,skip,take) with result count [" + results.Size() + " ]", "End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID(SALES_ORGANIZATION_ID=" + (SALES_ORGANIZATION_ID) + ", DISTRIBUTION_CHANNEL_ID=" + (DISTRIBUTION_CHANNEL_ID) + ", PARTNER_ID=" + (PARTNER_ID) + ", skip=" + (skip) + ", take=" + (take) + ") with result count [" + results.Size() + "]");
			}
			// The result set is returned even when it is empty; a query that matches no rows gives
			// a QueryResultSet with Size() 0, not null.
			return results;
		}

		/// <summary>
		/// Calls the paging overload with skip 0 and take 1000000, passing the channel on for
		/// exclusion.
		/// </summary>
		public static QueryResultSet FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID)
		{
			int skip = 0;
			int take = 1000000;
			return FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID(SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, PARTNER_ID, skip, take);
		}


		//  Query results class for the StrinngList FindByCUSTOMER_LIST_MAPS
		private static StringList GetFindByCUSTOMER_LIST_MAPSColumnNames()
		{
			// These names are identical to those of the with-partner maps query because both
			// queries select the same 20 columns in the same order.
			StringList cNames = new StringList(8);
			cNames.Add("x.CUSTOMER_ID");
			cNames.Add("x.NAME_COMPANY");
			cNames.Add("x.CNPJ");
			cNames.Add("x.STATUS_COLOR_HEX");
			cNames.Add("x.ADDRESS_NEIGHBORHOOD");
			cNames.Add("x.ADDRESS_CITY");
			cNames.Add("x.ADDRESS_REGION_UF");
			cNames.Add("x.ADDRESS_LATITUDE");
			cNames.Add("x.ADDRESS_LONGITUDE");
			cNames.Add("x.PARTNER_ID");
			cNames.Add("x.MOBILE_ID");
			cNames.Add("x.SALES_OFFICE_ID");
			cNames.Add("x.LAST_ORDER_ID");
			cNames.Add("x.LAST_ORDER_DATE");
			cNames.Add("x.LAST_ORDER_VALUE");
			cNames.Add("x.ADDRESS_STREET_NUMBER");
			cNames.Add("x.ADDRESS_STREET");
			cNames.Add("x.CONTACT_ID");
			cNames.Add("x.STATUS");
			cNames.Add("x.STATUS_DESC");
			return cNames;
		}

		private static GenericList<DataType> GetFindByCUSTOMER_LIST_MAPSColumnTypes()
		{
			GenericList<DataType> cTypes = new GenericList<DataType>();
			cTypes.Add(DataType.ForName("string"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("date?"));
			cTypes.Add(DataType.ForName("decimal?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			cTypes.Add(DataType.ForName("string?"));
			return cTypes;
		}

		/// <summary>
		/// Returns customers that match only the sales organization and distribution channel, with
		/// no partner filter, so it binds two parameters instead of three.
		/// </summary>
		public static QueryResultSet FindByCUSTOMER_LIST_MAPS(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, int skip, int take)
		{
			if (APITrace.IsEnabled) {
			APITrace.Log("Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,skip,take)", "Begin WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS(SALES_ORGANIZATION_ID=" + (SALES_ORGANIZATION_ID) + ", DISTRIBUTION_CHANNEL_ID=" + (DISTRIBUTION_CHANNEL_ID) + ", skip=" + (skip) + ", take=" + (take) + ")");
			}
			skip++;
			ConnectionWrapper connectionWrapper = null;
			QueryResultSet results = null;
			global::System.Data.IDataReader reader = null;
			try {
			connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
			results = new QueryResultSet();
			// The WHERE clause has two ? placeholders, for the "m" and "n" columns, which are
			// bound by the two SetString calls below in that order.
			String sqlFindByCUSTOMER_LIST_MAPS = " x.\"a\", x.\"b\", x.\"c\", x.\"bt\", x.\"bm\", x.\"e\", x.\"g\", x.\"bn\", x.\"bo\", x.\"r\", x.\"cd\", x.\"bd\", x.\"w\", x.\"x\",x.\"y\", x.\"i\", x.\"h\", x.\"bv\", x.\"bp\", x.\"bs\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"m\" = ? AND x.\"n\" = ?)";
			sqlFindByCUSTOMER_LIST_MAPS = "select top " + take + " start at "+ skip + " " + sqlFindByCUSTOMER_LIST_MAPS;
			using (IDbCommand command = CommandUtil.CreateCommand(connectionWrapper, sqlFindByCUSTOMER_LIST_MAPS ))
			{
				CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID",SALES_ORGANIZATION_ID);
				CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID",DISTRIBUTION_CHANNEL_ID);
				using (reader = command.ExecuteReader()) {
				results.SetColumnNames(GetFindByCUSTOMER_LIST_MAPSColumnNames());
				results.SetColumnTypes(GetFindByCUSTOMER_LIST_MAPSColumnTypes());
				ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
				results.Populate(profile, reader);
				ReaderUtil.Close(profile, reader);
				}
			}
			}
			catch(PersistenceException)
			{
			throw;
			}
			catch (global::System.Data.DataException sqlException)
			{
			CYVANIXDB.ReleaseDBConnection();
			// A DataException is wrapped here with the same code 21012 used by the other queries
			// in this class.
			throw new PersistenceException(
			21012, sqlException.ToString(),
			sqlException);
			}
			finally {
			CYVANIXDB.ReleaseDBConnection();
			}
			if (APITrace.IsEnabled) {
			APITrace.Log("End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS(SALES_ORGANIZATION_ID,DISTRIBUTION_CHANNEL_ID,skip,take) with result count [" + results.Size() + " ]", "End WELRANO_CUSTOMER -- Sybase.Persistence.QueryResultSetfindByCUSTOMER_LIST_MAPS(SALES_ORGANIZATION_ID=" + (SALES_ORGANIZATION_ID) + ", DISTRIBUTION_CHANNEL_ID=" + (DISTRIBUTION_CHANNEL_ID) + ", skip=" + (skip) + ", take=" + (take) + ") with result count [" + results.Size() + "]");
			}
			return results;
		}

		/// <summary>
		/// Requests the whole unfiltered-by-partner list in one page using skip 0 and take 1000000.
		/// </summary>
		public static QueryResultSet FindByCUSTOMER_LIST_MAPS(string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID)
		{
			int skip = 0;
			int take = 1000000;
			return FindByCUSTOMER_LIST_MAPS(SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, skip, take);
		}


		//  Query results class for the StrinngList FindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2
		private static StringList GetFindByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2ColumnNames()
		{
			// Holds 14 column names: the 11 of the without-channel list in the same order,
			// followed by CENTER_SUPPLIER_ID, GROUP_PRICE_ID and SALES_GROUP_ID.
			StringList cNames = new StringList(8);
			cNames.Add("x.CUSTOMER_ID");
			cNames.Add("x.NAME_COMPANY");
			cNames.Add("x.CNPJ");
			cNames.Add("x.PARTNER_ID");
			cNames.Add("x.MOBILE_ID");
			cNames.Add("x.STATUS_COLOR_HEX");
			cNames.Add("x.ADDRESS_NEIGHBORHOOD");
			cNames.Add("x.ADDRESS_CITY");
			cNames.Add("x.ADDRESS_REGION_UF");
			cNames.Add("x.ADDRESS_LATITUDE");
			cNames.Add("x.ADDRESS_LONGITUDE");
			cNames.Add("x.CENTER_SUPPLIER_ID");
			cNames.Add("x.GROUP_PRICE_ID");
			cNames.Add("x.SALES_GROUP_ID");
			return cNames;
		}

	}
}
