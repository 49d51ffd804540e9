/*
 * Writes an order object's fields back to its table row and manages the pending-change lifecycle
 * around that row. Update binds every field plus the replay bookkeeping values into one UPDATE
 * matched on the pending flag and surrogate key, then clears the new, dirty and deleted flags. The
 * original-state accessors load and cache a second copy of the object while it is pending, and
 * _cancelPending2 discards a pending change by deleting and re-reading the object. The static
 * methods cancel or submit every pending object and then hand the same action to
 * WELRANO_ORDEROtherOperation. Each method that touches the database acquires the write connection
 * first and releases it in a finally block.
 */
using System;

using Sybase.Persistence;

using System.Data;
using com.sybase.afx;
using com.sybase.afx.util;
using Sybase.Collections;
using com.sybase.afx.db;

namespace CYVANIX
{
    /// <summary>
    /// The external interface to a WELRANO_ORDER Object.
    /// 
    /// This class implements the {@link IMobileBusinessObject} interface.
    /// 
    /// The data of this business object are represented by the following underlying database objects:
    /// 	 - Tables: (See derived class implementations)
    /// </summary>
    public partial class WELRANO_ORDER : AbstractEntity, IMobileBusinessObject
    {
        /// <summary>
        /// Saves the current field values over the existing row and switches the object's pending
        /// flag to _pending. A PersistenceException is thrown when no row matches, unless the
        /// pending flag is changing in this same call.
        /// </summary>
        internal void Update( bool _pending)
        {
            // The previous flag is kept so the zero-row check below can tell a flag switch from a
            // missing row; it has to be read before the assignment on the next line overwrites it.
            bool prevPending = __pending;
        	 __pending = _pending;
        
            // The wrapper supplies the connection profile for every binding below; the matching
            // release sits in the finally block, so it runs on success, on the zero-row exception
            // and on data errors alike.
            ConnectionWrapper wrapper = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                int count = 1;
                // The statement has 84 ? placeholders: 77 data columns, five bookkeeping columns
                // (_pc, _rp, _rf, _rc, _ds) and two in the where clause. The Set calls below fill
                // them in the same order, so adding or moving a column means adding or moving its
                // Set call at the same position.
                using (IDbCommand sqlStatement = CommandUtil.CreateCommand(wrapper, "update cyvanix_1_5_0_0_welrano_order " +
                                   "set " +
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
                                    "\"cv\"=?,"+
                                    "\"cw\"=?,"+
                                    "\"cx\"=?,"+
                                    "\"cy\"=?,"+
                                    "\"cz\"=?,"+
                                    "\"da\"=?,"+
                                    "\"db\"=?,"+
                                    "\"_pc\"=?,"+
                                    "\"_rp\"=?,"+
                                    "\"_rf\"=?,"+
                                    "\"_rc\"=?,"+
                                    "\"_ds\"=? "+
                                    "where \"pending\"=? and \"dc\"=?"))
                {
				// Field values are bound first, one call per data column, with the helper chosen
				// by the field's type: SetString for text, SetDecimal for amounts and rates,
				// SetNullableDate for the three date fields, and SetNullableString only for
				// TYPE_SYNC.
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "CUSTOMER_ID", CUSTOMER_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "CUSTOMER_NAME", CUSTOMER_NAME);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "ORDER_ID", ORDER_ID);
				CommandUtil.SetNullableDate(wrapper.GetConnectionProfile(), sqlStatement, "DATE_CREATION", DATE_CREATION);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "TYPE_DOCUMENT", TYPE_DOCUMENT);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "VALUE_TOTAL", VALUE_TOTAL);
				CommandUtil.SetNullableDate(wrapper.GetConnectionProfile(), sqlStatement, "DATE_ESTIMATE_BILLING", DATE_ESTIMATE_BILLING);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "SHIPPING", SHIPPING);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "STATUS_SYNC", STATUS_SYNC);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "QUANTITY_PURCHASED", QUANTITY_PURCHASED);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "ORDER_INTERNAL_NUMBER", ORDER_INTERNAL_NUMBER);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "PARTNER_ID", PARTNER_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "MOBILE_ID", MOBILE_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "STATUS_ORDER", STATUS_ORDER);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "STATUS_ORDER_DESC", STATUS_ORDER_DESC);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "STATUS_BILLING", STATUS_BILLING);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "STATUS_BILLING_DESC", STATUS_BILLING_DESC);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "STATUS_ORDER_COLOR_HEX", STATUS_ORDER_COLOR_HEX);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "STATUS_BILLING_COLOR_HEX", STATUS_BILLING_COLOR_HEX);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "IPI_ALIQUOT", IPI_ALIQUOT);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "IPI_VALUE", IPI_VALUE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "ST_ALIQUOT", ST_ALIQUOT);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "ST_BASE", ST_BASE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "ST_VALUE", ST_VALUE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "REDUCTION_VALUE", REDUCTION_VALUE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "ICMS_BASE", ICMS_BASE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "ICMS_VALUE", ICMS_VALUE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "PIS_ALIQUOT", PIS_ALIQUOT);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "COFINS_ALIQUOT", COFINS_ALIQUOT);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "CREATED_BY", CREATED_BY);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "REASON_REFUSAL", REASON_REFUSAL);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "CUBAGE", CUBAGE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "VOLUME", VOLUME);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "COMISSION", COMISSION);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "RECOMPENSE", RECOMPENSE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "PIS_VALUE", PIS_VALUE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "COFINS_VALUE", COFINS_VALUE);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "TYPE_ORDER", TYPE_ORDER);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "VALUE_NET", VALUE_NET);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "DISCOUNT_PRICE_LIST", DISCOUNT_PRICE_LIST);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "DISCOUNT_PAY_COND", DISCOUNT_PAY_COND);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "DISCOUNT_PRICE_GROUP", DISCOUNT_PRICE_GROUP);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "DISCOUNT_FREE", DISCOUNT_FREE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "DISCOUNT_CUSTOMER", DISCOUNT_CUSTOMER);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "DISCOUNT_BONUS", DISCOUNT_BONUS);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "ICMS_ALIQUOT", ICMS_ALIQUOT);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "LATITUDE", LATITUDE);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "LONGITUDE", LONGITUDE);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "PRICE_LIST_ID", PRICE_LIST_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "TYPE_ENTITY", TYPE_ENTITY);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "REASON_REFUSAL_ID", REASON_REFUSAL_ID);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "SHIPPING_TYPE", SHIPPING_TYPE);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "SHIPPING_VALUE", SHIPPING_VALUE);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "ADDRESS_BILLING", ADDRESS_BILLING);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "ADDRESS_DELIVERY", ADDRESS_DELIVERY);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "CENTER_DESCRIPTION", CENTER_DESCRIPTION);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "CARRIER_NAME", CARRIER_NAME);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "CARRIER_CITY", CARRIER_CITY);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "REDISPATCHING_NAME", REDISPATCHING_NAME);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "REDISPATCHING_NAME_2", REDISPATCHING_NAME_2);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "ORDER_ID_REF", ORDER_ID_REF);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "PARTNER_TYPE", PARTNER_TYPE);
				CommandUtil.SetNullableDate(wrapper.GetConnectionProfile(), sqlStatement, "PERIOD", PERIOD);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "FIELD_AUX_1", FIELD_AUX_1);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "FIELD_AUX_2", FIELD_AUX_2);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "HIERARCHY", HIERARCHY);
				CommandUtil.SetNullableString(wrapper.GetConnectionProfile(), sqlStatement, "TYPE_SYNC", TYPE_SYNC);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "VALUE_AUX_1", VALUE_AUX_1);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "VALUE_AUX_2", VALUE_AUX_2);
				CommandUtil.SetDecimal(wrapper.GetConnectionProfile(), sqlStatement, "VALUE_AUX_3", VALUE_AUX_3);
				CommandUtil.SetString(wrapper.GetConnectionProfile(), sqlStatement, "PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
                // The next five bindings carry the base class's change and replay bookkeeping into
                // the _pc, _rp, _rf, _rc and _ds columns, in that order.
                CommandUtil.SetChar(wrapper.GetConnectionProfile(), sqlStatement, "pendingChange", base.PendingChange);
                CommandUtil.SetLong(wrapper.GetConnectionProfile(), sqlStatement, "replayPending", base.ReplayPending);
                CommandUtil.SetLong(wrapper.GetConnectionProfile(), sqlStatement, "replayFailure", base.ReplayFailure);
                CommandUtil.SetLong(wrapper.GetConnectionProfile(), sqlStatement, "replayCounter", base.ReplayCounter);
                CommandUtil.SetBoolean(wrapper.GetConnectionProfile(), sqlStatement, "disableSubmit", base.DisableSubmit);
                // The last two bindings fill the where clause: the pending flag read from the base
                // class, then the surrogate key, so only the row with this key and that pending
                // state is changed.
                CommandUtil.SetBoolean(wrapper.GetConnectionProfile(), sqlStatement, "pending",base.Pending);
            	CommandUtil.SetLong(wrapper.GetConnectionProfile(), sqlStatement, "surrogateKey", SurrogateKey);
                 // ExecuteNonQuery returns the number of rows changed, replacing the starting
                 // value of 1; 0 means no row had this key with this pending state.
                 count = sqlStatement.ExecuteNonQuery();
                sqlStatement.Dispose();
                }
                // if count == 0 possible optimistic lock problem
                if (count == 0 && prevPending == _pending)
                {
                    // The object may have been deleted before the transaction is committed.
                    // For now, throw an exception that we cannot aquire the lock.
                    throw new PersistenceException(21020, "Update affected no rows.");
                }
                // These flags are cleared only after the statement ran and the zero-row check
                // passed, so a failed update leaves _isNew, _isDirty and _isDeleted as they were,
                // while __pending keeps the value set at the top of the method.
                _isNew = false;
                _isDirty = false;
                _isDeleted = false;
            }
            catch (DataException e)
            {
                // A DataException from binding or execution is rethrown as a PersistenceException
                // with code 21012, using its text as the message and keeping it as the inner
                // exception.
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                // Balances the acquire at the top of the method whether the try block finished or
                // threw.
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        
        
/// <summary>
/// Returns the cached original-state object, loading it on first access: for a pending object it is
/// fetched with Find_os using this object's primary key, otherwise null is stored.
/// </summary>
public WELRANO_ORDER OriginalState
        {
            get
            {
                // SetOriginalState marks the cache valid even when it stores null, so later reads
                // return the cached value, null included, without calling Find_os again.
                if (!__originalStateValid) { SetOriginalState(__pending ? Find_os(_pk()) : null); }

                return __originalState;
            }
        }
        
        // Getter
        public WELRANO_ORDER GetOriginalState()
        {
            // Same lazy load as the OriginalState property; both share __originalState and
            // __originalStateValid, so whichever runs first fills the cache for the other.
            if (!__originalStateValid) { SetOriginalState(__pending ? Find_os(_pk()) : null); }

            return __originalState;
        }
        
        
        
        /// <summary>
        /// Stores orig as the original state and marks it valid, which stops both getters from
        /// loading; passing null records that there is no original state.
        /// </summary>
        public void SetOriginalState(WELRANO_ORDER orig)
        {
            __originalStateValid = true;
            __originalState = orig;
        }
        
        /// <summary>
        /// Discards the pending change of this object when it has one; an object that is not
        /// pending is left untouched apart from the connection acquire and release.
        /// </summary>
        public void _cancelPending2(bool forceDeleteChildren)
        {
        // The returned wrapper is not kept; the call only pairs with the release in the finally
        // block.
        CYVANIXDB.AcquireDBWriteConnection();
                                    
            try
            {
                if (__pending)
                {
                    // IsDeleted is captured before Delete(true) runs so the deleted status seen on
                    // entry can be acted on after the refresh.
                    bool wasDeleted = IsDeleted;
                    Delete(true);
                    try
                    {
                        // Refresh re-reads the object; when it throws ObjectNotFoundException the
                        // catch clears the pending flag instead of letting the exception escape,
                        // and the method continues.
                        Refresh();
                    }
                    catch (ObjectNotFoundException)
                    {
                        __pending = false;
                    }
                    // An object that was already marked deleted on entry comes out with _isDeleted
                    // cleared, whatever Refresh did.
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
        
        
        /// <summary>
        /// Public entry point for cancelling this object's pending change; it delegates to
        /// _cancelPending2 with true and, when API tracing is on, logs the key and state flags
        /// before and after.
        /// </summary>
        public void CancelPending()
        {  if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
            // Each log call takes a short message and a detailed one listing the new, pending,
            // updated, created and deleted flags; comparing the Begin and End entries shows how
            // cancelling changed them.
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER -- void cancelPending() [surrogateKey=" + _pk() + "]",
                                                    "Begin WELRANO_ORDER -- void cancelPending() [surrogateKey=" + _pk() +
                                                    "|new=" + base.IsNew +
                                                    "|pending=" + base.IsPending +
                                                    "|updated=" + _isDirty +
                                                    "|created=" + base.IsCreated +
                                                    "|deleted=" + IsDeleted + "]");
            }
        
            _cancelPending2(true);
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { 
            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER -- void cancelPending() [surrogateKey=" + _pk() + "]",
                                                    "End WELRANO_ORDER -- void cancelPending() [surrogateKey=" + _pk() +
                                                    "|new=" + base.IsNew +
                                                    "|pending=" + base.IsPending +
                                                    "|updated=" + _isDirty +
                                                    "|created=" + base.IsCreated +
                                                    "|deleted=" + IsDeleted + "]");
            }
}
                
        
        /// <summary>
        /// Cancels the pending change of each object returned by GetPendingObjects, one at a time
        /// through CancelPending, then cancels WELRANO_ORDEROtherOperation's pending operations.
        /// </summary>
        public static void CancelPendingOperations()
        {
            // The write connection is held across the whole loop and the call after it; each
            // CancelPending acquires and releases it again inside this span.
            CYVANIXDB.AcquireDBWriteConnection();
            
			try
            {
                foreach (WELRANO_ORDER welrano in GetPendingObjects())
                {
                     welrano.CancelPending();
                }
                // Reached only after every object in the loop was cancelled without an exception;
                // a failure partway through skips it, though the finally block still releases the
                // connection.
                WELRANO_ORDEROtherOperation.CancelPendingOperations();
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
            
            
        }
        
        /// <summary>
        /// Submits all pending order objects as one list, then WELRANO_ORDEROtherOperation's
        /// pending operations, all while the write connection acquired here is held.
        /// </summary>
        public static void SubmitPendingOperations()
        {
            CYVANIXDB.AcquireDBWriteConnection();
            
            try
            {
                // _pendingObjs is filled by FillAndCheckPendingObjects from GetPendingObjects, and
                // submitOrder receives the same objects in reverse order.
                ObjectList submitOrder = new ObjectList();
                ObjectList _pendingObjs = new ObjectList();
            	CYVANIXDB.FillAndCheckPendingObjects(_pendingObjs, GetPendingObjects());
	            // The loop runs from the last index down to 0, so collected objects [A, B, C]
	            // become [C, B, A]; when nothing was collected no object is added and an empty
	            // list is passed on.
	            for(int i = _pendingObjs.Count - 1; i >= 0; i--)
            	    submitOrder.Add(_pendingObjs[i]);
	            
    	        // The reversed list is handed to DatabaseBase in a single call rather than one
    	        // object at a time.
    	        DatabaseBase.SubmitPendingOperationsList(submitOrder);
    	        
                // Runs after the order objects were submitted, so those always go first; an
                // exception from the call above skips it.
                WELRANO_ORDEROtherOperation.SubmitPendingOperations();
            }
            finally
            {
                // Balances the acquire at the top of the method even when a submit call throws.
                CYVANIXDB.ReleaseDBConnection();
            }
            
        }
    }
}
