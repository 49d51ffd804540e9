/*
 * Finders and pull-subscription helpers for WELRANO_ORDER_ITEM, all backed by the local UltraLite
 * table "cyvanix_1_5_0_0_welrano_order_item". Each finder takes the read connection from
 * CYVANIXDB, builds a SELECT with the same fixed column list, and prefixes it with "select top
 * take start at skip+1" for paging. It then turns each row into a new instance through Bind, or
 * hands the statement to FindWithoutParameters, and always releases the connection in a finally
 * block. Every paged finder has a no-argument or single-key overload that asks for skip 0 and take
 * 1000000. The subscription helpers keep, save and delete rows of
 * intrnl.WELRANO_ORDER_ITEM_pull_pq keyed by user name and three values, optionally running the
 * "SyncOrder" synchronization.
 */
using System;
using System.Data;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Collections;
using iAnywhere.Data.UltraLite;
namespace CYVANIX
{
	/// <summary>
	/// class WELRANO_ORDER_ITEM
	/// </summary>		
	public partial class WELRANO_ORDER_ITEM : AbstractEntity, IMobileBusinessObject
	{
		#region Finder(s)
	
		/// <summary>
		/// Returns rows whose column "g" equals INVOICE_DOCUMENT_ID, paged by skip (rows passed
		/// over) and take (most rows returned); a DataException comes back wrapped in
		/// PersistenceException 21012, and any other exception passes through unchanged.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByINVOICE_DOCUMENT_ID_INDEX(string INVOICE_DOCUMENT_ID,int skip,int take)
		{
			// START AT counts from 1 while skip counts rows to pass over, so the value is shifted
			// by one: skip 0, take 20 gives "top 20 start at 1" (rows 1–20), and skip 40, take 20
			// gives "start at 41" (rows 41–60).
			skip = skip+1;
			// Created before the try so the method returns an empty list, not null, when the query
			// matches nothing.
			GenericList<WELRANO_ORDER_ITEM> _resultList = new GenericList<WELRANO_ORDER_ITEM>();
			IDataReader _dr = null;
			int counter = 0;
			ConnectionWrapper _dbWrapper = null;
			try
			{
				// Every path that gets here reaches the finally block below, which hands this
				// connection back through ReleaseDBConnection.
				_dbWrapper = CYVANIXDB.AcquireDBReadConnection();
				// The WHERE keeps a row only if its "pending" flag is 1 or no row in the "_os"
				// table has the same "cw" value, and only if column "g" matches the single ?
				// placeholder; the leading SELECT keyword is left off because the paging prefix is
				// prepended next.
				string statement = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_item\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"g\" = ?)";
				// rewrite syntax to take into account pagination
				statement = "select top "+take + " start at "+skip + " " + statement;
				// The column list order must stay as it is, since Bind reads the reader's columns
				// for each new instance.
				using (IDbCommand _cmd = CommandUtil.CreateCommand(_dbWrapper, statement)) {
					// Binds the string to the one ? placeholder as a parameter, so only take and
					// skip, which are ints, are written into the SQL text itself.
					CommandUtil.SetString(_dbWrapper.GetConnectionProfile(), _cmd, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
					using (_dr = _cmd.ExecuteReader()) 
					{
						ConnectionProfile profile = _dbWrapper.GetConnectionProfile();
						// Reads through the connection profile's helper instead of _dr.Read
						// directly; each true result is one row of the requested page.
						while (ReaderUtil.Read(profile, _dr)) 
						{
							// A fresh instance is made for every row, so the returned objects
							// share no state with one another.
							WELRANO_ORDER_ITEM _CYVANIX_WELRANO_ORDER_ITEM = new WELRANO_ORDER_ITEM();
							_CYVANIX_WELRANO_ORDER_ITEM.Bind(profile, _dr);
							// counter ends as the number of rows read and is passed to
							// ReaderUtil.Close below.
							counter++;
							_resultList.Add(_CYVANIX_WELRANO_ORDER_ITEM);
						}

						if (_dr != null)
						{
							ReaderUtil.Close(profile, _dr, counter);
						}
						if (_cmd != null) 
						{
							_cmd.Dispose();
						}
					}
				}
				statement = null;
			}
			catch (DataException sqle) 
			{
				// Only DataException is converted; the original exception's text and the exception
				// itself are kept in the PersistenceException with code 21012.
				throw new PersistenceException(21012,sqle.ToString(), (Exception)(sqle));
			}
			finally
			{
				// The null check skips the release when AcquireDBReadConnection itself threw and
				// nothing was acquired.
				if (_dbWrapper != null)
				 {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			// Reached only when no exception escaped, so the list holds every row of the page in
			// reader order.
			return _resultList;
		}
		/// <summary>
		/// Convenience overload: skip 0 and take 1000000 become "top 1000000 start at 1", so
		/// results past the first million rows are not returned.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByINVOICE_DOCUMENT_ID_INDEX(string INVOICE_DOCUMENT_ID) 
		{
				return FindByINVOICE_DOCUMENT_ID_INDEX(INVOICE_DOCUMENT_ID, 0,1000000);
		}
		
		
		/// <summary>
		/// Same paging, row building and error handling as the invoice finder, but the rows are
		/// matched on column "h" equal to PRODUCT_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByPRODUCT_ID_INDEX(string PRODUCT_ID,int skip,int take)
		{
			skip = skip+1;
			GenericList<WELRANO_ORDER_ITEM> _resultList = new GenericList<WELRANO_ORDER_ITEM>();
			IDataReader _dr = null;
			int counter = 0;
			ConnectionWrapper _dbWrapper = null;
			try
			{
				_dbWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Keeps the same "pending"/"_os" condition as the other keyed finders; only the
				// final compared column, "h", differs.
				string statement = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_item\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"h\" = ?)";
				// rewrite syntax to take into account pagination
				statement = "select top "+take + " start at "+skip + " " + statement;
				using (IDbCommand _cmd = CommandUtil.CreateCommand(_dbWrapper, statement)) {
					CommandUtil.SetString(_dbWrapper.GetConnectionProfile(), _cmd, "PRODUCT_ID", PRODUCT_ID);
					using (_dr = _cmd.ExecuteReader()) 
					{
						ConnectionProfile profile = _dbWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, _dr)) 
						{
							WELRANO_ORDER_ITEM _CYVANIX_WELRANO_ORDER_ITEM = new WELRANO_ORDER_ITEM();
							_CYVANIX_WELRANO_ORDER_ITEM.Bind(profile, _dr);
							counter++;
							_resultList.Add(_CYVANIX_WELRANO_ORDER_ITEM);
						}

						if (_dr != null)
						{
							ReaderUtil.Close(profile, _dr, counter);
						}
						if (_cmd != null) 
						{
							_cmd.Dispose();
						}
					}
				}
				statement = null;
			}
			catch (DataException sqle) 
			{
				throw new PersistenceException(21012,sqle.ToString(), (Exception)(sqle));
			}
			finally
			{
				if (_dbWrapper != null)
				 {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return _resultList;
		}
		/// <summary>
		/// Returns up to the first 1000000 matching rows for PRODUCT_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByPRODUCT_ID_INDEX(string PRODUCT_ID) 
		{
				return FindByPRODUCT_ID_INDEX(PRODUCT_ID, 0,1000000);
		}
		
		
		/// <summary>
		/// Keyed finder on column "bq" equal to BONUS, with the same one-based paging shift and
		/// PersistenceException 21012 wrapping.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByBONUS(string BONUS,int skip,int take)
		{
			skip = skip+1;
			GenericList<WELRANO_ORDER_ITEM> _resultList = new GenericList<WELRANO_ORDER_ITEM>();
			IDataReader _dr = null;
			int counter = 0;
			ConnectionWrapper _dbWrapper = null;
			try
			{
				_dbWrapper = CYVANIXDB.AcquireDBReadConnection();
				// The BONUS value reaches the query only through the ? placeholder bound below.
				string statement = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_item\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"bq\" = ?)";
				// rewrite syntax to take into account pagination
				statement = "select top "+take + " start at "+skip + " " + statement;
				using (IDbCommand _cmd = CommandUtil.CreateCommand(_dbWrapper, statement)) {
					CommandUtil.SetString(_dbWrapper.GetConnectionProfile(), _cmd, "BONUS", BONUS);
					using (_dr = _cmd.ExecuteReader()) 
					{
						ConnectionProfile profile = _dbWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, _dr)) 
						{
							WELRANO_ORDER_ITEM _CYVANIX_WELRANO_ORDER_ITEM = new WELRANO_ORDER_ITEM();
							_CYVANIX_WELRANO_ORDER_ITEM.Bind(profile, _dr);
							counter++;
							_resultList.Add(_CYVANIX_WELRANO_ORDER_ITEM);
						}

						if (_dr != null)
						{
							ReaderUtil.Close(profile, _dr, counter);
						}
						if (_cmd != null) 
						{
							_cmd.Dispose();
						}
					}
				}
				statement = null;
			}
			catch (DataException sqle) 
			{
				throw new PersistenceException(21012,sqle.ToString(), (Exception)(sqle));
			}
			finally
			{
				if (_dbWrapper != null)
				 {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return _resultList;
		}
		/// <summary>
		/// Returns up to the first 1000000 rows whose "bq" equals BONUS.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByBONUS(string BONUS) 
		{
				return FindByBONUS(BONUS, 0,1000000);
		}
		
		
		/// <summary>
		/// Parameterless finder for rows whose column "cd" is above zero. It differs from the keyed
		/// finders: it traces begin and end when API tracing is on, and it leaves reading the rows
		/// to FindWithoutParameters.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByQUANTITY_CANCELED(int skip,int take)
		{
			 ConnectionWrapper _dbWrapper = null;
			try
			{
				// The message strings are only concatenated when tracing is enabled; this begin
				// entry logs the caller's skip before the shift.
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> findByQUANTITY_CANCELED(int skip, int take)","Begin WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> findByQUANTITY_CANCELED(int skip, int take) with parameters [" + ""+skip+ "|" + ""+take+ "]"); }
				_dbWrapper = CYVANIXDB.AcquireDBReadConnection();
				// The comparison uses the constant 0 instead of a placeholder, which is why no
				// parameter is bound and FindWithoutParameters is used.
				string statement = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_item\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"cd\" > 0)";
				 // The shift happens after the begin trace, so skip 0 is logged as "0|take" at the
				 // start and as "1|take" in the end entry.
				 skip = skip+1;
				 statement = "select top "+take + " start at "+skip + " " + statement;
				GenericList<WELRANO_ORDER_ITEM> _resultList = new GenericList<WELRANO_ORDER_ITEM>();
				// Receives the shifted skip, the take and the final statement, and fills
				// _resultList in place; the list is not replaced, so the reference returned below
				// is the one passed here.
				FindWithoutParameters(_dbWrapper, skip, take, _resultList, statement, typeof(WELRANO_ORDER_ITEM));
				if (
					Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					// Records the size of the page actually filled, which can be smaller than take
					// on the last page.
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> findByQUANTITY_CANCELED(int skip, int take) with result count [" + _resultList.Size()+ "]","End WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> findByQUANTITY_CANCELED(int skip, int take) with parameters [" + ""+skip+ "|" + ""+take+ "] with result count [" + _resultList.Size()+ "]");
				}
				return _resultList;
			}
			catch (PersistenceException) 
			{
				// PersistenceException is rethrown unchanged; a DataException is not caught here,
				// unlike in the keyed finders.
				throw;
			}
			finally
			{
				// Releases the connection on every exit, including when the acquire call above
				// threw, since there is no null check here.
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		/// <summary>
		/// Returns up to the first 1000000 rows with "cd" above zero.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByQUANTITY_CANCELED() 
		{
				return FindByQUANTITY_CANCELED(0,1000000);
		}
		
		
		/// <summary>
		/// Keyed finder on column "cf" equal to SALES_ORGANIZATION_ID, with the same paging and
		/// error handling as the invoice finder.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID,int skip,int take)
		{
			skip = skip+1;
			GenericList<WELRANO_ORDER_ITEM> _resultList = new GenericList<WELRANO_ORDER_ITEM>();
			IDataReader _dr = null;
			int counter = 0;
			ConnectionWrapper _dbWrapper = null;
			try
			{
				_dbWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Apart from the compared column "cf", the statement is identical to the other
				// keyed finders, including the "pending"/"_os" condition.
				string statement = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_item\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"cf\" = ?)";
				// rewrite syntax to take into account pagination
				statement = "select top "+take + " start at "+skip + " " + statement;
				using (IDbCommand _cmd = CommandUtil.CreateCommand(_dbWrapper, statement)) {
					CommandUtil.SetString(_dbWrapper.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using (_dr = _cmd.ExecuteReader()) 
					{
						ConnectionProfile profile = _dbWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, _dr)) 
						{
							WELRANO_ORDER_ITEM _CYVANIX_WELRANO_ORDER_ITEM = new WELRANO_ORDER_ITEM();
							_CYVANIX_WELRANO_ORDER_ITEM.Bind(profile, _dr);
							counter++;
							_resultList.Add(_CYVANIX_WELRANO_ORDER_ITEM);
						}

						if (_dr != null)
						{
							ReaderUtil.Close(profile, _dr, counter);
						}
						if (_cmd != null) 
						{
							_cmd.Dispose();
						}
					}
				}
				statement = null;
			}
			catch (DataException sqle) 
			{
				throw new PersistenceException(21012,sqle.ToString(), (Exception)(sqle));
			}
			finally
			{
				if (_dbWrapper != null)
				 {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return _resultList;
		}
		/// <summary>
		/// Returns up to the first 1000000 rows whose "cf" equals SALES_ORGANIZATION_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID) 
		{
				return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0,1000000);
		}
		
		
		/// <summary>
		/// Keyed finder on column "ce" equal to CUSTOMER_ID; paging, binding and wrapping into
		/// PersistenceException 21012 follow the invoice finder.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByCUSTOMER_ID(string CUSTOMER_ID,int skip,int take)
		{
			skip = skip+1;
			GenericList<WELRANO_ORDER_ITEM> _resultList = new GenericList<WELRANO_ORDER_ITEM>();
			IDataReader _dr = null;
			int counter = 0;
			ConnectionWrapper _dbWrapper = null;
			try
			{
				_dbWrapper = CYVANIXDB.AcquireDBReadConnection();
				// The CUSTOMER_ID value fills the single ? placeholder on column "ce".
				string statement = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_order_item\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"ce\" = ?)";
				// rewrite syntax to take into account pagination
				statement = "select top "+take + " start at "+skip + " " + statement;
				using (IDbCommand _cmd = CommandUtil.CreateCommand(_dbWrapper, statement)) {
					CommandUtil.SetString(_dbWrapper.GetConnectionProfile(), _cmd, "CUSTOMER_ID", CUSTOMER_ID);
					using (_dr = _cmd.ExecuteReader()) 
					{
						ConnectionProfile profile = _dbWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, _dr)) 
						{
							WELRANO_ORDER_ITEM _CYVANIX_WELRANO_ORDER_ITEM = new WELRANO_ORDER_ITEM();
							_CYVANIX_WELRANO_ORDER_ITEM.Bind(profile, _dr);
							counter++;
							_resultList.Add(_CYVANIX_WELRANO_ORDER_ITEM);
						}

						if (_dr != null)
						{
							ReaderUtil.Close(profile, _dr, counter);
						}
						if (_cmd != null) 
						{
							_cmd.Dispose();
						}
					}
				}
				statement = null;
			}
			catch (DataException sqle) 
			{
				throw new PersistenceException(21012,sqle.ToString(), (Exception)(sqle));
			}
			finally
			{
				if (_dbWrapper != null)
				 {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return _resultList;
		}
		/// <summary>
		/// Returns up to the first 1000000 rows whose "ce" equals CUSTOMER_ID.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> FindByCUSTOMER_ID(string CUSTOMER_ID) 
		{
				return FindByCUSTOMER_ID(CUSTOMER_ID, 0,1000000);
		}
		
		
		/// <summary>
		/// Records or updates the pull subscription without synchronizing, since _sync is passed as
		/// false.
		/// </summary>
		internal static void Subscribe_pull(string _username, string BUSINESS_SECTOR_ID, string TYPE_SYNC, string PARTNER_ID)
		{
			Subscribe_pull(false, _username, BUSINESS_SECTOR_ID, TYPE_SYNC, PARTNER_ID);
		}
		/// <summary>
		/// With _sync true, a newly saved or changed subscription is synchronized at once and must
		/// then carry a RemoteId, or SynchronizeRequiredException 23501 is thrown.
		/// </summary>
		private static void Subscribe_pull(bool _sync, string _username, string BUSINESS_SECTOR_ID, string TYPE_SYNC, string PARTNER_ID)
		{
			// Looks up an existing subscription by all four values, so each distinct combination
			// of user and parameters has its own subscription row.
			intrnl.WELRANO_ORDER_ITEM_pull_pq subscription = intrnl.WELRANO_ORDER_ITEM_pull_pq.FindSub(_username, BUSINESS_SECTOR_ID, TYPE_SYNC, PARTNER_ID);
			// A deleted match is treated as missing, and a new object with only Username set takes
			// its place.
			if (subscription == null || subscription.IsDeleted)
			{
				subscription = new intrnl.WELRANO_ORDER_ITEM_pull_pq();
				subscription.Username = _username;
			}			
			// The three parameters are assigned even on a found subscription; if they already hold
			// these values, IsDirty can stay false and the save below is skipped.
			subscription.BUSINESS_SECTOR_IDParam = BUSINESS_SECTOR_ID;
			subscription.TYPE_SYNCParam = TYPE_SYNC;
			subscription.PARTNER_IDParam = PARTNER_ID;
			// Saving happens only for new or changed subscriptions, so repeating a call with the
			// same values writes nothing.
			if (subscription.IsDirty || subscription.IsNew)
			{
				subscription.Save();
				if (_sync)
				{
					// Synchronization runs only after the save, so the server sees the updated
					// subscription; the lookup is then repeated to pick up what the sync wrote
					// locally.
					CYVANIXDB.Synchronize("SyncOrder");
					 subscription = intrnl.WELRANO_ORDER_ITEM_pull_pq.FindSub(_username, BUSINESS_SECTOR_ID, TYPE_SYNC, PARTNER_ID);
				}
			}
			// With _sync true this check also runs when nothing was saved, so an existing
			// subscription without a RemoteId still throws 23501.
			if (_sync && subscription.RemoteId == null){
				throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
				}
		}
	
		/// <summary>
		/// Deletes each subscription returned by FindAll, one at a time; with no subscriptions the
		/// loop does nothing.
		/// </summary>
		internal static void Unsubscribe_all_pull()
		{
			foreach(intrnl.WELRANO_ORDER_ITEM_pull_pq subscription in intrnl.WELRANO_ORDER_ITEM_pull_pq.FindAll())
			{
				subscription.Delete();
			}
		}
			/// <summary>
			/// Paged finder for rows whose "_pc" column is anything but 'N', traced and run through
			/// FindWithoutParameters like the quantity-canceled finder.
			/// </summary>
			public static GenericList<WELRANO_ORDER_ITEM> GetPendingObjects(int skip, int take)
		{
			 ConnectionWrapper _dbWrapper = null;
			try
			{
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> getPendingObjects(int skip, int take)","Begin WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> getPendingObjects(int skip, int take) with parameters [" + ""+skip+ "|" + ""+take+ "]"); }
				_dbWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Unlike the other finders, this statement has no "pending"/"_os" condition; "_pc"
				// <> 'N' is the only filter.
				string statement = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_order_item\" x where x.\"_pc\" <> 'N'";
				 // Same one-based shift as elsewhere: skip 0, take 100 becomes "top 100 start at
				 // 1".
				 skip = skip+1;
				 statement = "select top "+take + " start at "+skip + " " + statement;
				GenericList<WELRANO_ORDER_ITEM> _resultList = new GenericList<WELRANO_ORDER_ITEM>();
				// Fills _resultList in place from the shifted skip, the take and the full
				// statement.
				FindWithoutParameters(_dbWrapper, skip, take, _resultList, statement, typeof(WELRANO_ORDER_ITEM));
				if (
					Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> getPendingObjects(int skip, int take) with result count [" + _resultList.Size()+ "]","End WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> getPendingObjects(int skip, int take) with parameters [" + ""+skip+ "|" + ""+take+ "] with result count [" + _resultList.Size()+ "]");
				}
				return _resultList;
			}
			catch (PersistenceException) 
			{
				// Only PersistenceException is named here, and it is rethrown unchanged.
				throw;
			}
			finally
			{
				// Runs on every exit without a null check, as in the quantity-canceled finder.
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		/// <summary>
		/// Returns up to the first 1000000 rows whose "_pc" is not 'N'.
		/// </summary>
		public static GenericList<WELRANO_ORDER_ITEM> GetPendingObjects() 
		{
				return GetPendingObjects(0,1000000);
		}
		
		
		

		#endregion // Finder(s)
	}
}
