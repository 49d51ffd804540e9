/*
 * Stores and removes WELRANO_ORDER rows in the local table cyvanix_1_5_0_0_welrano_order and its
 * companion cyvanix_1_5_0_0_welrano_order_os. Create and Delete each take a write connection from
 * CYVANIXDB and hand it back in a finally block. CreateBySQL binds every field of one object into
 * a given insert statement, and Create uses it for both tables. CopyBigString and CopyBigBinary
 * stream a large column from the row with pending=0 to the row with pending=1 that shares the same
 * surrogate key, so a pending row keeps the large values of its committed row.
 */
using System.Data;
using com.sybase.afx.db;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX {
    public partial class WELRANO_ORDER : AbstractEntity, IMobileBusinessObject {

		/// <summary>
		/// Copies one large text column between two rows, using fromSql as the source and toSql as
		/// the target. Both queries must have a single "?" for "dc", and only SurrogateKey is bound
		/// to it, so source and target are always rows of this same object that differ only in
		/// their where clauses. The _conn argument is not used here, because each ULBigStringImpl
		/// works through the lock manager from CYVANIXDB.
		/// </summary>
		protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql) {

			// These three lists are read in parallel, so item i of names, types and values must
			// describe the same key. Here each list holds one entry.
			GenericList<string> foreignKeyNames = new GenericList<string>();
			GenericList<object> foreignKeyValues = new GenericList<object>();
			GenericList<string> foreignKeyTypes = new GenericList<string>();
			// prepare new list for foreign key values - remainIndex, remainScale
			// for each of the foreign keys add ClassName and Value into list
			foreignKeyNames.Add("surrogateKey"); foreignKeyTypes.Add("long"); foreignKeyValues.Add(SurrogateKey);
			// The target is set up exactly like the source and differs only in its SQL, so its key
			// binding is the same surrogate key.
			BigString fromLob = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null /*parent*/, fromSql,
				foreignKeyTypes, foreignKeyValues, foreignKeyNames, true /*readonly*/);
			BigString toLob = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null /*parent*/, toSql,
				foreignKeyTypes, foreignKeyValues, foreignKeyNames, true /*readonly*/);

			fromLob.OpenForRead();
			// A null source gives a null target instead of an empty one. The source is closed
			// before returning because the early return skips the Close calls at the end.
			if (fromLob.IsNull) {
				fromLob.Close();
				toLob.Value = null;
				return;
			}
			long length = fromLob.Length; // can not call .Length inside .OpenForWrite()
			// The target is opened with the full source length, so it is sized before any chunk is
			// written.
			toLob.OpenForWrite(length);
			// Copies in chunks of up to 51200 characters until a read gives null or empty. For
			// example, a 120000-character value is read as 51200, 51200 and 17600 characters, and
			// the fourth read ends the loop after three writes.
			while (true) {
				string blob = fromLob.Read(51200L);
				if (blob == null || blob.Length == 0) {
					break;
				}
				toLob.Write(blob);
			}
			// The source is closed before the target. If Read or Write throws, neither Close runs,
			// because no try/finally wraps them.
			fromLob.Close();
			toLob.Close();
		}


		/// <summary>
		/// Works like CopyBigString but for a binary column, using ULBigBinaryImpl and byte chunks.
		/// The constructors here take no readonly flag, unlike the string version.
		/// </summary>
		protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql) {

			GenericList<string> foreignKeyNames = new GenericList<string>();
			GenericList<object> foreignKeyValues = new GenericList<object>();
			GenericList<string> foreignKeyTypes = new GenericList<string>();
			// prepare new list for foreign key values - remainIndex, remainScale
			// for each of the foreign keys add ClassName and Value into list
			foreignKeyNames.Add("surrogateKey"); foreignKeyTypes.Add("long"); foreignKeyValues.Add(SurrogateKey);
			BigBinary fromLob = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null /*parent*/, fromSql,
				foreignKeyTypes, foreignKeyValues, foreignKeyNames);
			BigBinary toLob = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null /*parent*/, toSql,
				foreignKeyTypes, foreignKeyValues, foreignKeyNames);

			fromLob.OpenForRead();
			// A null source sets the target to null rather than to an empty byte array, and
			// returns early after closing the source.
			if (fromLob.IsNull) {
				fromLob.Close();
				toLob.Value = null;
				return;
			}
			long length = fromLob.Length; // can not call .Length inside .OpenForWrite()
			toLob.OpenForWrite(length);
			// Copies in chunks of up to 51200 bytes. A null or zero-length array ends the copy, so
			// a 51200-byte value needs one write and a second read that comes back empty.
			while (true) {
				byte[] blob = fromLob.Read(51200L);
				if (blob == null || blob.Length == 0) {
					break;
				}
				toLob.Write(blob);
			}
			fromLob.Close();
			toLob.Close();
		}

		/// <summary>
		/// Inserts this object as a row, and when _pending is true also inserts its original-state
		/// row. __pending is set before any SQL runs, so the Pending value written by CreateBySQL
		/// reflects this call.
		/// </summary>
		internal void Create(bool _pending) {
			__pending = _pending;
			// The connection is released in finally, so every path gives it back, including the
			// rethrow paths.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				// A surrogate key of zero means none has been assigned yet. A fresh id is
				// generated before the insert because the key is stored in column "dc" and is used
				// later to find the row.
				if(__surrogateKey == 0) {
					__surrogateKey = KeyGenerator.GenerateId();
				}
				// insert into database
												CreateBySQL(_conn,
				"insert cyvanix_1_5_0_0_welrano_order (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\",\"bz\",\"ca\",\"cb\",\"cc\",\"cd\",\"ce\",\"cf\",\"cg\",\"ch\",\"ci\",\"cj\",\"cl\",\"cm\",\"cn\",\"co\",\"cp\",\"cq\",\"cr\",\"cs\",\"ct\",\"cu\",\"cv\",\"cw\",\"cx\",\"cy\",\"cz\",\"da\",\"db\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"dc\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);
				// Runs only for an object that is neither new nor already created. It fills the
				// big-string columns of the pending=1 row from the pending=0 row with the same
				// "dc". The copy comes after the insert above so that the target row already
				// exists.
				if((IsNew == false) && (IsCreated == false)) {
								string fromSql = null; // used for master copy
								string toSql = null;   // used for delta copy
								// for all BigString/BigBinary attributes copy blobs over from delta/master to other
								// do BigString/BigBinary attribute cvpOperation
								fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_order where pending=0 and \"dc\" =? ";
								// The source and target queries differ only in their pending
								// filter, 0 versus 1. Each selects the large column together with
								// its length column.
								toSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_order where pending=1 and \"dc\" =? ";
								CopyBigString(_conn, fromSql, toSql);
								// do BigString/BigBinary attribute cvpOperationLobs
								fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_order where pending=0 and \"dc\" =? ";
								toSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_order where pending=1 and \"dc\" =? ";
								CopyBigString(_conn, fromSql, toSql);
				}
				// These flags are reset only after the insert and any copies succeed. If an
				// exception is thrown, the object keeps its earlier new, deleted and dirty state.
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				if (_pending) {
					// The original state is written to the _os table with the same column list and
					// bindings as the main row. Nothing is written when there is no original
					// state.
					WELRANO_ORDER original = GetOriginalState();
					if (original != null) {
					CreateBySQL(_conn,
					"insert cyvanix_1_5_0_0_welrano_order_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\",\"bz\",\"ca\",\"cb\",\"cc\",\"cd\",\"ce\",\"cf\",\"cg\",\"ch\",\"ci\",\"cj\",\"cl\",\"cm\",\"cn\",\"co\",\"cp\",\"cq\",\"cr\",\"cs\",\"ct\",\"cu\",\"cv\",\"cw\",\"cx\",\"cy\",\"cz\",\"da\",\"db\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"dc\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", original);
					}
					// Both large values held in memory are cleared after a pending create. This
					// happens whether or not an original state was found.
					__cvpOperation = null;
					__cvpOperationLobs = null;
				}
			} catch (PersistenceException) {
				// A PersistenceException that is already raised passes through unchanged, so only
				// a DataException is wrapped.
				throw;
			} catch (DataException de) {
				// Wraps a DataException into a PersistenceException with code 21012 and the
				// exception text, and keeps the DataException as the inner exception.
				throw new PersistenceException(21012, de.ToString(), de);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Deletes the row that matches this object's pending flag and surrogate key. When _pending
		/// is true, it also deletes the matching original-state row from the _os table.
		/// </summary>
		internal void Delete(bool _pending) {
			__pending = _pending;
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn,
					"delete cyvanix_1_5_0_0_welrano_order where \"pending\"=? and \"dc\"=?")) {
							CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "pending", Pending);
							CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "surrogateKey", SurrogateKey);
					_cmd.ExecuteNonQuery();
					_cmd.Dispose();
				}
				if (_pending) {
					// Uses the OriginalState property here, where Create calls GetOriginalState().
					// The _os row is found by the original's own Pending and SurrogateKey, not by
					// this object's values.
					WELRANO_ORDER original = OriginalState;
					if (original != null) {
						using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn,
							"delete cyvanix_1_5_0_0_welrano_order_os where \"pending\"=? and \"dc\"=?")) {
								CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "pending", original.Pending);
								CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "surrogateKey", original.SurrogateKey);
							_cmd.ExecuteNonQuery();
							_cmd.Dispose();
						}
					}
				}
				// Marks the object as deleted only after both deletes succeed. Unlike Create, this
				// method has no separate catch for PersistenceException, so only a DataException
				// is rewrapped with code 21012.
				_isNew = false;
				_isDeleted = true;
			} catch (DataException de) {
				throw new PersistenceException(21012, de.ToString(), de);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Binds every field of __theObject as an insert parameter and runs the given sql. The sql
		/// is supplied by Create, either for the main table or for the _os table. The statement's
		/// values are all "?" markers, so the Set calls below must stay in the same order as the
		/// column list in that sql; adding a column means changing both.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_ORDER __theObject) {
			using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, sql)) {
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CUSTOMER_ID", __theObject.CUSTOMER_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CUSTOMER_NAME", __theObject.CUSTOMER_NAME);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "ORDER_ID", __theObject.ORDER_ID);
				CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), _cmd, "DATE_CREATION", __theObject.DATE_CREATION);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "TYPE_DOCUMENT", __theObject.TYPE_DOCUMENT);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "DISTRIBUTION_CHANNEL_ID", __theObject.DISTRIBUTION_CHANNEL_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "BUSINESS_SECTOR_ID", __theObject.BUSINESS_SECTOR_ID);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "VALUE_TOTAL", __theObject.VALUE_TOTAL);
				CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), _cmd, "DATE_ESTIMATE_BILLING", __theObject.DATE_ESTIMATE_BILLING);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PAYMENT_CONDITION_ID", __theObject.PAYMENT_CONDITION_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "SHIPPING", __theObject.SHIPPING);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CENTER_SUPPLIER_ID", __theObject.CENTER_SUPPLIER_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "STATUS_SYNC", __theObject.STATUS_SYNC);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "QUANTITY_PURCHASED", __theObject.QUANTITY_PURCHASED);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "ORDER_INTERNAL_NUMBER", __theObject.ORDER_INTERNAL_NUMBER);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PARTNER_ID", __theObject.PARTNER_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CUSTOMER_RECEIVER_ID", __theObject.CUSTOMER_RECEIVER_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "MOBILE_ID", __theObject.MOBILE_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "STATUS_ORDER", __theObject.STATUS_ORDER);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "STATUS_ORDER_DESC", __theObject.STATUS_ORDER_DESC);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "STATUS_BILLING", __theObject.STATUS_BILLING);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "STATUS_BILLING_DESC", __theObject.STATUS_BILLING_DESC);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "STATUS_ORDER_COLOR_HEX", __theObject.STATUS_ORDER_COLOR_HEX);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "STATUS_BILLING_COLOR_HEX", __theObject.STATUS_BILLING_COLOR_HEX);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "IPI_ALIQUOT", __theObject.IPI_ALIQUOT);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "IPI_VALUE", __theObject.IPI_VALUE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "ST_ALIQUOT", __theObject.ST_ALIQUOT);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "ST_BASE", __theObject.ST_BASE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "ST_VALUE", __theObject.ST_VALUE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "REDUCTION_VALUE", __theObject.REDUCTION_VALUE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "ICMS_BASE", __theObject.ICMS_BASE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "ICMS_VALUE", __theObject.ICMS_VALUE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "PIS_ALIQUOT", __theObject.PIS_ALIQUOT);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "COFINS_ALIQUOT", __theObject.COFINS_ALIQUOT);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CREATED_BY", __theObject.CREATED_BY);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "REASON_REFUSAL", __theObject.REASON_REFUSAL);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "CUBAGE", __theObject.CUBAGE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "VOLUME", __theObject.VOLUME);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "COMISSION", __theObject.COMISSION);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "RECOMPENSE", __theObject.RECOMPENSE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "PIS_VALUE", __theObject.PIS_VALUE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "COFINS_VALUE", __theObject.COFINS_VALUE);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "TYPE_ORDER", __theObject.TYPE_ORDER);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "VALUE_NET", __theObject.VALUE_NET);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "DISCOUNT_PRICE_LIST", __theObject.DISCOUNT_PRICE_LIST);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "DISCOUNT_PAY_COND", __theObject.DISCOUNT_PAY_COND);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "DISCOUNT_PRICE_GROUP", __theObject.DISCOUNT_PRICE_GROUP);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "DISCOUNT_FREE", __theObject.DISCOUNT_FREE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "DISCOUNT_CUSTOMER", __theObject.DISCOUNT_CUSTOMER);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "DISCOUNT_BONUS", __theObject.DISCOUNT_BONUS);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "ICMS_ALIQUOT", __theObject.ICMS_ALIQUOT);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "LATITUDE", __theObject.LATITUDE);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "LONGITUDE", __theObject.LONGITUDE);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PRICE_LIST_ID", __theObject.PRICE_LIST_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "TYPE_ENTITY", __theObject.TYPE_ENTITY);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "REASON_REFUSAL_ID", __theObject.REASON_REFUSAL_ID);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "SHIPPING_TYPE", __theObject.SHIPPING_TYPE);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "SHIPPING_VALUE", __theObject.SHIPPING_VALUE);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_BILLING", __theObject.ADDRESS_BILLING);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_DELIVERY", __theObject.ADDRESS_DELIVERY);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CENTER_DESCRIPTION", __theObject.CENTER_DESCRIPTION);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CARRIER_NAME", __theObject.CARRIER_NAME);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CARRIER_CITY", __theObject.CARRIER_CITY);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "REDISPATCHING_NAME", __theObject.REDISPATCHING_NAME);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "REDISPATCHING_NAME_2", __theObject.REDISPATCHING_NAME_2);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "ORDER_ID_REF", __theObject.ORDER_ID_REF);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PARTNER_TYPE", __theObject.PARTNER_TYPE);
				CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), _cmd, "PERIOD", __theObject.PERIOD);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "FIELD_AUX_1", __theObject.FIELD_AUX_1);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "FIELD_AUX_2", __theObject.FIELD_AUX_2);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "HIERARCHY", __theObject.HIERARCHY);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "TYPE_SYNC", __theObject.TYPE_SYNC);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "VALUE_AUX_1", __theObject.VALUE_AUX_1);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "VALUE_AUX_2", __theObject.VALUE_AUX_2);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(), _cmd, "VALUE_AUX_3", __theObject.VALUE_AUX_3);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PARTNER_CHILDREN_ID", __theObject.PARTNER_CHILDREN_ID);
				// These bookkeeping values line up with "pending", "_pc", "_rp", "_rf", "dc",
				// "_rc" and "_ds" in the column list. That is why the surrogate key ends up in
				// "dc", the column that Delete and the copy queries filter on.
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "pending", __theObject.Pending);
				CommandUtil.SetChar(_conn.GetConnectionProfile(), _cmd, "pendingChange", __theObject.PendingChange);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayPending", __theObject.ReplayPending);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayFailure", __theObject.ReplayFailure);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "surrogateKey", __theObject.SurrogateKey);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayCounter", __theObject.ReplayCounter);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "disableSubmit", __theObject.DisableSubmit);
				// The two length values are written with the row, while the large values
				// themselves are filled in separately by CopyBigString.
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "cvpOperationLength", __theObject.CvpOperationLength);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
				_cmd.ExecuteNonQuery();
				_cmd.Dispose();
			}
		}

		/// <summary>
		/// Public entry point that passes the pending flag straight on to Update.
		/// </summary>
		public void __update(bool _pending){
		  Update(_pending);
		}
    }
}
