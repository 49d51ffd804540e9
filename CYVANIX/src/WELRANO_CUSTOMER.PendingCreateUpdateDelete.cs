/*
 * Writes one customer entity to a local database table in one of two copies, a committed row
 * (pending=0) and a pending row (pending=1), both keyed by the surrogate key in column cj. Create,
 * Update and Delete each take a write connection and release it in finally, and they set the
 * __pending flag before any SQL runs, because that flag picks which of the two rows the statements
 * touch. When working in pending mode, a snapshot of the original values is kept in a separate _os
 * table, which OriginalState loads and caches on first use. CancelPending removes the pending copy
 * and reloads the object, and the static methods cancel or submit every pending customer and then
 * do the same for WELRANO_CUSTOMEROtherOperation.
 */
namespace CYVANIX
{
	using System;
	using System.Data;

	using Sybase.Persistence;
	using Sybase.Collections;
	using com.sybase.afx;
	using com.sybase.afx.db;


	/// <summary>
	/// This class represents the domain object named 'WELRANO_CUSTOMER', including
	/// relationships to other objects and all attributes.
	/// </summary>
	public partial class WELRANO_CUSTOMER : AbstractEntity
	{

		// ==================================================================
		// Internal methods
		// ==================================================================

		internal void Create(bool _pending)
		{
			// The flag is set before the insert so that the row is written with this pending
			// value, and so that GetOriginalState further down looks in the _os table only in
			// pending mode.
			__pending = _pending;
			ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();

			try
			{
				// A key of zero means no key has been given yet, so a new one is made here. A key
				// that is already set is kept, so a pending copy of an existing row gets the same
				// cj value as its committed row.
				if (__surrogateKey == 0)
				{
					__surrogateKey = KeyGenerator.GenerateId();
				}
				// create a new object
				// save the instance
				CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_customer (" +
"\"a\"" +
",\"b\"" +
",\"c\"" +
",\"d\"" +
",\"e\"" +
",\"f\"" +
",\"g\"" +
",\"h\"" +
",\"i\"" +
",\"j\"" +
",\"l\"" +
",\"m\"" +
",\"n\"" +
",\"o\"" +
",\"p\"" +
",\"q\"" +
",\"r\"" +
",\"s\"" +
",\"t\"" +
",\"u\"" +
",\"v\"" +
",\"w\"" +
",\"x\"" +
",\"y\"" +
",\"z\"" +
",\"ba\"" +
",\"bb\"" +
",\"bc\"" +
",\"bd\"" +
",\"be\"" +
",\"bf\"" +
",\"bg\"" +
",\"bh\"" +
",\"bi\"" +
",\"bj\"" +
",\"bl\"" +
",\"bm\"" +
",\"bn\"" +
",\"bo\"" +
",\"bp\"" +
",\"bq\"" +
",\"br\"" +
",\"bs\"" +
",\"bt\"" +
",\"bu\"" +
",\"bv\"" +
",\"bw\"" +
",\"bx\"" +
",\"by\"" +
",\"bz\"" +
",\"ca\"" +
",\"cb\"" +
",\"cc\"" +
",\"cd\"" +
",\"ce\"" +
",\"cf\"" +
",\"cg\"" +
",\"ch\"" +
",\"ci\"" +
",\"pending\"" +
",\"_pc\"" +
",\"_rp\"" +
",\"_rf\"" +
",\"cj\"" +
",\"_rc\"" +
",\"_ds\"" +
",\"cvpOperation_length\"" +
",\"cvpOperationLobs_length\"" +
") values (" +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?)",
this);
				// The insert above writes only the two length columns for the large text fields.
				// For an object that already has a committed row, the text itself is then streamed
				// from the pending=0 row into the new pending=1 row with the same cj.
				String fromSQL;
				String toSQL;
				// New or just-created objects have no committed row to copy from, so this step is
				// skipped for them.
				if (!IsNew && !IsCreated)
				{
					fromSQL ="select cvp_operation_header" +
", cvpOperation_length" +
" from cyvanix_1_5_0_0_welrano_customer where pending=0 and \"cj\" =? ";
					toSQL = "select cvp_operation_header" +
", cvpOperation_length" +
" from cyvanix_1_5_0_0_welrano_customer where pending=1 and \"cj\" =? ";
					CopyBigString(conn, fromSQL, toSQL);
					fromSQL ="select cvp_operation_lobs" +
", cvpOperationLobs_length" +
" from cyvanix_1_5_0_0_welrano_customer where pending=0 and \"cj\" =? ";
					toSQL = "select cvp_operation_lobs" +
", cvpOperationLobs_length" +
" from cyvanix_1_5_0_0_welrano_customer where pending=1 and \"cj\" =? ";
					CopyBigString(conn, fromSQL, toSQL);
				}
				// These flags are reset only after every insert and copy above has worked. A
				// failure partway through leaves them as they were.
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;

				// Save the original state
				if (_pending)
				{
					// The snapshot is loaded before the fields are cleared below. It goes to the
					// _os table with the same 68 columns, which must match the 68 ? markers, so it
					// can later be found again and deleted.
					WELRANO_CUSTOMER orig = GetOriginalState();

					if (orig != null)
					{
						CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_customer_os (" +
"\"a\"" +
",\"b\"" +
",\"c\"" +
",\"d\"" +
",\"e\"" +
",\"f\"" +
",\"g\"" +
",\"h\"" +
",\"i\"" +
",\"j\"" +
",\"l\"" +
",\"m\"" +
",\"n\"" +
",\"o\"" +
",\"p\"" +
",\"q\"" +
",\"r\"" +
",\"s\"" +
",\"t\"" +
",\"u\"" +
",\"v\"" +
",\"w\"" +
",\"x\"" +
",\"y\"" +
",\"z\"" +
",\"ba\"" +
",\"bb\"" +
",\"bc\"" +
",\"bd\"" +
",\"be\"" +
",\"bf\"" +
",\"bg\"" +
",\"bh\"" +
",\"bi\"" +
",\"bj\"" +
",\"bl\"" +
",\"bm\"" +
",\"bn\"" +
",\"bo\"" +
",\"bp\"" +
",\"bq\"" +
",\"br\"" +
",\"bs\"" +
",\"bt\"" +
",\"bu\"" +
",\"bv\"" +
",\"bw\"" +
",\"bx\"" +
",\"by\"" +
",\"bz\"" +
",\"ca\"" +
",\"cb\"" +
",\"cc\"" +
",\"cd\"" +
",\"ce\"" +
",\"cf\"" +
",\"cg\"" +
",\"ch\"" +
",\"ci\"" +
",\"pending\"" +
",\"_pc\"" +
",\"_rp\"" +
",\"_rf\"" +
",\"cj\"" +
",\"_rc\"" +
",\"_ds\"" +
",\"cvpOperation_length\"" +
",\"cvpOperationLobs_length\"" +
") values (" +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?,?,?," +
"?,?,?,?,?,?,?,?)",
orig);
					}
					// The in-memory copies of the large text fields are cleared once the pending
					// row holds them in the database.
					__cvpOperation = null;
					__cvpOperationLobs = null;

				}
				return;
			}
			catch (Sybase.Persistence.PersistenceException)
			{
				// A PersistenceException is rethrown unchanged so it is not wrapped a second time.
				// A DataException is wrapped with code 21012.
				throw;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				// The connection is released on every path, including after a rethrow.
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Streams a large text column from the row chosen by fromSql to the row chosen by toSql.
		/// Both queries bind the same single parameter, this object's SurrogateKey, to their cj = ?
		/// filter, so the copy moves data between the pending=0 and pending=1 rows of one key.
		/// </summary>
		protected void CopyBigString(ConnectionWrapper _conn, String fromSql, String toSql)
		{
			GenericList<String> paramNames = new GenericList<String>();
			GenericList<Object> paramValues = new GenericList<Object>();
			GenericList<String> paramTypes = new GenericList<String>();


			paramNames.Add("surrogateKey");
			paramTypes.Add("long");
			paramValues.Add(SurrogateKey);

			BigString fromBs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, paramTypes, paramValues, paramNames, true);
			BigString toBs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, paramTypes, paramValues, paramNames, true);
			fromBs.OpenForRead();

