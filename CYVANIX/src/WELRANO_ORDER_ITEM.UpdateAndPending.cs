/*
 * Handles the pending-change state of a WELRANO_ORDER_ITEM row: it reads the item's original
 * state, cancels pending edits, submits queued edits and writes the item's fields back to its
 * table row. The original state is cached in __originalState, and __originalStateValid guards the
 * cache; Find_os is queried only while __pending is set and the cache is invalid. CancelPending
 * and CancelPendingOperations both lead to _cancelPending2, which combines Delete(true) and
 * Refresh to discard the pending copy. Each method here that opens a connection takes the
 * CYVANIXDB write connection and releases it in a finally block.
 */
#pragma warning disable 0108
#region Using directives

using System;
using System.Data;
using Sybase.Mobile;
using Sybase.Persistence;
using System.Collections.Generic;
using Sybase.Collections;

#endregion

namespace CYVANIX
{
	public partial class WELRANO_ORDER_ITEM : AbstractEntity, IMobileBusinessObject
	{
		/// <summary>
		/// On first read, or after the cache is invalidated, this fetches the original copy by
		/// _pk() through Find_os if the object is pending, and caches null otherwise. Later reads
		/// return the cached value without checking __pending again.
		/// </summary>
		public WELRANO_ORDER_ITEM OriginalState
		{
			get {
				// The validity flag is tested before __pending, so a cached null from a
				// non-pending read stays even if the object becomes pending later, until
				// SetOriginalState is called again.
				if (!__originalStateValid)
					SetOriginalState(__pending ? (WELRANO_ORDER_ITEM) Find_os(_pk()) : null);
				return __originalState;
			}
			}
		/// <summary>
		/// Return the original state of the object before it became dirty (an updated object). 
		/// This method is a typed version of OriginalState.
		/// </summary>		
		public WELRANO_ORDER_ITEM GetOriginalState()
		{
				// Same lookup and caching as the OriginalState getter. Both share the same two
				// fields, so a value loaded through either one is returned by the other.
				if (!__originalStateValid)
					SetOriginalState(__pending ? (WELRANO_ORDER_ITEM) Find_os(_pk()) : null);
				return __originalState;
		}
		/// <summary>
		/// Marks the cache valid even when orig is null, so passing null stops the getters from
		/// calling Find_os until the cache is reset elsewhere.
		/// </summary>
		public void SetOriginalState(WELRANO_ORDER_ITEM orig) 
		{
			__originalStateValid = true;
			__originalState = orig;
		}

