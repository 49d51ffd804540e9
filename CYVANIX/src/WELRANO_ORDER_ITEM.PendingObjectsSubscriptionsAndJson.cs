/*
 * Reads pending and replay-pending WELRANO_ORDER_ITEM rows from the local table, manages the pull
 * subscriptions stored as WELRANO_ORDER_ITEM_pull_pq rows, and converts items to and from
 * JsonObject. Each paged query takes a read connection from CYVANIXDB and gives it back in a
 * finally block. Each one also turns a 0-based skip into the 1-based start at clause. Their
 * no-argument overloads ask for up to 1000000 rows from the start. Every subscription lookup is
 * keyed on the current sync username plus three parameter values. _fromJSON and _toJSON mirror
 * each other over the same key names, with the _op key carrying the create, update or delete
 * state.
 */
using System;
using System.Data;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX
{
using com.sybase.afx.json;
using com.sybase.afx.db;
using com.sybase.afx.util;

public partial class WELRANO_ORDER_ITEM : Sybase.Persistence.AbstractEntity, Sybase.Persistence.IMobileBusinessObject, Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData
{
	#region static

	/// <summary>
	/// Returns an enumeration of all WELRANO_ORDER_ITEM instances with a pending change of the specified type.
	/// </summary>
	/// <param name="pendingChange"> a <code>char</code> value.</param>
	/// <param name="skip">the starting row.</param>
	/// <param name="take">the number of rows to return. Maximum 1,000,000.</param>
	/// <returns>an enumeration of WELRANO_ORDER_ITEM instances.</returns>
	/// <exception cref="Sybase.Persistence.PersistenceException"/>
	public static GenericList<WELRANO_ORDER_ITEM> GetPendingObjects(char pendingChange, int skip, int take)
	{
		// The select's start at clause counts rows from 1, so the 0-based skip is shifted first:
		// skip 0 with take 50 becomes select top 50 start at 1, which returns the first 50
		// matching rows.
		skip++;
		GenericList<WELRANO_ORDER_ITEM> __resultArray = new GenericList<WELRANO_ORDER_ITEM>();
		IDataReader __reader = null;
		int __counter = 0;

		ConnectionWrapper __conn = null;
		try
		{
			// The connection is released in the finally block only when this assignment succeeded,
			// so a failed acquire leaves nothing to release.
			__conn = CYVANIXDB.AcquireDBReadConnection();
			// The same column list appears in GetReplayPendingObjects, so a column change belongs
			// in both queries. The single ? placeholder is the _pc filter that is bound below.
			String __query = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\""
			   + " from \"cyvanix_1_5_0_0_welrano_order_item\" " + "x" + " where x.\"_pc\" = ?";
			// Paging goes into the SQL text itself, in front of the column list, giving select top
			// take start at skip followed by the columns, table and filter.
			__query = "select top " +take+" start at "+skip+ " " + __query;
			using(IDbCommand __command = CommandUtil.CreateCommand(__conn, __query))
			{
				// Binds pendingChange as a char to the one ? placeholder, through the connection's
				// profile.
				CommandUtil.SetChar(__conn.GetConnectionProfile(), __command, "pendingChange", pendingChange);
				using (__reader = __command.ExecuteReader())
				{
					ConnectionProfile __cprofile = __conn.GetConnectionProfile();
					// Each row read becomes a fresh WELRANO_ORDER_ITEM filled by Bind and appended
					// in reader order. An empty result returns an empty list, not null.
					while (ReaderUtil.Read(__cprofile, __reader))
					{
						WELRANO_ORDER_ITEM __object = new WELRANO_ORDER_ITEM();
						__object.Bind(__cprofile, __reader);
						++__counter;
						 __resultArray.Add(__object);
					}
					// __counter, the number of rows bound so far, is handed to ReaderUtil.Close
					// together with the profile and the reader.
					if (__reader != null) ReaderUtil.Close(__cprofile, __reader, __counter);
					if (__command != null) __command.Dispose();
				}
			}
			__query = null;
		}
		catch (DataException __exception)
		{
			// Only DataException is translated, into a PersistenceException with code 21012 that
			// carries the original text and the inner exception. Other exception types pass
			// through unchanged.
			throw new PersistenceException(21012, (__exception.ToString()), (System.Exception)__exception);
		}
		finally
		{
			// Pairs with the acquire at the top and runs on success and on failure alike.
			if (__conn != null) { CYVANIXDB.ReleaseDBConnection(); }
		}
		return __resultArray;
	}

	/// <summary>
	/// Returns an enumeration of all WELRANO_ORDER_ITEM instances with a pending change of the specified type.
	/// </summary>
	/// <param name="pendingChange"> a <code>char</code> value.</param>
	/// <returns>an enumeration of WELRANO_ORDER_ITEM instances.</returns>
	/// <exception cref="Sybase.Persistence.PersistenceException"/>
	public static GenericList<WELRANO_ORDER_ITEM> GetPendingObjects(char pendingChange)
	{
		// Shorthand for the first 1000000 rows with the given pending change, starting at row 0.
		return GetPendingObjects(pendingChange, 0, 1000000);
	}

	/// <summary>
	/// Returns an enumeration of WELRANO_ORDER_ITEM instances that are pending for replay.
	/// </summary>
	/// <param name="skip">the starting row.</param>
	/// <param name="take">the number of rows to return. Maximum 1,000,000.</param>
	/// <returns>an enumeration of WELRANO_ORDER_ITEM instances.</returns>
	/// <exception cref="Sybase.Persistence.PersistenceException"/>
	public static GenericList<WELRANO_ORDER_ITEM> GetReplayPendingObjects(int skip, int take)
	{
		Sybase.Persistence.ConnectionWrapper conn = null;

		try
		{
			// The trace strings are built only inside the IsEnabled check, so the concatenation is
			// skipped entirely when tracing is off.
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> getReplayPendingObjects(int skip, int take)", "Begin WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> getReplayPendingObjects(int skip, int take) with parameters [" +(skip)+ "|" +(take)+ "]");
			}

			conn = CYVANIXDB.AcquireDBReadConnection();
			// A row qualifies when _rp is not 0 and either its pending column is 1 or no row in
			// the _os table shares its cw value. The selected columns match those in
			// GetPendingObjects.
			String selectClause = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"cj\",x.\"cl\",x.\"cm\",x.\"cn\",x.\"co\",x.\"cp\",x.\"cq\",x.\"cr\",x.\"cs\",x.\"ct\",x.\"cu\",x.\"cv\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cw\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\""
			   + " from \"cyvanix_1_5_0_0_welrano_order_item\" "
			   + "x"
			   + " where (((x.\"pending\" = 1 or not exists (select x_os.\"cw\" from \"cyvanix_1_5_0_0_welrano_order_item_os\" x_os where x_os.\"cw\" = x.\"cw\")))) and ( x.\"_rp\" != 0)"
;
			skip++;
			// As in GetPendingObjects, the 1-based start at clause needs skip plus one: skip 0
			// with take 20 gives select top 20 start at 1.
			selectClause = "select top " + take + " start at " + skip +  " " + selectClause;
			GenericList<WELRANO_ORDER_ITEM> resultList = new GenericList<WELRANO_ORDER_ITEM>();

			// resultList is passed to FindWithoutParameters together with the connection and the
			// finished SQL. It is returned as that call leaves it, and its Size is reported in the
			// closing trace.
			FindWithoutParameters<WELRANO_ORDER_ITEM>(conn, skip, take, resultList, selectClause, typeof(WELRANO_ORDER_ITEM));

			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> getReplayPendingObjects(int skip, int take) with result count [" + resultList.Size() + "]", "End WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> getReplayPendingObjects(int skip, int take) with parameters [" +(skip)+ "|" +(take)+ "] with result count [" + resultList.Size() + "]");
			}
			return resultList;
		}
		catch (PersistenceException)
		{
			throw;
		}
		finally
		{
			// Runs on every exit, including the rethrow above, and pairs with the acquire at the
			// top of the try.
			CYVANIXDB.ReleaseDBConnection();
		}
	}

	/// <summary>
	/// Returns an enumeration of WELRANO_ORDER_ITEM instances that are pending for replay.
	/// </summary>
	/// <returns>an enumeration of WELRANO_ORDER_ITEM instances.</returns>
	/// <exception cref="Sybase.Persistence.PersistenceException"/>
	public static GenericList<WELRANO_ORDER_ITEM> GetReplayPendingObjects()
	{
		// Shorthand for the first 1000000 replay-pending rows, starting at row 0.
		return GetReplayPendingObjects(0, 1000000);
	}

	/// <summary>
	/// Get a list of Subscription for WELRANO_ORDER_ITEM in DB
	/// </summary>
	/// <returns>a list of WELRANO_ORDER_ITEMSubscription</returns>
	/// <exception cref="Sybase.Persistence.PersistenceException"/>
	public static GenericList<WELRANO_ORDER_ITEMSubscription> GetSubscriptions()
	{
		GenericList<WELRANO_ORDER_ITEMSubscription> resultList = new GenericList<WELRANO_ORDER_ITEMSubscription>();

		// Copies the three parameter values of every row that FindAll returns into a public
		// subscription object. The stored Username is not copied onto the result.
		foreach (CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq subscription in CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq.FindAll())
		{
			CYVANIX.WELRANO_ORDER_ITEMSubscription toAdd = new CYVANIX.WELRANO_ORDER_ITEMSubscription();
			toAdd.BUSINESS_SECTOR_ID = subscription.BUSINESS_SECTOR_IDParam;
			toAdd.TYPE_SYNC = subscription.TYPE_SYNCParam;
			toAdd.PARTNER_ID = subscription.PARTNER_IDParam;
			resultList.Add(toAdd);
		}

		return resultList;
	}

	/// <summary>
	/// Add a new WELRANO_ORDER_ITEM Subscription in the database.
	/// </summary>
	/// <param name="subscription">the subscription to add</param>
	/// <exception cref="Sybase.Persistence.PersistenceException"/>
	public static void AddSubscription(WELRANO_ORDER_ITEMSubscription subscription)
	{
		// The current sync username is part of the lookup key, so the same three values under
		// another user count as a separate subscription.
		String userName = CYVANIXDB.GetSyncUsername();

		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
		{
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_ORDER_ITEM -- void AddSubscription(CYVANIX.WELRANO_ORDER_ITEMSubscription subscription) [subscription=WELRANO_ORDER_ITEM|username=" +(userName)+ "|BUSINESS_SECTOR_ID=" +(subscription.BUSINESS_SECTOR_ID)+ "|TYPE_SYNC=" +(subscription.TYPE_SYNC)+ "|PARTNER_ID=" +(subscription.PARTNER_ID)+ "]");
		}

		CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq  inDB = CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq.FindSub(userName, subscription.BUSINESS_SECTOR_ID, subscription.TYPE_SYNC, subscription.PARTNER_ID);

		// A new row is saved only when no match exists, so adding a duplicate changes nothing
		// apart from the trace message.
		if (inDB == null)
		{
			CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq newSubscription = new CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq();
			newSubscription.Username = userName;
			newSubscription.BUSINESS_SECTOR_IDParam = subscription.BUSINESS_SECTOR_ID;
			newSubscription.TYPE_SYNCParam = subscription.TYPE_SYNC;
			newSubscription.PARTNER_IDParam = subscription.PARTNER_ID;
			newSubscription.Save();

			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_ORDER_ITEM -- void AddSubscription(CYVANIX.WELRANO_ORDER_ITEMSubscription subscription) [subscription=WELRANO_ORDER_ITEM|username=" + userName + " result [success]");
			}
		}
		else
		{
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_ORDER_ITEM -- void AddSubscription(CYVANIX.WELRANO_ORDER_ITEMSubscription subscription) [subscription=WELRANO_ORDER_ITEM|username=" + userName + " result [subscription already exists]");
			}
		}
	}

	/// <summary>
	/// Remove a Subscription in the database.
	/// </summary>
	/// <param name="subscription">the subscription to remove</param>
	/// <exception cref="Sybase.Persistence.PersistenceException"/>
	public static void RemoveSubscription(WELRANO_ORDER_ITEMSubscription subscription)
	{
		String userName = CYVANIXDB.GetSyncUsername();

		if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
		{
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_ORDER_ITEM -- void RemoveSubscription(CYVANIX.WELRANO_ORDER_ITEMSubscription subscription) [subscription=WELRANO_ORDER_ITEM|username=" +(userName)+ "|BUSINESS_SECTOR_ID=" +(subscription.BUSINESS_SECTOR_ID)+ "|TYPE_SYNC=" +(subscription.TYPE_SYNC)+ "|PARTNER_ID=" +(subscription.PARTNER_ID)+ "]");
		}

		CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq inDB = CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq.FindSub(userName, subscription.BUSINESS_SECTOR_ID, subscription.TYPE_SYNC, subscription.PARTNER_ID);
		// Deletes only the row that matches the username and all three values. Removing an absent
		// subscription changes nothing and only logs.
		if (inDB != null)
		{
			inDB.Delete();

			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_ORDER_ITEM -- void RemoveSubscription(CYVANIX.WELRANO_ORDER_ITEMSubscription subscription) [subscription=WELRANO_ORDER_ITEM|username=" + userName + " result [success]");
			}
		}
		else
		{
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_ORDER_ITEM -- void RemoveSubscription(CYVANIX.WELRANO_ORDER_ITEMSubscription subscription) [subscription=WELRANO_ORDER_ITEM|username=" + userName + " result [subscription not found]");
			}
		}
	}

	/// <summary>
	/// Return parameter required to the synchronization for the current logged user and this WELRANO_ORDER_ITEM.
	/// </summary>
	/// <returns>synchronization parameters </returns>
	/// <exception cref="Sybase.Persistence.PersistenceException"/>
	[Obsolete("The method is obsolete.")]
	internal static WELRANO_ORDER_ITEMSynchronizationParameters GetSynchronizationParameters()
	{
		// Locking on the type makes the check-and-reload of the shared static _sp a single step
		// across threads.
		lock(typeof(WELRANO_ORDER_ITEM)) {
			// The cache is reloaded when it is empty, or when it records a user other than the
			// current sync username, for example after a switch to a different login. A cached
			// object whose User_sp is null is kept as is.
			if(_sp == null || ((_sp.User_sp != null) && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
				_sp = WELRANO_ORDER_ITEMSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
			}
			// A lookup that found nothing, or that found a deleted record, is replaced by a fresh
			// parameters object, so the value returned is never null.
			if(_sp == null || _sp.IsDeleted) {
				_sp = new WELRANO_ORDER_ITEMSynchronizationParameters();
			}
		}
		return _sp;
	}

	/// <summary>
	/// Property form of GetSynchronizationParameters, so every read goes through the same lock and
	/// reload check.
	/// </summary>
	public static WELRANO_ORDER_ITEMSynchronizationParameters SynchronizationParameters {
	  get { return GetSynchronizationParameters(); }
	}
	#endregion

	#region AbstractEntity

	public GenericList<ILogRecord> GetLogRecords() {
		// Log records are matched by the literal entity name and by this object's key as rendered
		// by KeyToString.
		return LogRecordImpl.FindByEntity("WELRANO_ORDER_ITEM", KeyToString());
	}

	public String LastOperation {
		get {
			// A stored operation takes priority: its JSON text is parsed and the cvp_name value is
			// returned. Only when no operation is stored does the PendingChange code decide the
			// result.
			if(!CvpOperation.IsNull) {
				return (String)((JsonObject)JsonReader.Parse(__cvpOperation.Value)).Get("cvp_name");

			} else
			if(this.PendingChange == 'C') {
				return "create";

			} else
			if(this.PendingChange == 'D') {
				return "delete";

			} else
			if(this.PendingChange == 'U') {
				return "update";

			}
			// Any other PendingChange value, when no operation is stored, yields null.
			return null;
		}
	}
	internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
	{
	}

	#endregion
	#region entity 2 json

	public static WELRANO_ORDER_ITEM __fromJSON(Object _json) {
		return FromJSON(_json);
	}

	/// <summary>
	/// A null input gives null. Any other input must be a JsonObject, or the cast below throws
	/// InvalidCastException.
	/// </summary>
	internal static WELRANO_ORDER_ITEM FromJSON(Object _json) {
		if (_json == null) {
			return null;
		}

		WELRANO_ORDER_ITEM _object = new WELRANO_ORDER_ITEM();
		_object._fromJSON((JsonObject)_json);
		return _object;
	}

	/// <summary>
	/// Assigns the backing fields directly rather than going through the properties. The key names
	/// must match those written by _toJSON for a round trip to restore the same values.
	/// </summary>
	internal void _fromJSON(JsonObject _json) {
		__ORDER_ID = _json.GetString("ORDER_ID");
		__POSITION = _json.GetString("POSITION");
		__PARTNER_ID = _json.GetString("PARTNER_ID");
		__MOBILE_ID = _json.GetString("MOBILE_ID");
		__BILLING_DOCUMENT_ID = _json.GetString("BILLING_DOCUMENT_ID");
		// Dates are read with GetNullableDate here and written with DateUtil.ToString in _toJSON,
		// so a change to one date format needs the other to match.
		__BILLING_DOCUMENT_DATE = _json.GetNullableDate("BILLING_DOCUMENT_DATE");
		__INVOICE_DOCUMENT_ID = _json.GetString("INVOICE_DOCUMENT_ID");
		__PRODUCT_ID = _json.GetString("PRODUCT_ID");
		__PRODUCT_NAME = _json.GetString("PRODUCT_NAME");
		__VALUE = _json.GetDecimal("VALUE");
		__VALUE_GROSS = _json.GetDecimal("VALUE_GROSS");
		__VALUE_TOTAL = _json.GetDecimal("VALUE_TOTAL");
		__QUANTITY_BILLED = _json.GetDecimal("QUANTITY_BILLED");
		__QUANTITY_PURCHASED = _json.GetDecimal("QUANTITY_PURCHASED");
		__STATUS_BILLING = _json.GetString("STATUS_BILLING");
		__STATUS_BILLING_DESC = _json.GetString("STATUS_BILLING_DESC");
		__STATUS_BILLING_COLOR_HEX = _json.GetString("STATUS_BILLING_COLOR_HEX");
		__REASON_REFUSAL_ID = _json.GetString("REASON_REFUSAL_ID");
		__UNIT_MEASUREMENT = _json.GetString("UNIT_MEASUREMENT");
		__CUBAGE = _json.GetDecimal("CUBAGE");
		__VOLUME = _json.GetDecimal("VOLUME");
		__DISCOUNT = _json.GetDecimal("DISCOUNT");
		__COMISSION = _json.GetDecimal("COMISSION");
		__RECOMPENSE = _json.GetDecimal("RECOMPENSE");
		__DATE_ESTIMATE_BILLING = _json.GetNullableDate("DATE_ESTIMATE_BILLING");
		__COMISSION_RECOMPENSE = _json.GetDecimal("COMISSION_RECOMPENSE");
		__PRODUCT_MULTIPLE = _json.GetDecimal("PRODUCT_MULTIPLE");
		__QUANTITY_VOLUME = _json.GetDecimal("QUANTITY_VOLUME");
		__PRODUCT_WEIGHT_GROSS = _json.GetDecimal("PRODUCT_WEIGHT_GROSS");
		__ICMS_BASE = _json.GetDecimal("ICMS_BASE");
		__ICMS_ALIQUOT = _json.GetDecimal("ICMS_ALIQUOT");
		__ICMS_ALIQUOT_PRECISION = _json.GetDecimal("ICMS_ALIQUOT_PRECISION");
		__ICMS_VALUE = _json.GetDecimal("ICMS_VALUE");
		__ST_BASE = _json.GetDecimal("ST_BASE");
		__ST_ALIQUOT = _json.GetDecimal("ST_ALIQUOT");
		__ST_VALUE = _json.GetDecimal("ST_VALUE");
		__IPI_ALIQUOT = _json.GetDecimal("IPI_ALIQUOT");
		__IPI_VALUE = _json.GetDecimal("IPI_VALUE");
		__REDUCTION_VALUE = _json.GetDecimal("REDUCTION_VALUE");
		__ADDITIONAL = _json.GetDecimal("ADDITIONAL");
		__BONUS = _json.GetString("BONUS");
		__PIS_ALIQUOT = _json.GetDecimal("PIS_ALIQUOT");
		__PIS_ALIQUOT_PRECISION = _json.GetDecimal("PIS_ALIQUOT_PRECISION");
		__PIS_VALUE = _json.GetDecimal("PIS_VALUE");
		__COFINS_ALIQUOT = _json.GetDecimal("COFINS_ALIQUOT");
		__COFINS_ALIQUOT_PRECISION = _json.GetDecimal("COFINS_ALIQUOT_PRECISION");
		__COFINS_VALUE = _json.GetDecimal("COFINS_VALUE");
		__VALUE_NEGOTIATED = _json.GetDecimal("VALUE_NEGOTIATED");
		__FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
		__FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
		__ITEM_FIRST_TIME = _json.GetString("ITEM_FIRST_TIME");
		__DATE_CANCELED = _json.GetNullableDate("DATE_CANCELED");
		__VALUE_CANCELED = _json.GetDecimal("VALUE_CANCELED");
		__QUANTITY_CANCELED = _json.GetDecimal("QUANTITY_CANCELED");
		__CUSTOMER_ID = _json.GetString("CUSTOMER_ID");
		__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
		__NAME_COMPANY = _json.GetString("NAME_COMPANY");
		__ORDER_TYPE = _json.GetString("ORDER_TYPE");
		__REASON_REFUSAL_DESC = _json.GetString("REASON_REFUSAL_DESC");
		// TYPE_SYNC alone among the text fields is read with GetNullableString; the other text
		// fields use GetString.
		__TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
		__VALUE_WITHOUT_BONUS = _json.GetDecimal("VALUE_WITHOUT_BONUS");
		__VALUE_AUX_1 = _json.GetDecimal("VALUE_AUX_1");
		__VALUE_AUX_2 = _json.GetDecimal("VALUE_AUX_2");
		__VALUE_AUX_3 = _json.GetDecimal("VALUE_AUX_3");
		__SHIPPING_VALUE = _json.GetDecimal("SHIPPING_VALUE");
		__BRAND_ID = _json.GetString("BRAND_ID");
		__BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
		__DATE_CREATION = _json.GetNullableDate("DATE_CREATION");
		__PERIOD = _json.GetNullableDate("PERIOD");
		__STATUS_ORDER = _json.GetString("STATUS_ORDER");
		__TYPE_DOCUMENT = _json.GetString("TYPE_DOCUMENT");
		// Bookkeeping fields follow the data columns: the pending flag, the change code, the
		// replay values, the surrogate key and the two length fields.
		__pending = _json.GetBoolean("pending");
		__pendingChange = _json.GetChar("pendingChange");
		__replayPending = _json.GetLong("replayPending");
		__replayFailure = _json.GetLong("replayFailure");
		__surrogateKey = _json.GetLong("surrogateKey");
		// The replay counter travels under the short key _rc on both sides, unlike the longer
		// names used for the other bookkeeping keys.
		__replayCounter = _json.GetLong("_rc");
		__disableSubmit = _json.GetBoolean("disableSubmit");
		__cvpOperationLength = _json.GetLong("cvpOperationLength");
		__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
		// _op sets at most one of the three state flags: 'C' marks the object new, 'U' dirty and
		// 'D' deleted. Any other char leaves all three false.
		char op = _json.GetChar("_op");
		_isNew = (op == 'C');
		_isDirty = (op == 'U');
		_isDeleted = (op == 'D');
	}

	public static JsonObject __toJSON(WELRANO_ORDER_ITEM _object) {
		return ToJSON(_object);
	}

	/// <summary>
	/// The flag chooses between ToJSON and ToJSONWithoutBigAttribute, and both of them end in the
	/// four-argument ToJSON.
	/// </summary>
	public static JsonObject __toJSON(WELRANO_ORDER_ITEM _object, bool _includeBigAttribute) {
		if (_includeBigAttribute) {
			return ToJSON(_object);
		} else {
			return ToJSONWithoutBigAttribute(_object);
		}
	}

	/// <summary>
	/// These overloads fill in defaults and all end in the four-argument ToJSON. Graph building is
	/// off unless asked for, and big and user attributes are included unless the method name says
	/// otherwise.
	/// </summary>
	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_ITEM _object) {
		return ToJSON(_object, false, false, false);
	}

	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_ITEM _object) {
		return ToJSON(_object, false, false, true);
	}

	internal static JsonObject ToJSON(WELRANO_ORDER_ITEM _object) {
		return ToJSON(_object, false, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_ORDER_ITEM _object, bool __buildGraph) {
		return ToJSON(_object, __buildGraph, true, true);
	}

	internal static JsonObject ToJSON(WELRANO_ORDER_ITEM _object, bool __buildGraph, bool _includeBigAttribute) {
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	/// <summary>
	/// A null object gives null JSON. Otherwise the three flags pass unchanged to the instance
	/// _toJSON.
	/// </summary>
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEM _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		if (_object == null) {
			return null;
		}
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}

	internal JsonObject _toJSON() {
		return _toJSON(false, true, true);
	}

	internal JsonObject _toJSON(bool __buildGraph) {
		return _toJSON(__buildGraph, true, true);
	}

	/// <summary>
	/// Sets _isOldJson to false before calling the full overload.
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}

	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
		JsonObject _json = new JsonObject();

		// A new object is always written with _op 'C', whatever its PendingChange, so _fromJSON on
		// the result marks it new again. Any other object sends its pending change code as _op.
		if (IsNew) {
			_json.Put("_op", 'C');
		} else {
			_json.Put("_op", PendingChange);
		}

		_json.Put("ORDER_ID", ORDER_ID);
		_json.Put("POSITION", POSITION);
		_json.Put("PARTNER_ID", PARTNER_ID);
		_json.Put("MOBILE_ID", MOBILE_ID);
		_json.Put("BILLING_DOCUMENT_ID", BILLING_DOCUMENT_ID);
		// Date fields go out as text through DateUtil.ToString, the counterpart of the
		// GetNullableDate reads in _fromJSON.
		_json.Put("BILLING_DOCUMENT_DATE", DateUtil.ToString(BILLING_DOCUMENT_DATE));
		_json.Put("INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
		_json.Put("PRODUCT_ID", PRODUCT_ID);
		_json.Put("PRODUCT_NAME", PRODUCT_NAME);
		_json.Put("VALUE", VALUE);
		_json.Put("VALUE_GROSS", VALUE_GROSS);
		_json.Put("VALUE_TOTAL", VALUE_TOTAL);
		_json.Put("QUANTITY_BILLED", QUANTITY_BILLED);
		_json.Put("QUANTITY_PURCHASED", QUANTITY_PURCHASED);
		_json.Put("STATUS_BILLING", STATUS_BILLING);
		_json.Put("STATUS_BILLING_DESC", STATUS_BILLING_DESC);
		_json.Put("STATUS_BILLING_COLOR_HEX", STATUS_BILLING_COLOR_HEX);
		_json.Put("REASON_REFUSAL_ID", REASON_REFUSAL_ID);
		_json.Put("UNIT_MEASUREMENT", UNIT_MEASUREMENT);
		_json.Put("CUBAGE", CUBAGE);
		_json.Put("VOLUME", VOLUME);
		_json.Put("DISCOUNT", DISCOUNT);
		_json.Put("COMISSION", COMISSION);
		_json.Put("RECOMPENSE", RECOMPENSE);
		_json.Put("DATE_ESTIMATE_BILLING", DateUtil.ToString(DATE_ESTIMATE_BILLING));
		_json.Put("COMISSION_RECOMPENSE", COMISSION_RECOMPENSE);
		_json.Put("PRODUCT_MULTIPLE", PRODUCT_MULTIPLE);
		_json.Put("QUANTITY_VOLUME", QUANTITY_VOLUME);
		_json.Put("PRODUCT_WEIGHT_GROSS", PRODUCT_WEIGHT_GROSS);
		_json.Put("ICMS_BASE", ICMS_BASE);
		_json.Put("ICMS_ALIQUOT", ICMS_ALIQUOT);
		_json.Put("ICMS_ALIQUOT_PRECISION", ICMS_ALIQUOT_PRECISION);
		_json.Put("ICMS_VALUE", ICMS_VALUE);
		_json.Put("ST_BASE", ST_BASE);
		_json.Put("ST_ALIQUOT", ST_ALIQUOT);
		_json.Put("ST_VALUE", ST_VALUE);
		_json.Put("IPI_ALIQUOT", IPI_ALIQUOT);
		_json.Put("IPI_VALUE", IPI_VALUE);
		_json.Put("REDUCTION_VALUE", REDUCTION_VALUE);
		_json.Put("ADDITIONAL", ADDITIONAL);
		_json.Put("BONUS", BONUS);
		_json.Put("PIS_ALIQUOT", PIS_ALIQUOT);
		_json.Put("PIS_ALIQUOT_PRECISION", PIS_ALIQUOT_PRECISION);
		_json.Put("PIS_VALUE", PIS_VALUE);
		_json.Put("COFINS_ALIQUOT", COFINS_ALIQUOT);
		_json.Put("COFINS_ALIQUOT_PRECISION", COFINS_ALIQUOT_PRECISION);
		_json.Put("COFINS_VALUE", COFINS_VALUE);
		_json.Put("VALUE_NEGOTIATED", VALUE_NEGOTIATED);
		_json.Put("FIELD_AUX_1", FIELD_AUX_1);
		_json.Put("FIELD_AUX_2", FIELD_AUX_2);
		_json.Put("ITEM_FIRST_TIME", ITEM_FIRST_TIME);
		_json.Put("DATE_CANCELED", DateUtil.ToString(DATE_CANCELED));
		_json.Put("VALUE_CANCELED", VALUE_CANCELED);
		_json.Put("QUANTITY_CANCELED", QUANTITY_CANCELED);
		_json.Put("CUSTOMER_ID", CUSTOMER_ID);
		_json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		_json.Put("NAME_COMPANY", NAME_COMPANY);
		_json.Put("ORDER_TYPE", ORDER_TYPE);
		_json.Put("REASON_REFUSAL_DESC", REASON_REFUSAL_DESC);
		_json.Put("TYPE_SYNC", TYPE_SYNC);
		_json.Put("VALUE_WITHOUT_BONUS", VALUE_WITHOUT_BONUS);
		_json.Put("VALUE_AUX_1", VALUE_AUX_1);
		_json.Put("VALUE_AUX_2", VALUE_AUX_2);
		_json.Put("VALUE_AUX_3", VALUE_AUX_3);
		_json.Put("SHIPPING_VALUE", SHIPPING_VALUE);
		_json.Put("BRAND_ID", BRAND_ID);
		_json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
		_json.Put("DATE_CREATION", DateUtil.ToString(DATE_CREATION));
		_json.Put("PERIOD", DateUtil.ToString(PERIOD));
		_json.Put("STATUS_ORDER", STATUS_ORDER);
		_json.Put("TYPE_DOCUMENT", TYPE_DOCUMENT);
		// The bookkeeping keys here mirror those read in _fromJSON, with _rc again used for the
		// replay counter.
		_json.Put("pending", Pending);
		_json.Put("pendingChange", PendingChange);
		_json.Put("replayPending", ReplayPending);
		_json.Put("replayFailure", ReplayFailure);
		// cvpOperation and cvpOperationLobs are written here, but _fromJSON reads back only their
		// length fields.
		_json.Put("cvpOperation", CvpOperation);
		_json.Put("cvpOperationLobs", CvpOperationLobs);
		_json.Put("surrogateKey", SurrogateKey);
		_json.Put("_rc", ReplayCounter);
		_json.Put("disableSubmit", DisableSubmit);
		_json.Put("cvpOperationLength", CvpOperationLength);
		_json.Put("cvpOperationLobsLength", CvpOperationLobsLength);

		return _json;
	}


	/// <summary>
	/// These public list wrappers delegate to FromJSONList and ToJSONList.
	/// </summary>
	public static GenericList<WELRANO_ORDER_ITEM> __fromJSONList(Object __array) {
		return FromJSONList(__array);
	}

	public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_ITEM> __array) {
		return ToJSONList(__array);
	}

	#endregion
}

}