			// If the source is null, the target is also set to null and nothing is opened for
			// writing.
			if (fromBs.IsNull)
			{
				fromBs.Close();
				toBs.Value = null;
				return;
			}

			long length = fromBs.Length;

			// The target is opened with the full source length up front, and then filled in
			// chunks.
			toBs.OpenForWrite(length);

			while (true)
			{
				// Each read takes up to 51200 characters. For example, a value of 120000
				// characters takes reads of 51200, 51200 and 17600, and the fourth read returns
				// empty, which ends the loop.
				String str = fromBs.Read(51200);
				if ((str == null) || (str.Length == 0))
				{
					break;
				}
				toBs.Write(str);
			}
			fromBs.Close();
			toBs.Close();
		}

		/// <summary>
		/// Does the same as CopyBigString for large binary columns, and each read returns up to
		/// 51200 bytes.
		/// </summary>
		protected void CopyBigBinary(ConnectionWrapper _conn, String fromSql, String toSql)
		{
			GenericList<String> paramNames = new GenericList<String>();
			GenericList<Object> paramValues = new GenericList<Object>();
			GenericList<String> paramTypes = new GenericList<String>();


			paramNames.Add("surrogateKey");
			paramTypes.Add("long");
			paramValues.Add(SurrogateKey);

			BigBinary fromBs = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, paramTypes, paramValues, paramNames);
			BigBinary toBs = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, paramTypes, paramValues, paramNames);
			fromBs.OpenForRead();

			if (fromBs.IsNull)
			{
				fromBs.Close();
				toBs.Value = null;
				return;
			}

			long length = fromBs.Length;

			toBs.OpenForWrite(length);

			while (true)
			{
				byte[] str = fromBs.Read(51200);
				if ((str == null) || (str.Length == 0))
				{
					break;
				}
				toBs.Write(str);
			}
			fromBs.Close();
			toBs.Close();
		}

		/// <summary>
		/// Deletes only the row whose pending flag matches the mode passed in, so Delete(false)
		/// leaves a pending copy in place, and Delete(true) leaves the committed row in place.
		/// </summary>
		internal void Delete(bool _pending)
		{
			__pending = _pending;

			ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// delete this object
				using (IDbCommand SQLStatement = CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_welrano_customer where \"pending\"=? and \"cj\"=?"))
				{
					CommandUtil.SetBoolean(conn.GetConnectionProfile(), SQLStatement, "pending", Pending);
					CommandUtil.SetLong(conn.GetConnectionProfile(), SQLStatement, "surrogateKey", SurrogateKey);

					SQLStatement.ExecuteNonQuery();
					SQLStatement.Dispose();
				}

				// In pending mode the matching original-state row is removed as well.
				// OriginalState may have to load it first from the _os table.
				if (_pending)
				{
					WELRANO_CUSTOMER orig = OriginalState;
					if (orig != null)
					{
						using (IDbCommand SQLStatement2 = CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_welrano_customer_os where \"pending\"=? and \"cj\"=?"))
						{
							CommandUtil.SetBoolean(conn.GetConnectionProfile(), SQLStatement2, "pending", orig.Pending);
							CommandUtil.SetLong(conn.GetConnectionProfile(), SQLStatement2, "surrogateKey", orig.SurrogateKey);

							SQLStatement2.ExecuteNonQuery();
							SQLStatement2.Dispose();
						}
					}
				}
				_isNew = false;
				// _isDeleted is set even when the delete matched no row, because the statement's
				// row count is not checked.
				_isDeleted = true;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public void __update(bool _pending)
		{
			Update(_pending);
		}
		internal void Update(bool _pending)
		{
			// The previous mode is kept so that the row-count check below can tell whether this
			// update is the first one in a new mode.
			bool wasPending = __pending;
			__pending = _pending;

			ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();

			try
			{
				// Starts at 1 so that only a real zero from ExecuteNonQuery can trigger the error
				// below.
				int numRows = 1;

				// The 64 set columns are filled, in order, by the first 64 calls below, and the
				// last two calls fill the where clause. A column added here needs its binding call
				// at the same position.
				using (IDbCommand SQLStatement = CommandUtil.CreateCommand(conn, "update cyvanix_1_5_0_0_welrano_customer " +
"set " +
"\"a\"=?" +
",\"b\"=?" +
",\"c\"=?" +
",\"d\"=?" +
",\"e\"=?" +
",\"f\"=?" +
",\"g\"=?" +
",\"h\"=?" +
",\"i\"=?" +
",\"j\"=?" +
",\"l\"=?" +
",\"m\"=?" +
",\"n\"=?" +
",\"o\"=?" +
",\"p\"=?" +
",\"q\"=?" +
",\"r\"=?" +
",\"s\"=?" +
",\"t\"=?" +
",\"u\"=?" +
",\"v\"=?" +
",\"w\"=?" +
",\"x\"=?" +
",\"y\"=?" +
",\"z\"=?" +
",\"ba\"=?" +
",\"bb\"=?" +
",\"bc\"=?" +
",\"bd\"=?" +
",\"be\"=?" +
",\"bf\"=?" +
",\"bg\"=?" +
",\"bh\"=?" +
",\"bi\"=?" +
",\"bj\"=?" +
",\"bl\"=?" +
",\"bm\"=?" +
",\"bn\"=?" +
",\"bo\"=?" +
",\"bp\"=?" +
",\"bq\"=?" +
",\"br\"=?" +
",\"bs\"=?" +
",\"bt\"=?" +
",\"bu\"=?" +
",\"bv\"=?" +
",\"bw\"=?" +
",\"bx\"=?" +
",\"by\"=?" +
",\"bz\"=?" +
",\"ca\"=?" +
",\"cb\"=?" +
",\"cc\"=?" +
",\"cd\"=?" +
",\"ce\"=?" +
",\"cf\"=?" +
",\"cg\"=?" +
",\"ch\"=?" +
",\"ci\"=?" +
",\"_pc\"=?" +
",\"_rp\"=?" +
",\"_rf\"=?" +
",\"_rc\"=?" +
",\"_ds\"=?" +
" where \"pending\"=? and \"cj\"=?"))
				{
					CommandUtil.SetString(conn.GetConnectionProfile(), SQLStatement, "CUSTOMER_ID", CUSTOMER_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "NAME_COMPANY", NAME_COMPANY);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "CNPJ", CNPJ);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_COUNTRY", ADDRESS_COUNTRY);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_CITY", ADDRESS_CITY);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_ZIP_CODE", ADDRESS_ZIP_CODE);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_REGION_UF", ADDRESS_REGION_UF);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_STREET", ADDRESS_STREET);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_STREET_NUMBER", ADDRESS_STREET_NUMBER);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "GROUP_ID", GROUP_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
					CommandUtil.SetString(conn.GetConnectionProfile(), SQLStatement, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					CommandUtil.SetString(conn.GetConnectionProfile(), SQLStatement, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
					CommandUtil.SetString(conn.GetConnectionProfile(), SQLStatement, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ICMS_TAX_PAY", ICMS_TAX_PAY);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
					CommandUtil.SetString(conn.GetConnectionProfile(), SQLStatement, "PARTNER_ID", PARTNER_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "INDUSTRY_SECTOR", INDUSTRY_SECTOR);
					CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(), SQLStatement, "CREDIT_LIMIT", CREDIT_LIMIT);
					CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(), SQLStatement, "CREDIT_USED", CREDIT_USED);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "LAST_ORDER_ID", LAST_ORDER_ID);
					CommandUtil.SetNullableDate(conn.GetConnectionProfile(), SQLStatement, "LAST_ORDER_DATE", LAST_ORDER_DATE);
					CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(), SQLStatement, "LAST_ORDER_VALUE", LAST_ORDER_VALUE);
					CommandUtil.SetNullableDate(conn.GetConnectionProfile(), SQLStatement, "LAST_INVOICE_DATE", LAST_INVOICE_DATE);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "LAST_INVOICE_ID", LAST_INVOICE_ID);
					CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(), SQLStatement, "LAST_INVOICE_VALUE", LAST_INVOICE_VALUE);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ST_GROUP", ST_GROUP);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "SALES_OFFICE_ID", SALES_OFFICE_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "SALES_REGION_ID", SALES_REGION_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "SALES_GROUP_ID", SALES_GROUP_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "PHONE", PHONE);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "EMAIL_PRINCIPAL", EMAIL_PRINCIPAL);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "GROUP_PRICE_ID", GROUP_PRICE_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "PRICE_LIST_ID", PRICE_LIST_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "STATE_INSCRIPTION", STATE_INSCRIPTION);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_NEIGHBORHOOD", ADDRESS_NEIGHBORHOOD);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_LATITUDE", ADDRESS_LATITUDE);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "ADDRESS_LONGITUDE", ADDRESS_LONGITUDE);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "STATUS", STATUS);
					CommandUtil.SetNullableDecimal(conn.GetConnectionProfile(), SQLStatement, "FINANCIAL_BALANCE", FINANCIAL_BALANCE);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "HEADER_TEXT", HEADER_TEXT);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "STATUS_DESC", STATUS_DESC);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "STATUS_COLOR_HEX", STATUS_COLOR_HEX);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "SALES_TEAM_ID", SALES_TEAM_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "CONTACT_ID", CONTACT_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "EMAIL_XML", EMAIL_XML);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "NAME_BRAND", NAME_BRAND);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "SUFRAMA", SUFRAMA);
					CommandUtil.SetNullableDate(conn.GetConnectionProfile(), SQLStatement, "SUFRAMA_VALIDITY", SUFRAMA_VALIDITY);
					CommandUtil.SetNullableDate(conn.GetConnectionProfile(), SQLStatement, "ST_ESPECIAL_VALIDITY", ST_ESPECIAL_VALIDITY);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "IS_CONTRACT", IS_CONTRACT);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "OBS_COMMERCIAL", OBS_COMMERCIAL);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "MOBILE_ID", MOBILE_ID);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "CONTRACT_LEVEL", CONTRACT_LEVEL);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "PARTNER_RECOMPENSE_FACTOR", PARTNER_RECOMPENSE_FACTOR);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "FIELD_AUX_1", FIELD_AUX_1);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "FIELD_AUX_2", FIELD_AUX_2);
					CommandUtil.SetNullableString(conn.GetConnectionProfile(), SQLStatement, "CLAS_CONTAB", CLAS_CONTAB);
					CommandUtil.SetChar(conn.GetConnectionProfile(), SQLStatement, "pendingChange", PendingChange);
					CommandUtil.SetLong(conn.GetConnectionProfile(), SQLStatement, "replayPending", ReplayPending);
					CommandUtil.SetLong(conn.GetConnectionProfile(), SQLStatement, "replayFailure", ReplayFailure);
					CommandUtil.SetLong(conn.GetConnectionProfile(), SQLStatement, "replayCounter", ReplayCounter);
					CommandUtil.SetBoolean(conn.GetConnectionProfile(), SQLStatement, "disableSubmit", DisableSubmit);
					CommandUtil.SetBoolean(conn.GetConnectionProfile(), SQLStatement, "pending", Pending);
					CommandUtil.SetLong(conn.GetConnectionProfile(), SQLStatement, "surrogateKey", SurrogateKey);
					numRows = SQLStatement.ExecuteNonQuery();
					SQLStatement.Dispose();
				}

				// Zero rows is an error only when the mode did not change. For example, with
				// wasPending=false and _pending=true and no pending row yet, 0 rows are updated
				// and no exception is thrown.
				if ((numRows == 0) && (wasPending == _pending))
				{
					// This exception is not a DataException, so the catch below lets it pass
					// through unwrapped.
					throw new PersistenceException(21020, "Update affected no rows.");
				}

				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Loads the original-state snapshot the first time it is read. Outside pending mode the
		/// result is null, and that null is cached too, so no further lookup is made while the
		/// cached state stays marked valid.
		/// </summary>
		public WELRANO_CUSTOMER OriginalState
		{
			get 
			{
				if (! __originalStateValid)
				{
					SetOriginalState(__pending ? Find_os(_pk()) : null);
				}
				return __originalState; 
			}
		}

		// Accessor method.
		public WELRANO_CUSTOMER GetOriginalState()
		{
			// Uses the same lazy load as OriginalState, so both share one cached value.
			if (! __originalStateValid)
			{
				SetOriginalState(__pending ? Find_os(_pk()) : null);
			}
			return __originalState; 
		}

		/// <summary>
		/// Any value stored here, including null, marks the cache as valid, so this call replaces
		/// whatever the lazy load would otherwise have fetched.
		/// </summary>
		public void SetOriginalState(WELRANO_CUSTOMER orig)
		{
			__originalStateValid = true;
			__originalState = orig;
		}

		/// <summary>
		/// Holds a write connection across the nested Delete and Refresh calls, which acquire and
		/// release their own connections inside it.
		/// </summary>
		public void _cancelPending2(bool forceDeleteChildren)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				if (__pending)
				{
					bool wasDeleted = IsDeleted;
					// Removes the pending row and its snapshot row, and then Refresh reloads the
					// object's fields.
					this.Delete(true);
					try
					{
						this.Refresh();
					}
					catch (ObjectNotFoundException)
					{
						// If no row is found on reload, the object is treated as no longer
						// pending, so the cancel still finishes without throwing.
						__pending = false; // ok to finish cancelPending
					}
					// Delete(true) always sets _isDeleted. The flag is cleared here only when the
					// object was already marked deleted before the cancel.
					if (wasDeleted == true)
					{
						_isDeleted = false;
					}
				}
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}

		}

		public void CancelPending()
		{
			// The trace lines log the key and the state flags before and after the cancel, but
			// only when API tracing is on.
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace
					.Log("Begin WELRANO_CUSTOMER -- void cancelPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_CUSTOMER -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
			_cancelPending2(true);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace
					.Log("End WELRANO_CUSTOMER -- void cancelPending() [surrogateKey=" + _pk() + "]", "End WELRANO_CUSTOMER -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
		}

		/// <summary>
		/// All customers are cancelled under one write connection, and then pending operations of
		/// WELRANO_CUSTOMEROtherOperation are cancelled as well.
		/// </summary>
		public static void CancelPendingOperations()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				foreach (WELRANO_CUSTOMER _bo in GetPendingObjects())
				{
					_bo.CancelPending();
				}
				WELRANO_CUSTOMEROtherOperation.CancelPendingOperations();
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}

		}

		public static void SubmitPendingOperations()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				ObjectList _objs = new ObjectList();
				ObjectList _tmpObjs = new ObjectList();
				// Gathers the pending objects into _tmpObjs through FillAndCheckPendingObjects
				// before anything is submitted.
				CYVANIXDB.FillAndCheckPendingObjects(_tmpObjs, GetPendingObjects());
				// Copies the list in reverse. For example, [A, B, C] becomes [C, B, A], and that
				// reversed list is what gets submitted.
				for (int i = _tmpObjs.Count - 1; i >= 0; i--)
				{
					_objs.Add(_tmpObjs[i]);
				}
				DatabaseBase.SubmitPendingOperationsList(_objs);
				// Customer objects are submitted first, and then pending operations of
				// WELRANO_CUSTOMEROtherOperation, all under the same connection.
				WELRANO_CUSTOMEROtherOperation.SubmitPendingOperations();
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}

		}
	}
}