		/// <summary>
		/// Cancels any pending operations (other than delete).
		/// </summary>
		public void _cancelPending2 (bool forceDeleteChildren)
		{
			// The write connection is held across Delete and Refresh, so both steps run inside one
			// acquisition.
			CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// A non-pending object is left untouched; only the connection is acquired and
				// released.
				if (__pending) 
				{
					// IsDeleted is read before Delete(true) runs, because that call changes the
					// deletion state. The saved value decides the reset further down.
					bool wasDeleted = IsDeleted;
					Delete(true);

					// Only ObjectNotFoundException is handled here. Any other exception from
					// Refresh propagates to the caller, but the finally block still releases the
					// connection.
					try
					{
						Refresh();
					}
					catch (ObjectNotFoundException)
					{
						// If the object was inserted then there is nothing to refresh.
						__pending = false;
					}

					// Clears the deleted mark only for objects that were marked deleted before the
					// cancel. Other objects keep whatever state Delete and Refresh left.
					if (wasDeleted)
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


		/// <summary>Implements the IMobileBusinessObject interface method CancelPending.
		/// <para>
		/// For new objects, restores this object to the last saved state, that is the
		/// same as seen by the {@link #refresh} method. For newly created objects, this
		/// marks the object as <em>transient</em> that cannot be refreshed.
		/// </para>
		/// <para>
		/// For updated objects, resets the state of the object to the last saved state.
		/// </para>
		/// <para>
		/// For deleted objects, this cancels the record status indicator as applied by
		/// the {@link #delete} method.
		/// </para>
		/// After this method is called, the {@link #isNew}, {@link #isUpdated}, and
		/// {@link #isDeleted} methods reflect the corresponding record state.
		/// </summary>

		public void CancelPending()		
		{	
			// The begin trace is built only when APITrace is on. It records the key and the new,
			// pending, dirty, created and deleted flags, so they can be compared with the end
			// trace.
			if(global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				global::Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- void cancelPending() [surrogateKey=" + _pk()  + "]", 
						"Begin WELRANO_ORDER_ITEM -- void cancelPending() [surrogateKey=" + _pk()  + 
									"|new=" + IsNew +
									"|pending=" + IsPending +
									"|updated=" + _isDirty + 
									"|created=" + IsCreated + 
									"|deleted=" + IsDeleted + "]");

			// Temporarily patch this API to always delete children; otherwise things would break in a big way.
			_cancelPending2(true);

			// The flags are read again after _cancelPending2, so this trace shows the state the
			// cancel produced.
			if(global::Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				global::Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- void cancelPending() [surrogateKey=" + _pk()  + "]", 
						"End WELRANO_ORDER_ITEM -- void cancelPending() [surrogateKey=" + _pk()  + 
									"|new=" + IsNew +
									"|pending=" + IsPending +
									"|updated=" + _isDirty + 
									"|created=" + IsCreated + 
									"|deleted=" + IsDeleted + "]");
		}

		/// <summary>
		/// Cancels every pending WELRANO_ORDER_ITEM under one outer hold of the write connection.
		/// Each CancelPending call reaches _cancelPending2, which acquires and releases the
		/// connection again inside this hold.
		/// </summary>
		public static void CancelPendingOperations()
		{
			CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// With an empty list the loop does not run, and the method only acquires and
				// releases the connection.
				IList<WELRANO_ORDER_ITEM> pendingObjs = GetPendingObjects();
				for (int i = 0; i < pendingObjs.Count; i++)
				{
					WELRANO_ORDER_ITEM o = (WELRANO_ORDER_ITEM)pendingObjs[i];
					o.CancelPending();					
				}
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}


		public static void SubmitPendingOperations()
		{
			// The write connection stays held while the pending list is built and handed to
			// SubmitPendingOperationsList.
			CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				ObjectList pendingObjs = new ObjectList();
				// FillAndCheckPendingObjects receives the result of GetPendingObjects and fills
				// pendingObjs, which is then read in index order below.
				CYVANIXDB.FillAndCheckPendingObjects(pendingObjs, GetPendingObjects());
				ObjectList objs = new ObjectList();
				// Copies the list in reverse order. For example, a filled list A, B, C becomes C,
				// B, A before submission. An empty list gives an empty objs.
				for (int i = pendingObjs.Count - 1; i >= 0; i--)
				{	
				    objs.Add(pendingObjs[i]);
				}
				// The reversed list goes to the base database class, so the submission order is
				// the reverse of the filled order.
				com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(objs);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
	    }



		/// <summary>
		/// Writes every mapped field and the replay bookkeeping fields into the row whose pending
		/// flag and surrogate key match. The _pending argument becomes the object's new __pending
		/// value.
		/// </summary>
		internal void Update(bool _pending)
		{
			// The previous flag is kept only for the zero-row check, to tell a plain update apart
			// from one that switches the pending state.
			bool saved_pending = this.__pending;
			// The new flag is set before the connection is taken and is not set back to
			// saved_pending afterward, even when the method throws.
			this.__pending = _pending;

			ConnectionWrapper conWrapper = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// Because res is overwritten by ExecuteNonQuery, its starting value of 1 matters
				// only if the command block finishes without executing.
				int res = 1;
				// The placeholders are positional question marks, so the binding calls below must
				// keep this column order: 71 data columns, then _pc, _rp, _rf, _rc and _ds, then
				// pending and cw for the where clause, for 78 in all.
				using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conWrapper, "update cyvanix_1_5_0_0_welrano_order_item set " +
							"\"a\"=?,"+
							"\"b\"=?,"+
							"\"c\"=?,"+
							"\"d\"=?,"+
							"\"e\"=?,"+
							"\"f\"=?,"+
							"\"g\"=?,"+
							"\"h\"=?,"+
							"\"i\"=?,"+
							"\"j\"=?,"+
							"\"l\"=?,"+
							"\"m\"=?,"+
							"\"n\"=?,"+
							"\"o\"=?,"+
							"\"p\"=?,"+
							"\"q\"=?,"+
							"\"r\"=?,"+
							"\"s\"=?,"+
							"\"t\"=?,"+
							"\"u\"=?,"+
							"\"v\"=?,"+
							"\"w\"=?,"+
							"\"x\"=?,"+
							"\"y\"=?,"+
							"\"z\"=?,"+
							"\"ba\"=?,"+
							"\"bb\"=?,"+
							"\"bc\"=?,"+
							"\"bd\"=?,"+
							"\"be\"=?,"+
							"\"bf\"=?,"+
							"\"bg\"=?,"+
							"\"bh\"=?,"+
							"\"bi\"=?,"+
							"\"bj\"=?,"+
							"\"bl\"=?,"+
							"\"bm\"=?,"+
							"\"bn\"=?,"+
							"\"bo\"=?,"+
							"\"bp\"=?,"+
							"\"bq\"=?,"+
							"\"br\"=?,"+
							"\"bs\"=?,"+
							"\"bt\"=?,"+
							"\"bu\"=?,"+
							"\"bv\"=?,"+
							"\"bw\"=?,"+
							"\"bx\"=?,"+
							"\"by\"=?,"+
							"\"bz\"=?,"+
							"\"ca\"=?,"+
							"\"cb\"=?,"+
							"\"cc\"=?,"+
							"\"cd\"=?,"+
							"\"ce\"=?,"+
							"\"cf\"=?,"+
							"\"cg\"=?,"+
							"\"ch\"=?,"+
							"\"ci\"=?,"+
							"\"cj\"=?,"+
							"\"cl\"=?,"+
							"\"cm\"=?,"+
							"\"cn\"=?,"+
							"\"co\"=?,"+
							"\"cp\"=?,"+
							"\"cq\"=?,"+
							"\"cr\"=?,"+
							"\"cs\"=?,"+
							"\"ct\"=?,"+
							"\"cu\"=?,"+
							"\"cv\"=?," +
							"\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=?" +
							" where \"pending\"=? and \"cw\"=?"))
				{
						// The 71 data values follow the column order above. Dates use
						// SetNullableDate, TYPE_SYNC uses SetNullableString, and the rest use
						// SetString or SetDecimal by field type.
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "ORDER_ID", this.ORDER_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "POSITION", this.POSITION);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "PARTNER_ID", this.PARTNER_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "MOBILE_ID", this.MOBILE_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "BILLING_DOCUMENT_ID", this.BILLING_DOCUMENT_ID);
						com.sybase.afx.db.CommandUtil.SetNullableDate(conWrapper.GetConnectionProfile(), cmd, "BILLING_DOCUMENT_DATE", this.BILLING_DOCUMENT_DATE);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "INVOICE_DOCUMENT_ID", this.INVOICE_DOCUMENT_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "PRODUCT_ID", this.PRODUCT_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "PRODUCT_NAME", this.PRODUCT_NAME);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE", this.VALUE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE_GROSS", this.VALUE_GROSS);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE_TOTAL", this.VALUE_TOTAL);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "QUANTITY_BILLED", this.QUANTITY_BILLED);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "QUANTITY_PURCHASED", this.QUANTITY_PURCHASED);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "STATUS_BILLING", this.STATUS_BILLING);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "STATUS_BILLING_DESC", this.STATUS_BILLING_DESC);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "STATUS_BILLING_COLOR_HEX", this.STATUS_BILLING_COLOR_HEX);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "REASON_REFUSAL_ID", this.REASON_REFUSAL_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "UNIT_MEASUREMENT", this.UNIT_MEASUREMENT);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "CUBAGE", this.CUBAGE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VOLUME", this.VOLUME);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "DISCOUNT", this.DISCOUNT);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "COMISSION", this.COMISSION);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "RECOMPENSE", this.RECOMPENSE);
						com.sybase.afx.db.CommandUtil.SetNullableDate(conWrapper.GetConnectionProfile(), cmd, "DATE_ESTIMATE_BILLING", this.DATE_ESTIMATE_BILLING);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "COMISSION_RECOMPENSE", this.COMISSION_RECOMPENSE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "PRODUCT_MULTIPLE", this.PRODUCT_MULTIPLE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "QUANTITY_VOLUME", this.QUANTITY_VOLUME);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "PRODUCT_WEIGHT_GROSS", this.PRODUCT_WEIGHT_GROSS);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "ICMS_BASE", this.ICMS_BASE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "ICMS_ALIQUOT", this.ICMS_ALIQUOT);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "ICMS_ALIQUOT_PRECISION", this.ICMS_ALIQUOT_PRECISION);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "ICMS_VALUE", this.ICMS_VALUE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "ST_BASE", this.ST_BASE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "ST_ALIQUOT", this.ST_ALIQUOT);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "ST_VALUE", this.ST_VALUE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "IPI_ALIQUOT", this.IPI_ALIQUOT);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "IPI_VALUE", this.IPI_VALUE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "REDUCTION_VALUE", this.REDUCTION_VALUE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "ADDITIONAL", this.ADDITIONAL);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "BONUS", this.BONUS);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "PIS_ALIQUOT", this.PIS_ALIQUOT);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "PIS_ALIQUOT_PRECISION", this.PIS_ALIQUOT_PRECISION);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "PIS_VALUE", this.PIS_VALUE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "COFINS_ALIQUOT", this.COFINS_ALIQUOT);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "COFINS_ALIQUOT_PRECISION", this.COFINS_ALIQUOT_PRECISION);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "COFINS_VALUE", this.COFINS_VALUE);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE_NEGOTIATED", this.VALUE_NEGOTIATED);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "FIELD_AUX_1", this.FIELD_AUX_1);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "FIELD_AUX_2", this.FIELD_AUX_2);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "ITEM_FIRST_TIME", this.ITEM_FIRST_TIME);
						com.sybase.afx.db.CommandUtil.SetNullableDate(conWrapper.GetConnectionProfile(), cmd, "DATE_CANCELED", this.DATE_CANCELED);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE_CANCELED", this.VALUE_CANCELED);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "QUANTITY_CANCELED", this.QUANTITY_CANCELED);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "CUSTOMER_ID", this.CUSTOMER_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", this.SALES_ORGANIZATION_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "NAME_COMPANY", this.NAME_COMPANY);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "ORDER_TYPE", this.ORDER_TYPE);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "REASON_REFUSAL_DESC", this.REASON_REFUSAL_DESC);
						com.sybase.afx.db.CommandUtil.SetNullableString(conWrapper.GetConnectionProfile(), cmd, "TYPE_SYNC", this.TYPE_SYNC);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE_WITHOUT_BONUS", this.VALUE_WITHOUT_BONUS);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE_AUX_1", this.VALUE_AUX_1);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE_AUX_2", this.VALUE_AUX_2);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "VALUE_AUX_3", this.VALUE_AUX_3);
						com.sybase.afx.db.CommandUtil.SetDecimal(conWrapper.GetConnectionProfile(), cmd, "SHIPPING_VALUE", this.SHIPPING_VALUE);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "BRAND_ID", this.BRAND_ID);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", this.BUSINESS_SECTOR_ID);
						com.sybase.afx.db.CommandUtil.SetNullableDate(conWrapper.GetConnectionProfile(), cmd, "DATE_CREATION", this.DATE_CREATION);
						com.sybase.afx.db.CommandUtil.SetNullableDate(conWrapper.GetConnectionProfile(), cmd, "PERIOD", this.PERIOD);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "STATUS_ORDER", this.STATUS_ORDER);
						com.sybase.afx.db.CommandUtil.SetString(conWrapper.GetConnectionProfile(), cmd, "TYPE_DOCUMENT", this.TYPE_DOCUMENT);

					// These five values fill _pc, _rp, _rf, _rc and _ds, in that order, right
					// after the last data column.
					com.sybase.afx.db.CommandUtil.SetChar(conWrapper.GetConnectionProfile(), cmd, "pendingChange", 
											this.PendingChange);
					com.sybase.afx.db.CommandUtil.SetLong(conWrapper.GetConnectionProfile(), cmd, "replayPending", 
											this.ReplayPending);
					com.sybase.afx.db.CommandUtil.SetLong(conWrapper.GetConnectionProfile(), cmd, "replayFailure", 
											this.ReplayFailure);
					com.sybase.afx.db.CommandUtil.SetLong(conWrapper.GetConnectionProfile(), cmd, "replayCounter", 
											this.ReplayCounter);
					com.sybase.afx.db.CommandUtil.SetBoolean(conWrapper.GetConnectionProfile(), cmd, "disableSubmit", 
											this.DisableSubmit);
					// The last two bindings supply the where clause: the Pending value matched
					// against the pending column, then SurrogateKey matched against cw.
					com.sybase.afx.db.CommandUtil.SetBoolean(conWrapper.GetConnectionProfile(), cmd, "pending", 
											this.Pending);
					com.sybase.afx.db.CommandUtil.SetLong(conWrapper.GetConnectionProfile(), cmd, "surrogateKey", this.SurrogateKey);

					// res receives the number of rows the where clause matched and updated.
					res = cmd.ExecuteNonQuery();
				}
				// Zero rows is an error only when the pending flag was not changed. For example,
				// if saved_pending is false and _pending is true, a zero count passes silently and
				// the flags below are still cleared.
				if((res == 0) && (saved_pending == _pending))
				{
					throw new PersistenceException(21020,
														"Update affected no rows.");
				}
				// The new, dirty and deleted flags are cleared only after the update succeeds or
				// passes the zero-row check. A thrown exception leaves them as they were.
				this._isNew = false;
				this._isDirty = false;
				this._isDeleted = false;
			}
			catch (System.Data.DataException e)
			{
				// A DataException raised while binding or executing is rethrown as
				// PersistenceException 21012, with its text as the message and the exception
				// itself as the inner exception.
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				// The connection is released on every exit path, including the 21020 and 21012
				// exceptions.
				CYVANIXDB.ReleaseDBConnection();
			}
		}
	}
}
