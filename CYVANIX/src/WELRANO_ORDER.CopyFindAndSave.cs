/*
 * Reads, copies and saves WELRANO_ORDER rows in the local database. Every lookup by key goes
 * through _find. _find runs a select on one of two tables, turns each row into an instance with
 * Bind, and keeps either the pending row or the committed row. Find, Load, Find_os and
 * GetDownloadState differ only in the table they read and which row they keep. Bind and Refresh
 * both end by storing a CopyAll plus CopyFlags copy of the instance as its original state, but
 * only when it is not pending. Save chooses its action from the _isNew and _isDirty flags, and
 * Merge chains Find, both copy methods and Save.
 */
using System;
using Sybase.Persistence;
using Sybase.Mobile;
using Sybase.Reflection;
using System.Data;
using com.sybase.afx;
using com.sybase.afx.db;

namespace CYVANIX
{
public partial class WELRANO_ORDER : Sybase.Persistence.AbstractEntity, Sybase.Persistence.IMobileBusinessObject, Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData
{
	/// <summary>
	/// Copies each attribute field of entity into this instance by plain assignment, with no
	/// database access. State flags and the surrogate key are left alone; CopyFlags handles those,
	/// so a full copy needs both calls. A null entity throws NullReferenceException at the first
	/// assignment.
	/// </summary>
	public void CopyAll(WELRANO_ORDER entity)
	{

		this.__CUSTOMER_ID = entity.__CUSTOMER_ID;
		this.__CUSTOMER_NAME = entity.__CUSTOMER_NAME;
		this.__ORDER_ID = entity.__ORDER_ID;
		this.__DATE_CREATION = entity.__DATE_CREATION;
		this.__TYPE_DOCUMENT = entity.__TYPE_DOCUMENT;
		this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
		this.__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
		this.__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
		this.__VALUE_TOTAL = entity.__VALUE_TOTAL;
		this.__DATE_ESTIMATE_BILLING = entity.__DATE_ESTIMATE_BILLING;
		this.__PAYMENT_CONDITION_ID = entity.__PAYMENT_CONDITION_ID;
		this.__SHIPPING = entity.__SHIPPING;
		this.__CENTER_SUPPLIER_ID = entity.__CENTER_SUPPLIER_ID;
		this.__STATUS_SYNC = entity.__STATUS_SYNC;
		this.__QUANTITY_PURCHASED = entity.__QUANTITY_PURCHASED;
		this.__ORDER_INTERNAL_NUMBER = entity.__ORDER_INTERNAL_NUMBER;
		this.__PARTNER_ID = entity.__PARTNER_ID;
		this.__CUSTOMER_RECEIVER_ID = entity.__CUSTOMER_RECEIVER_ID;
		this.__MOBILE_ID = entity.__MOBILE_ID;
		this.__STATUS_ORDER = entity.__STATUS_ORDER;
		this.__STATUS_ORDER_DESC = entity.__STATUS_ORDER_DESC;
		this.__STATUS_BILLING = entity.__STATUS_BILLING;
		this.__STATUS_BILLING_DESC = entity.__STATUS_BILLING_DESC;
		this.__STATUS_ORDER_COLOR_HEX = entity.__STATUS_ORDER_COLOR_HEX;
		this.__STATUS_BILLING_COLOR_HEX = entity.__STATUS_BILLING_COLOR_HEX;
		this.__IPI_ALIQUOT = entity.__IPI_ALIQUOT;
		this.__IPI_VALUE = entity.__IPI_VALUE;
		this.__ST_ALIQUOT = entity.__ST_ALIQUOT;
		this.__ST_BASE = entity.__ST_BASE;
		this.__ST_VALUE = entity.__ST_VALUE;
		this.__REDUCTION_VALUE = entity.__REDUCTION_VALUE;
		this.__ICMS_BASE = entity.__ICMS_BASE;
		this.__ICMS_VALUE = entity.__ICMS_VALUE;
		this.__PIS_ALIQUOT = entity.__PIS_ALIQUOT;
		this.__COFINS_ALIQUOT = entity.__COFINS_ALIQUOT;
		this.__CREATED_BY = entity.__CREATED_BY;
		this.__REASON_REFUSAL = entity.__REASON_REFUSAL;
		this.__CUBAGE = entity.__CUBAGE;
		this.__VOLUME = entity.__VOLUME;
		this.__COMISSION = entity.__COMISSION;
		this.__RECOMPENSE = entity.__RECOMPENSE;
		this.__PIS_VALUE = entity.__PIS_VALUE;
		this.__COFINS_VALUE = entity.__COFINS_VALUE;
		this.__TYPE_ORDER = entity.__TYPE_ORDER;
		this.__VALUE_NET = entity.__VALUE_NET;
		this.__DISCOUNT_PRICE_LIST = entity.__DISCOUNT_PRICE_LIST;
		this.__DISCOUNT_PAY_COND = entity.__DISCOUNT_PAY_COND;
		this.__DISCOUNT_PRICE_GROUP = entity.__DISCOUNT_PRICE_GROUP;
		this.__DISCOUNT_FREE = entity.__DISCOUNT_FREE;
		this.__DISCOUNT_CUSTOMER = entity.__DISCOUNT_CUSTOMER;
		this.__DISCOUNT_BONUS = entity.__DISCOUNT_BONUS;
		this.__ICMS_ALIQUOT = entity.__ICMS_ALIQUOT;
		this.__LATITUDE = entity.__LATITUDE;
		this.__LONGITUDE = entity.__LONGITUDE;
		this.__PRICE_LIST_ID = entity.__PRICE_LIST_ID;
		this.__TYPE_ENTITY = entity.__TYPE_ENTITY;
		this.__REASON_REFUSAL_ID = entity.__REASON_REFUSAL_ID;
		this.__SHIPPING_TYPE = entity.__SHIPPING_TYPE;
		this.__SHIPPING_VALUE = entity.__SHIPPING_VALUE;
		this.__ADDRESS_BILLING = entity.__ADDRESS_BILLING;
		this.__ADDRESS_DELIVERY = entity.__ADDRESS_DELIVERY;
		this.__CENTER_DESCRIPTION = entity.__CENTER_DESCRIPTION;
		this.__CARRIER_NAME = entity.__CARRIER_NAME;
		this.__CARRIER_CITY = entity.__CARRIER_CITY;
		this.__REDISPATCHING_NAME = entity.__REDISPATCHING_NAME;
		this.__REDISPATCHING_NAME_2 = entity.__REDISPATCHING_NAME_2;
		this.__ORDER_ID_REF = entity.__ORDER_ID_REF;
		this.__PARTNER_TYPE = entity.__PARTNER_TYPE;
		this.__PERIOD = entity.__PERIOD;
		this.__FIELD_AUX_1 = entity.__FIELD_AUX_1;
		this.__FIELD_AUX_2 = entity.__FIELD_AUX_2;
		this.__HIERARCHY = entity.__HIERARCHY;
		this.__TYPE_SYNC = entity.__TYPE_SYNC;
		this.__VALUE_AUX_1 = entity.__VALUE_AUX_1;
		this.__VALUE_AUX_2 = entity.__VALUE_AUX_2;
		this.__VALUE_AUX_3 = entity.__VALUE_AUX_3;
		this.__PARTNER_CHILDREN_ID = entity.__PARTNER_CHILDREN_ID;
	}


	/// <summary>
	/// Copies the lifecycle flags (new, dirty, deleted) and the pending and replay bookkeeping from
	/// entity. Together with CopyAll this gives a complete copy, which Refresh, Bind and Merge rely
	/// on. The surrogate key is read through the SurrogateKey property rather than the backing
	/// field.
	/// </summary>
	public void CopyFlags(WELRANO_ORDER entity)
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
		this.__surrogateKey = entity.SurrogateKey;
		this.__replayCounter = entity.__replayCounter;
		this.__disableSubmit = entity.__disableSubmit;
		this.__cvpOperationLength = entity.__cvpOperationLength;
		this.__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
	}
	/// <summary>
	/// Registers the CallbackHandler for midlevel lifecycle management with the
	/// class WELRANO_ORDER. If a CallbackHandler is not registered, a default CallbackHandler
	/// implementation will be provided.
	/// </summary>
	/// <param name="handler">
	/// The <see cref="ICallbackHandler"/> to be registered
	/// </param>
	public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler) {
		// Replaces any handler registered earlier. Passing null makes the next GetCallbackHandler
		// call install a fresh DefaultCallbackHandler.
		_callbackHandler = handler;
	}

	/// <summary>
	/// Returns the registered CallbackHandler. If one is not registered, a default one is assigned
	/// and returned.
	/// </summary>
	/// <returns>
	/// The <see cref="ICallbackHandler"/> to be registered
	/// </returns>
	public static Sybase.Persistence.ICallbackHandler GetCallbackHandler() {
		// Lazy default: the first call made with no registered handler stores a
		// DefaultCallbackHandler through RegisterCallbackHandler, and later calls return that same
		// object.
		if (_callbackHandler == null) { 
			RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
		}
		return _callbackHandler;
	}
	/***
	 * <summary>
	 * Refreshes the attribute values of this instance to their current value in the database. 
	 * No action is taken for new instances or when the MobileBusinessObject class is associated with OnDemand 
	 * Synchronization.
	 * </summary>
	 ***/
	public void Refresh() {
		// refresh is inapplicable for new instances
		if (this._isNew || __isOsEntity) return; 
		// Load throws ObjectNotFoundException when no row has this key, so Refresh fails for a row
		// deleted since this instance was read. Load goes through Find, which prefers the pending
		// row, so local uncommitted changes win over the committed ones.
		WELRANO_ORDER entity = WELRANO_ORDER.Load(_pk());
		this.CopyAll(entity);
		this.CopyFlags(entity);
		// A pending instance gets no original-state snapshot and is marked invalid. A committed
		// one gets a copy of its freshly loaded values, which is the same rule Bind applies.
		if (this.IsPending) {
			this.SetOriginalState(null);
			__originalStateValid = false;
		}
		else {
			// A separate instance is needed so that later edits to this object do not change the
			// stored original state.
			WELRANO_ORDER instance = new WELRANO_ORDER();
			instance.CopyAll(this);
			instance.CopyFlags(this);
			this.SetOriginalState(instance);
		}
		// Whatever flags CopyFlags copied over, the refreshed instance ends up clean and treated
		// as persisted.
		this._isNew = false;
		this._isDirty = false;
	} 

	/// <summary><class>WELRANO_ORDER</class>
	/// Finds an instance of the class WELRANO_ORDER if it exists in the database 
	/// with the specified value of the key id
	/// </summary>
	/// <param name="id">column DC</param>
	private static WELRANO_ORDER _find(System.Int64 id, string sql, bool findOs, bool findNonPending) {
		// The read connection is released in the finally block, on both the normal path and the
		// exception path.
		Sybase.Persistence.ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
		System.Data.IDataReader reader = null;
		int num_rows = 0;
		try {
			WELRANO_ORDER instance = null;
			using (System.Data.IDbCommand sqlCommand = CommandUtil.CreateCommand(conn,sql)) {
				// The key goes into the only ? placeholder in sql, the condition on the key
				// column, under the parameter name surrogateKey.
				CommandUtil.SetLong(conn.GetConnectionProfile(),sqlCommand,"surrogateKey",id);
				using (reader = sqlCommand.ExecuteReader())
				{
					Sybase.Persistence.ConnectionProfile profile = conn.GetConnectionProfile();
					// Rows arrive in ascending order of the pending column, so a committed (false)
					// row comes before a pending one. Example with one committed row and one
					// pending row: when findNonPending is false, the committed row is bound, the
					// loop continues, then the pending row is bound and the loop breaks, so the
					// pending row is returned. When findNonPending is true, the loop breaks on the
					// committed row.
					while (ReaderUtil.Read(profile,reader))
					{
						instance = new WELRANO_ORDER();
						instance.Bind(profile,reader);
						num_rows++;

						// Marks the instance as coming from the OnDemand table and clears its
						// pending flag. This happens before the pending checks below, so those
						// checks see the cleared flag.
						if (findOs) { // find only entities from OnDemandTable
							instance.__isOsEntity = true;
							instance.__pending = false;
						}
						if (!findNonPending) { // prefers the pending entity, else keeps the last one read
							if (instance.IsPending) {
								break;
							}
						} else { // wants non-pending entity
							if (instance.IsPending) {
								// A pending row is dropped, so a key that has only pending rows
								// makes _find return null in this mode.
								instance = null;
							} else {
								break;
							}
						}
					}
					// The number of rows read is passed to Close along with the reader.
					if (reader != null)
						ReaderUtil.Close(profile, reader, num_rows);
					if (sqlCommand != null)
						sqlCommand.Dispose();
				}
			}
			// Null when no row matched the key, or when every row found was pending and a
			// non-pending row was asked for.
			return instance;
		}
		catch (System.Data.DataException se)
		{
			// Only DataException is wrapped, as PersistenceException code 21012 with the original
			// as inner exception; other exceptions propagate unchanged.
			throw new Sybase.Persistence.PersistenceException(21012, se.ToString(), se);
		}
		finally
		{
			CYVANIXDB.ReleaseDBConnection();
		}
	} // end _find()

	/// <summary>
	/// Returns the instance of the class WELRANO_ORDER with the specified key,
	/// preferring the pending row when one exists.
	/// </summary>
	///
	public static WELRANO_ORDER Find(
		System.Int64 id
	)
	{
		// Trace messages are built only when API tracing is enabled, so a normal call pays nothing
		// for the string concatenation.
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER CYVANIX.WELRANO_ORDER -- find(long id) with parameters [" + id.ToString() + "]");
		// Reads the main table with findOs false and findNonPending false, so a pending row is
		// preferred and the committed row is the fallback.
		WELRANO_ORDER _applicationFindResult = _find(
				id, @"select ""a"",""b"",""c"",""d"",""e"",""f"",""g"",""h"",""i"",""j"",""l"",""m"",""n"",""o"",""p"",""q"",""r"",""s"",""t"",""u"",""v"",""w"",""x"",""y"",""z"",""ba"",""bb"",""bc"",""bd"",""be"",""bf"",""bg"",""bh"",""bi"",""bj"",""bl"",""bm"",""bn"",""bo"",""bp"",""bq"",""br"",""bs"",""bt"",""bu"",""bv"",""bw"",""bx"",""by"",""bz"",""ca"",""cb"",""cc"",""cd"",""ce"",""cf"",""cg"",""ch"",""ci"",""cj"",""cl"",""cm"",""cn"",""co"",""cp"",""cq"",""cr"",""cs"",""ct"",""cu"",""cv"",""cw"",""cx"",""cy"",""cz"",""da"",""db"",""pending"",""_pc"",""_rp"",""_rf"",""dc"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"" from cyvanix_1_5_0_0_welrano_order where ""dc""=? order by ""pending""",
				false,false);
		if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER CYVANIX.WELRANO_ORDER -- find(long id) with parameters [" + id.ToString() + "] with result [" + _applicationFindResult + "]");
		return _applicationFindResult;
	}

	/// <summary> 
	/// Finds the OnDemand instance of the class WELRANO_ORDER with the specified key from the OnDemand 
	/// maintained table.
	/// </summary>
	private static WELRANO_ORDER Find_os(
		System.Int64 id
	)
	{
		// Same select as Find but against the _os table, with findOs true, so every row returned
		// is flagged as an OnDemand entity and not pending.
		return _find(
				id,
				@"select ""a"",""b"",""c"",""d"",""e"",""f"",""g"",""h"",""i"",""j"",""l"",""m"",""n"",""o"",""p"",""q"",""r"",""s"",""t"",""u"",""v"",""w"",""x"",""y"",""z"",""ba"",""bb"",""bc"",""bd"",""be"",""bf"",""bg"",""bh"",""bi"",""bj"",""bl"",""bm"",""bn"",""bo"",""bp"",""bq"",""br"",""bs"",""bt"",""bu"",""bv"",""bw"",""bx"",""by"",""bz"",""ca"",""cb"",""cc"",""cd"",""ce"",""cf"",""cg"",""ch"",""ci"",""cj"",""cl"",""cm"",""cn"",""co"",""cp"",""cq"",""cr"",""cs"",""ct"",""cu"",""cv"",""cw"",""cx"",""cy"",""cz"",""da"",""db"",""pending"",""_pc"",""_rp"",""_rf"",""dc"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"" from cyvanix_1_5_0_0_welrano_order_os where ""dc""=? order by ""pending""",
				true,false);
	}

	/// <summary> 	
	/// Obtains the non-pending (committed) state of the instance with the specified key
	/// from the database.
	/// </summary>
	/// <returns>
	/// The committed instance, or null if there is none.
	/// </returns>
	private static WELRANO_ORDER GetDownloadState(
		System.Int64 id
	)
	{
		// Same table as Find, but findNonPending is true, so the committed row is returned, or
		// null if the key has only pending rows.
		return _find( id,
				@"select ""a"",""b"",""c"",""d"",""e"",""f"",""g"",""h"",""i"",""j"",""l"",""m"",""n"",""o"",""p"",""q"",""r"",""s"",""t"",""u"",""v"",""w"",""x"",""y"",""z"",""ba"",""bb"",""bc"",""bd"",""be"",""bf"",""bg"",""bh"",""bi"",""bj"",""bl"",""bm"",""bn"",""bo"",""bp"",""bq"",""br"",""bs"",""bt"",""bu"",""bv"",""bw"",""bx"",""by"",""bz"",""ca"",""cb"",""cc"",""cd"",""ce"",""cf"",""cg"",""ch"",""ci"",""cj"",""cl"",""cm"",""cn"",""co"",""cp"",""cq"",""cr"",""cs"",""ct"",""cu"",""cv"",""cw"",""cx"",""cy"",""cz"",""da"",""db"",""pending"",""_pc"",""_rp"",""_rf"",""dc"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"" from cyvanix_1_5_0_0_welrano_order where ""dc""=? order by ""pending""",
				false,true);
	}
	/// <summary> 	
	/// Obtains the non-pending (committed) state of the instance with the specified key
	/// from the database.
	/// </summary>
	/// <returns>
	/// The committed instance, or null if there is none.
	/// </returns>
	private static WELRANO_ORDER GetDownloadState(
		System.Nullable<System.Int64> _id
	)
	{
		// A null _id throws InvalidOperationException from Value before any database access.
		System.Nullable<System.Int64> id = (System.Nullable<System.Int64>) _id;
		return GetDownloadState(id.Value);
	}
	public WELRANO_ORDER DownloadState {
		get {
			// Queries the database on every read of the property; nothing is cached. Uses this
			// instance's key and returns null when no committed row exists.
			return GetDownloadState(_pk());
		}
	}
	/// <summary>
	/// <para>
	/// Initializes this instance with values from the specified <code>IDataReader</code>.
	/// </para>
	/// </summary>
	/// <param name="rs">The <code>IDataReader</code> with which to initialize the instance</param>
	/// <exception cref="System.Data.DataException">If processing the <code>IDataReader</code> results in an error</exception>
	protected override void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs)
	{
		// Values are read by ordinal 0 through 85, in the same order as the column lists in the
		// selects used by Find, Find_os and GetDownloadState. Any change to those lists has to
		// keep this ordering. Date columns are read as nullable, decimal columns as non-nullable,
		// and TYPE_SYNC uses its own string reader.
		this.__CUSTOMER_ID = (System.String)ReaderUtil.GetString( profile, rs, "CUSTOMER_ID", 0 );
		this.__CUSTOMER_NAME = (System.String)ReaderUtil.GetString( profile, rs, "CUSTOMER_NAME", 1 );
		this.__ORDER_ID = (System.String)ReaderUtil.GetString( profile, rs, "ORDER_ID", 2 );
		this.__DATE_CREATION = (System.Nullable<System.DateTime>)ReaderUtil.GetNullableDate( profile, rs, "DATE_CREATION", 3 );
		this.__TYPE_DOCUMENT = (System.String)ReaderUtil.GetString( profile, rs, "TYPE_DOCUMENT", 4 );
		this.__SALES_ORGANIZATION_ID = (System.String)ReaderUtil.GetString( profile, rs, "SALES_ORGANIZATION_ID", 5 );
		this.__DISTRIBUTION_CHANNEL_ID = (System.String)ReaderUtil.GetString( profile, rs, "DISTRIBUTION_CHANNEL_ID", 6 );
		this.__BUSINESS_SECTOR_ID = (System.String)ReaderUtil.GetString( profile, rs, "BUSINESS_SECTOR_ID", 7 );
		this.__VALUE_TOTAL = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "VALUE_TOTAL", 8 );
		this.__DATE_ESTIMATE_BILLING = (System.Nullable<System.DateTime>)ReaderUtil.GetNullableDate( profile, rs, "DATE_ESTIMATE_BILLING", 9 );
		this.__PAYMENT_CONDITION_ID = (System.String)ReaderUtil.GetString( profile, rs, "PAYMENT_CONDITION_ID", 10 );
		this.__SHIPPING = (System.String)ReaderUtil.GetString( profile, rs, "SHIPPING", 11 );
		this.__CENTER_SUPPLIER_ID = (System.String)ReaderUtil.GetString( profile, rs, "CENTER_SUPPLIER_ID", 12 );
		this.__STATUS_SYNC = (System.String)ReaderUtil.GetString( profile, rs, "STATUS_SYNC", 13 );
		this.__QUANTITY_PURCHASED = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "QUANTITY_PURCHASED", 14 );
		this.__ORDER_INTERNAL_NUMBER = (System.String)ReaderUtil.GetString( profile, rs, "ORDER_INTERNAL_NUMBER", 15 );
		this.__PARTNER_ID = (System.String)ReaderUtil.GetString( profile, rs, "PARTNER_ID", 16 );
		this.__CUSTOMER_RECEIVER_ID = (System.String)ReaderUtil.GetString( profile, rs, "CUSTOMER_RECEIVER_ID", 17 );
		this.__MOBILE_ID = (System.String)ReaderUtil.GetString( profile, rs, "MOBILE_ID", 18 );
		this.__STATUS_ORDER = (System.String)ReaderUtil.GetString( profile, rs, "STATUS_ORDER", 19 );
		this.__STATUS_ORDER_DESC = (System.String)ReaderUtil.GetString( profile, rs, "STATUS_ORDER_DESC", 20 );
		this.__STATUS_BILLING = (System.String)ReaderUtil.GetString( profile, rs, "STATUS_BILLING", 21 );
		this.__STATUS_BILLING_DESC = (System.String)ReaderUtil.GetString( profile, rs, "STATUS_BILLING_DESC", 22 );
		this.__STATUS_ORDER_COLOR_HEX = (System.String)ReaderUtil.GetString( profile, rs, "STATUS_ORDER_COLOR_HEX", 23 );
		this.__STATUS_BILLING_COLOR_HEX = (System.String)ReaderUtil.GetString( profile, rs, "STATUS_BILLING_COLOR_HEX", 24 );
		this.__IPI_ALIQUOT = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "IPI_ALIQUOT", 25 );
		this.__IPI_VALUE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "IPI_VALUE", 26 );
		this.__ST_ALIQUOT = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "ST_ALIQUOT", 27 );
		this.__ST_BASE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "ST_BASE", 28 );
		this.__ST_VALUE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "ST_VALUE", 29 );
		this.__REDUCTION_VALUE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "REDUCTION_VALUE", 30 );
		this.__ICMS_BASE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "ICMS_BASE", 31 );
		this.__ICMS_VALUE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "ICMS_VALUE", 32 );
		this.__PIS_ALIQUOT = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "PIS_ALIQUOT", 33 );
		this.__COFINS_ALIQUOT = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "COFINS_ALIQUOT", 34 );
		this.__CREATED_BY = (System.String)ReaderUtil.GetString( profile, rs, "CREATED_BY", 35 );
		this.__REASON_REFUSAL = (System.String)ReaderUtil.GetString( profile, rs, "REASON_REFUSAL", 36 );
		this.__CUBAGE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "CUBAGE", 37 );
		this.__VOLUME = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "VOLUME", 38 );
		this.__COMISSION = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "COMISSION", 39 );
		this.__RECOMPENSE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "RECOMPENSE", 40 );
		this.__PIS_VALUE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "PIS_VALUE", 41 );
		this.__COFINS_VALUE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "COFINS_VALUE", 42 );
		this.__TYPE_ORDER = (System.String)ReaderUtil.GetString( profile, rs, "TYPE_ORDER", 43 );
		this.__VALUE_NET = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "VALUE_NET", 44 );
		this.__DISCOUNT_PRICE_LIST = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "DISCOUNT_PRICE_LIST", 45 );
		this.__DISCOUNT_PAY_COND = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "DISCOUNT_PAY_COND", 46 );
		this.__DISCOUNT_PRICE_GROUP = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "DISCOUNT_PRICE_GROUP", 47 );
		this.__DISCOUNT_FREE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "DISCOUNT_FREE", 48 );
		this.__DISCOUNT_CUSTOMER = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "DISCOUNT_CUSTOMER", 49 );
		this.__DISCOUNT_BONUS = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "DISCOUNT_BONUS", 50 );
		this.__ICMS_ALIQUOT = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "ICMS_ALIQUOT", 51 );
		this.__LATITUDE = (System.String)ReaderUtil.GetString( profile, rs, "LATITUDE", 52 );
		this.__LONGITUDE = (System.String)ReaderUtil.GetString( profile, rs, "LONGITUDE", 53 );
		this.__PRICE_LIST_ID = (System.String)ReaderUtil.GetString( profile, rs, "PRICE_LIST_ID", 54 );
		this.__TYPE_ENTITY = (System.String)ReaderUtil.GetString( profile, rs, "TYPE_ENTITY", 55 );
		this.__REASON_REFUSAL_ID = (System.String)ReaderUtil.GetString( profile, rs, "REASON_REFUSAL_ID", 56 );
		this.__SHIPPING_TYPE = (System.String)ReaderUtil.GetString( profile, rs, "SHIPPING_TYPE", 57 );
		this.__SHIPPING_VALUE = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "SHIPPING_VALUE", 58 );
		this.__ADDRESS_BILLING = (System.String)ReaderUtil.GetString( profile, rs, "ADDRESS_BILLING", 59 );
		this.__ADDRESS_DELIVERY = (System.String)ReaderUtil.GetString( profile, rs, "ADDRESS_DELIVERY", 60 );
		this.__CENTER_DESCRIPTION = (System.String)ReaderUtil.GetString( profile, rs, "CENTER_DESCRIPTION", 61 );
		this.__CARRIER_NAME = (System.String)ReaderUtil.GetString( profile, rs, "CARRIER_NAME", 62 );
		this.__CARRIER_CITY = (System.String)ReaderUtil.GetString( profile, rs, "CARRIER_CITY", 63 );
		this.__REDISPATCHING_NAME = (System.String)ReaderUtil.GetString( profile, rs, "REDISPATCHING_NAME", 64 );
		this.__REDISPATCHING_NAME_2 = (System.String)ReaderUtil.GetString( profile, rs, "REDISPATCHING_NAME_2", 65 );
		this.__ORDER_ID_REF = (System.String)ReaderUtil.GetString( profile, rs, "ORDER_ID_REF", 66 );
		this.__PARTNER_TYPE = (System.String)ReaderUtil.GetString( profile, rs, "PARTNER_TYPE", 67 );
		this.__PERIOD = (System.Nullable<System.DateTime>)ReaderUtil.GetNullableDate( profile, rs, "PERIOD", 68 );
		this.__FIELD_AUX_1 = (System.String)ReaderUtil.GetString( profile, rs, "FIELD_AUX_1", 69 );
		this.__FIELD_AUX_2 = (System.String)ReaderUtil.GetString( profile, rs, "FIELD_AUX_2", 70 );
		this.__HIERARCHY = (System.String)ReaderUtil.GetString( profile, rs, "HIERARCHY", 71 );
		this.__TYPE_SYNC = (System.String)ReaderUtil.GetNullableStringUL( profile, rs, "TYPE_SYNC", 72 );
		this.__VALUE_AUX_1 = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "VALUE_AUX_1", 73 );
		this.__VALUE_AUX_2 = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "VALUE_AUX_2", 74 );
		this.__VALUE_AUX_3 = (System.Decimal)ReaderUtil.GetDecimal( profile, rs, "VALUE_AUX_3", 75 );
		this.__PARTNER_CHILDREN_ID = (System.String)ReaderUtil.GetString( profile, rs, "PARTNER_CHILDREN_ID", 76 );
		// The attribute columns are followed by the pending flag, the pending-change marker, the
		// replay and submit bookkeeping, the surrogate key and the two operation lengths, at
		// ordinals 77 to 85.
		this.__pending = (System.Boolean)ReaderUtil.GetBoolean( profile, rs, "pending", 77 );
		this.__pendingChange = (System.Char)ReaderUtil.GetChar( profile, rs, "pendingChange", 78 );
		this.__replayPending = (System.Int64)ReaderUtil.GetLong( profile, rs, "replayPending", 79 );
		this.__replayFailure = (System.Int64)ReaderUtil.GetLong( profile, rs, "replayFailure", 80 );
		this.__surrogateKey = (System.Int64)ReaderUtil.GetLong( profile, rs, "surrogateKey", 81 );
		this.__replayCounter = (System.Int64)ReaderUtil.GetLong( profile, rs, "replayCounter", 82 );
		this.__disableSubmit = (System.Boolean)ReaderUtil.GetBoolean( profile, rs, "disableSubmit", 83 );
		this.__cvpOperationLength = (System.Int64)ReaderUtil.GetLong( profile, rs, "cvpOperationLength", 84 );
		this.__cvpOperationLobsLength = (System.Int64)ReaderUtil.GetLong( profile, rs, "cvpOperationLobsLength", 85 );
		// A freshly bound instance is treated as already stored and unmodified, so an immediate
		// Save writes nothing.
		_isNew = false;
		_isDirty = false;
		// Pending rows get no original-state snapshot and are marked invalid. Committed rows get a
		// separate copy of their values as the original state.
		if (this.IsPending) {
			this.SetOriginalState(null);
			__originalStateValid = false;
		}
		else {
			WELRANO_ORDER instance = new WELRANO_ORDER();
			instance.CopyAll(this);
			instance.CopyFlags(this);
			this.SetOriginalState(instance);
		}
	}
	/// <summary>
	/// Loads the instance of <code>WELRANO_ORDER</code> with the
	/// specified identifier.
	/// </summary>
	///
	public static WELRANO_ORDER Load( 
		System.Int64 id
	)
	{
		// Turns Find's null result into ObjectNotFoundException code 22400, so callers of Load
		// never receive null.
		WELRANO_ORDER instance = Find(id);
		if ( instance == null )
			throw new Sybase.Persistence.ObjectNotFoundException(22400);
		return instance;
	}

	/// <summary>
	/// Finds the instance of <code>WELRANO_ORDER</code> with the
	/// specified identifier.
	/// </summary>
	///
	public static WELRANO_ORDER Find( 
		System.Nullable<System.Int64> _id
	)
	{
		// A null _id throws InvalidOperationException from Value instead of returning null.
		System.Nullable<System.Int64> id = (System.Nullable<System.Int64>) _id;
		return Find(id.Value);
	}
	/// <summary>
	/// Finds the OnDemand instance of <code>WELRANO_ORDER</code> with the
	/// specified identifier
	/// </summary>
	private static WELRANO_ORDER Find_os( 
		System.Nullable<System.Int64> _id
	)
	{
		// A null _id throws InvalidOperationException from Value before the OnDemand lookup runs.
		System.Nullable<System.Int64> id = (System.Nullable<System.Int64>) _id;
		return Find_os(id.Value);
	}
	/// <summary>
	/// Loads the instance of <code>WELRANO_ORDER</code> with the
	/// specified identifier.
	/// </summary>
	///
	public static WELRANO_ORDER Load( 
		System.Nullable<System.Int64> _id
	)
	{
		// A null _id throws InvalidOperationException from Value, which is distinct from the
		// ObjectNotFoundException thrown for a missing row.
		System.Nullable<System.Int64> id = (System.Nullable<System.Int64>) _id;
		return Load(id.Value);
	}

	/// <summary>
	/// Saves this instance.
	/// </summary>
	/// <remarks>
	/// This API will insert or update the state of this instance into the local database.
	/// </remarks>
	public void Save()
	{
		// _isNew is checked first, so a new instance is created even if it is also dirty. An
		// instance that is neither new nor dirty causes no database write.
		if (this._isNew) 
			Create();
		else if (this._isDirty)
			Update();
	}

	/// <summary>
	/// Saves the supplied entity.
	/// </summary>
	/// <returns>
	/// Returns the saved entity.
	/// </returns>
	public static WELRANO_ORDER Merge( WELRANO_ORDER entity ) 
	{
		// Looks up an existing row by the entity's key, preferring the pending row. A new instance
		// is used only when Find returns null.
		WELRANO_ORDER instance = WELRANO_ORDER.Find( entity._pk() );
		if (instance == null) {
			instance = new WELRANO_ORDER();
		}
		// The flags are copied from entity as well, so the Save below picks Create or Update from
		// entity's _isNew and _isDirty, not from whether Find found a row. For example, if entity
		// has _isNew false and _isDirty true, Update is called even on the freshly constructed
		// instance.
		instance.CopyAll(entity);
		instance.CopyFlags(entity);
		// Save writes only when the copied flags say the instance is new or dirty; otherwise the
		// merged instance is returned without a write.
		instance.Save();
		return instance;
	}
}
}
