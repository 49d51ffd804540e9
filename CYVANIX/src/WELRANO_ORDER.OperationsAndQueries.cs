/*
 * Saves, queues and submits local changes to an order record, and runs count and list queries over
 * that record type. Create, Delete and Update record a change kind in PendingChange, reset the
 * replay failure and draw a fresh replay counter. Each then writes the row inside a local
 * transaction through the Create(bool) or Update(bool) overload. SubmitPending replays a pending
 * change only while its replay counter differs from replay-pending, copies the counter across to
 * mark it sent, and calls _update_os to write every field into the _os table. The static queries
 * and _update_os release their connection in finally blocks.
 */
using System;
using System.Data;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Mobile.Util.APITrace;
using com.sybase.afx.db;

namespace CYVANIX
{
    /// A persistent data class representing mobile business object, 
    ///  WELRANO_ORDER
    public partial class WELRANO_ORDER : AbstractEntity, IMobileBusinessObject {

        /// <summary>
        /// Copies this object's current field values and replay state onto the row of
        /// cyvanix_1_5_0_0_welrano_order_os whose pending and dc columns match. It uses a write
        /// connection that the finally block releases whether or not the update succeeds.
        /// SubmitPending calls it last, after the replay counter has been copied into
        /// replay-pending, so the row written carries the submitted state.
        /// </summary>
        public void _update_os() {

            try {
                ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
                // The statement has 84 positional ? markers: 77 attribute columns, five state
                // columns (_pc, _rp, _rf, _rc, _ds) and two in the where clause. Because the
                // markers are positional, the Set calls below must stay in exactly this column
                // order. Adding or moving a column means changing both the SQL text and the Set
                // call in the matching position.
                using (IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "update cyvanix_1_5_0_0_welrano_order_os " +
                "set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?," +
                "\"n\"=?,\"o\"=?,\"p\"=?,\"q\"=?,\"r\"=?,\"s\"=?,\"t\"=?,\"u\"=?,\"v\"=?,\"w\"=?,\"x\"=?,\"y\"=?,\"z\"=?,\"ba\"=?,\"bb\"=?,\"bc\"=?,\"bd\"=?,\"be\"=?," +
                "\"bf\"=?,\"bg\"=?,\"bh\"=?,\"bi\"=?,\"bj\"=?,\"bl\"=?,\"bm\"=?,\"bn\"=?,\"bo\"=?,\"bp\"=?,\"bq\"=?,\"br\"=?,\"bs\"=?,\"bt\"=?,\"bu\"=?,\"bv\"=?,\"bw\"=?,\"bx\"=?,\"by\"=?,\"bz\"=?," +
                "\"ca\"=?,\"cb\"=?,\"cc\"=?,\"cd\"=?,\"ce\"=?,\"cf\"=?,\"cg\"=?,\"ch\"=?,\"ci\"=?,\"cj\"=?,\"cl\"=?,\"cm\"=?,\"cn\"=?,\"co\"=?,\"cp\"=?,\"cq\"=?,\"cr\"=?,\"cs\"=?,\"ct\"=?,\"cu\"=?," +
                "\"cv\"=?,\"cw\"=?,\"cx\"=?,\"cy\"=?,\"cz\"=?,\"da\"=?,\"db\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? " +
                "where \"pending\"=? and \"dc\"=?")) {
                // Attribute values are bound in column order a through db: strings through
                // SetString, nullable dates through SetNullableDate and amounts through
                // SetDecimal, so each setter has to suit its property's type.
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CUSTOMER_NAME", CUSTOMER_NAME); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ORDER_ID", ORDER_ID); 
                CommandUtil.SetNullableDate(conn.GetConnectionProfile(), cmd, "DATE_CREATION", DATE_CREATION); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "TYPE_DOCUMENT", TYPE_DOCUMENT); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "VALUE_TOTAL", VALUE_TOTAL); 
                CommandUtil.SetNullableDate(conn.GetConnectionProfile(), cmd, "DATE_ESTIMATE_BILLING", DATE_ESTIMATE_BILLING); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "SHIPPING", SHIPPING); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "STATUS_SYNC", STATUS_SYNC); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "QUANTITY_PURCHASED", QUANTITY_PURCHASED); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ORDER_INTERNAL_NUMBER", ORDER_INTERNAL_NUMBER); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "STATUS_ORDER", STATUS_ORDER); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "STATUS_ORDER_DESC", STATUS_ORDER_DESC); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "STATUS_BILLING", STATUS_BILLING); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "STATUS_BILLING_DESC", STATUS_BILLING_DESC); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "STATUS_ORDER_COLOR_HEX", STATUS_ORDER_COLOR_HEX); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "STATUS_BILLING_COLOR_HEX", STATUS_BILLING_COLOR_HEX); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "IPI_ALIQUOT", IPI_ALIQUOT); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "IPI_VALUE", IPI_VALUE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "ST_ALIQUOT", ST_ALIQUOT); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "ST_BASE", ST_BASE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "ST_VALUE", ST_VALUE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "REDUCTION_VALUE", REDUCTION_VALUE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "ICMS_BASE", ICMS_BASE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "ICMS_VALUE", ICMS_VALUE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "PIS_ALIQUOT", PIS_ALIQUOT); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "COFINS_ALIQUOT", COFINS_ALIQUOT); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CREATED_BY", CREATED_BY); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "REASON_REFUSAL", REASON_REFUSAL); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "CUBAGE", CUBAGE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "VOLUME", VOLUME); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "COMISSION", COMISSION); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "RECOMPENSE", RECOMPENSE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "PIS_VALUE", PIS_VALUE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "COFINS_VALUE", COFINS_VALUE); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "TYPE_ORDER", TYPE_ORDER); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "VALUE_NET", VALUE_NET); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "DISCOUNT_PRICE_LIST", DISCOUNT_PRICE_LIST); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "DISCOUNT_PAY_COND", DISCOUNT_PAY_COND); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "DISCOUNT_PRICE_GROUP", DISCOUNT_PRICE_GROUP); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "DISCOUNT_FREE", DISCOUNT_FREE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "DISCOUNT_CUSTOMER", DISCOUNT_CUSTOMER); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "DISCOUNT_BONUS", DISCOUNT_BONUS); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "ICMS_ALIQUOT", ICMS_ALIQUOT); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "LATITUDE", LATITUDE); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "LONGITUDE", LONGITUDE); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PRICE_LIST_ID", PRICE_LIST_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "TYPE_ENTITY", TYPE_ENTITY); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "REASON_REFUSAL_ID", REASON_REFUSAL_ID); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "SHIPPING_TYPE", SHIPPING_TYPE); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "SHIPPING_VALUE", SHIPPING_VALUE); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ADDRESS_BILLING", ADDRESS_BILLING); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ADDRESS_DELIVERY", ADDRESS_DELIVERY); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CENTER_DESCRIPTION", CENTER_DESCRIPTION); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CARRIER_NAME", CARRIER_NAME); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CARRIER_CITY", CARRIER_CITY); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "REDISPATCHING_NAME", REDISPATCHING_NAME); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "REDISPATCHING_NAME_2", REDISPATCHING_NAME_2); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "ORDER_ID_REF", ORDER_ID_REF); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PARTNER_TYPE", PARTNER_TYPE); 
                CommandUtil.SetNullableDate(conn.GetConnectionProfile(), cmd, "PERIOD", PERIOD); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "FIELD_AUX_1", FIELD_AUX_1); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "FIELD_AUX_2", FIELD_AUX_2); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "HIERARCHY", HIERARCHY); 
                // TYPE_SYNC is the one attribute bound with SetNullableString rather than
                // SetString.
                CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "TYPE_SYNC", TYPE_SYNC); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "VALUE_AUX_1", VALUE_AUX_1); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "VALUE_AUX_2", VALUE_AUX_2); 
                CommandUtil.SetDecimal(conn.GetConnectionProfile(), cmd, "VALUE_AUX_3", VALUE_AUX_3); 
                CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID); 

                
                // These five binds fill _pc, _rp, _rf, _rc and _ds with the change kind,
                // replay-pending, replay-failure, replay-counter and disable-submit values, in
                // that order.
                CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "pendingChange", PendingChange);
                CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayPending", ReplayPending);
                CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayFailure", ReplayFailure);
                CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayCounter", ReplayCounter);
                CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd, "disableSubmit", DisableSubmit);
                // __pending is saved and cleared only around the bind of Pending, which fills the
                // where clause's pending marker. It is restored right after, so the object's own
                // flag is unchanged once the method finishes normally.
                bool pendingTmp = __pending;
                __pending = false; 
                CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd, "pending", Pending);
                // The surrogate key fills the dc marker, so together with the pending value it
                // selects the row to update. ExecuteNonQuery's row count is not checked, so a
                // missing row changes nothing and raises no error here.
                CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "surrogateKey", SurrogateKey);
                __pending = pendingTmp; 
                
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                }
                // After the write the cached original state is marked invalid, so code that checks
                // __originalStateValid will not rely on the earlier snapshot.
                __originalStateValid = false;
            }
            catch(DataException e) {
                // Database errors surface as PersistenceException code 21012, with the
                // DataException kept as the inner exception; other exception types pass through
                // unwrapped.
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
     

        // all annotated operations
    
        public void Delete() {
            // When tracing is on, Delete writes a begin and an end entry around Internal_Delete.
            // The end entry is skipped if Internal_Delete throws, because unlike Update it is not
            // in a finally block.
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER -- void Delete [surrogateKey=" + _pk().ToString() + "]",
                    "Begin WELRANO_ORDER -- void Delete [surrogateKey=" + _pk().ToString() + 
                    "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + 
                    "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
            }
            Internal_Delete();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER -- void Delete [surrogateKey=" + _pk().ToString() + "]",
                    "End WELRANO_ORDER -- void Delete [surrogateKey=" + _pk().ToString() + 
                    "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + 
                    "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
            }
        }

        /// <summary>
        /// Marks the order for deletion. A never-saved object is flagged deleted and no longer new,
        /// then ObjectNotSavedException 22600 is thrown, so a later Create on it fails the _isNew
        /// check. A created object whose latest change is unsent has that change cancelled through
        /// CancelPending instead. Otherwise the delete is queued as pending change 'D' inside a
        /// local transaction.
        /// </summary>
        private void Internal_Delete() {
            if (IsNew) {
                _isNew = false;
                _isDeleted = true;
                throw new ObjectNotSavedException(22600);
            }
            // A counter unequal to replay-pending means the newest change is unsent, since
            // SubmitPending sets replay-pending to the counter when it replays. Example: after
            // Create, replay-pending is 0 and the counter is a newly generated id. If that id is
            // not 0 and IsCreated holds, a Delete before SubmitPending takes this branch and
            // cancels rather than queuing a delete.
            if (IsCreated && __replayCounter != __replayPending) {
                CancelPending();
                return;
            }
            bool resultTx = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                // The pending flag is read before any state changes, so the choice below between
                // Update(true) and Create(true) reflects the object as it was on entry.
                bool pending = __pending;
                PendingChange = 'D';
                SetReplayFailure(0);
                // A newly generated counter is what lets SubmitPending treat the delete as unsent,
                // since it replays only when the counter and replay-pending differ.
                SetReplayCounter(KeyGenerator.GenerateId());
                _isDeleted = true;
                _isDirty = false;
                // An object already pending goes through the Update(bool) overload and any other
                // through Create(bool). Both are the bool overloads, distinct from the
                // parameterless public methods in this file.
                if (pending) {
                    Update(true);
                }
                else {
                    Create(true);
                }
            }
            catch (SystemException) {
                // Only a SystemException clears resultTx, so EndTransaction in the finally block
                // is told the work failed; the exception is then rethrown unchanged.
                resultTx = false;
                throw;
            }
            finally {
                if (tx != null)
                    tx.EndTransaction(resultTx);
            }
        }

        /// <summary>
        /// Rejects a new, never-saved object with PersistenceException 21020, then delegates to
        /// Internal_Update. The end trace sits in finally, so it is written even when the update
        /// throws.
        /// </summary>
        public void Update() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER -- void Update() [surrogateKey=" + _pk().ToString() + "]",
                    "Begin WELRANO_ORDER -- void Update() [surrogateKey=" + _pk().ToString() + 
                    "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + 
                    "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
            }
            try {
                if (IsNew) {
                    throw new PersistenceException(21020, "Attempt to update non-existent row.");
                }
                Internal_Update();
            }
            finally {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER -- void Update() [surrogateKey=" + _pk().ToString() + "]",
                        "End WELRANO_ORDER -- void Update() [surrogateKey=" + _pk().ToString() + 
                        "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + 
                        "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
                }
            }
        }

        /// <summary>
        /// Queues an update as a pending change inside a local transaction. A deleted object is
        /// refused with code 21082 unless _disableSubmitChanged is set.
        /// </summary>
        private void Internal_Update() {
            var pending = __pending;
            if (IsDeleted && !_disableSubmitChanged)
               throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
            // The change kind becomes 'U' unless replay-pending is 0 and the kind is already 'C'
            // or 'D'. Example: an object created but not submitted has replay-pending 0 and kind
            // 'C', so it stays 'C'. After SubmitPending copies a nonzero counter into
            // replay-pending, the same edit sets 'U'.
            if (__replayPending != 0 ||
                (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
                PendingChange = 'U';
            }
            SetReplayFailure(0);
            bool resultTx = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                 SetReplayCounter(KeyGenerator.GenerateId());
                if (pending) {
                      Update(true);
                }
                else {
                    Create(true);
                }
            }
            catch (SystemException) {
                resultTx = false;
                throw;
            }
            finally {
                if (tx != null)
                    tx.EndTransaction(resultTx);
            }
        }

        // crud operations

        public void Create() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER -- void Create() [surrogateKey=" + _pk().ToString() + "]",
                    "Begin WELRANO_ORDER -- void Create() [surrogateKey=" + _pk().ToString() + 
                    "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + 
                    "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
            }
            // Create accepts only an object still marked new and rejects any other with
            // PersistenceException 21078. As in Delete, the end trace is skipped if
            // Internal_Create throws.
            if (_isNew == false) {
                throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
            }
            Internal_Create();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER -- void Create() [surrogateKey=" + _pk().ToString() + "]",
                    "End WELRANO_ORDER -- void Create() [surrogateKey=" + _pk().ToString() + 
                    "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + 
                    "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
            }
        }

        /// <summary>
        /// Queues the object as a new pending record inside a local transaction.
        /// </summary>
        private void Internal_Create() {
            bool resultTx = true;
            LocalTransaction tx = null;
            try {
                
                tx = CYVANIXDB.BeginTransaction();
                // A surrogate key is generated only when none is set, so a key assigned before
                // Create is kept.
                if (__surrogateKey == 0) {
                    __surrogateKey = KeyGenerator.GenerateId();
                }
                // A copy of all fields and flags is stored as the original state before the change
                // kind and replay values are altered, so the snapshot holds the values from before
                // this create.
                WELRANO_ORDER __originalState = new WELRANO_ORDER();
                __originalState.CopyAll(this);
                __originalState.CopyFlags(this);
                SetOriginalState(__originalState);
                PendingChange = 'C';
                SetReplayCounter(KeyGenerator.GenerateId());
                SetReplayFailure(0);
                // Replay-pending is reset to 0 while the counter gets a new id, so the create
                // counts as unsent; Internal_Delete and SubmitPending both test whether these two
                // differ.
                ReplayPending = 0;
                // When reached from the public Create, _isNew was true at its check, so
                // Create(bool) is the expected branch. Update(bool) runs only if _isNew is false
                // by this point.
                if (_isNew)
                {
                    Create(true);
                } else {
                    Update(true);
                }
                   
               }
            catch(SystemException) {
                resultTx = false;
                throw;
            }
            finally {
                if(tx != null) 
                    tx.EndTransaction(resultTx);
            }
        }

        /// Sends all the pending operations stored in the internal queue to the back end.
        public void SubmitPending() {
            // Does nothing when submit is disabled, and refuses a never-saved object with
            // ObjectNotSavedException 22600. Inside one transaction it reloads the row, then
            // replays only if the object is pending and its counter differs from replay-pending. A
            // second call with no new change therefore finds the two equal and replays nothing.
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER -- void submitPending() [surrogateKey=" + _pk().ToString() + "]",
                    "Begin WELRANO_ORDER -- void submitPending() [surrogateKey=" + _pk().ToString() + 
                    "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + 
                    "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
            }       
            if (__disableSubmit == true ) {
                return;
            }
            if (IsNew) {
                throw new ObjectNotSavedException(22600);
            }
            bool resultTx = true;
            LocalTransaction tx = null;
            try {
                
                tx = CYVANIXDB.BeginTransaction();
                try {
                    // Refresh reloads the stored row. If the row is gone and the object is marked
                    // deleted, the method returns. That return still ends the transaction with
                    // success and skips the end trace.
                    Refresh();
                }
                catch (ObjectNotFoundException) {
                    if (_isDeleted) {
                        return;
                    }
                    throw;
                }
                if (IsPending && (ReplayCounter != ReplayPending)) {
                    ReplayFailure = 0;
                    // The object is handed to RbsReplayInternal. Replay-pending is then set to the
                    // counter so the change reads as submitted. The row is saved through
                    // Update(true) and reloaded, _cascadeUpdateReplayCounterPending(true) is
                    // called, and _update_os writes the final state to the _os table.
                    intrnl.WELRANO_ORDER_rs replayMethod = new intrnl.WELRANO_ORDER_rs();
                    replayMethod.RbsReplayInternal(this);
                    SetReplayPending(__replayCounter);
                    Update(true);
                    Refresh();
                    _cascadeUpdateReplayCounterPending(true);
                    _update_os();
                }
            }
            catch(SystemException) {
                resultTx = false;
                throw;
            }
            finally {
                if(tx != null) 
                    tx.EndTransaction(resultTx);
            }
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER -- void submitPending() [surrogateKey=" + _pk().ToString() + "]",
                    "End WELRANO_ORDER -- void submitPending() [surrogateKey=" + _pk().ToString() + 
                    "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + 
                    "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
            }
        }

        /// Creates a new pending operation from cache.
        public void CreatePending() {
            // Repeats the queuing logic of Internal_Update without its deleted-object check, so it
            // also queues a change on an object already marked deleted. The same rule picks 'U' or
            // keeps 'C' or 'D', and the pending flag read on entry chooses between Update(true)
            // and Create(true).
            var pending = __pending;
            if (__replayPending != 0 ||
                (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
                PendingChange = 'U';
            }
            SetReplayFailure(0);
            bool resultTx = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                 SetReplayCounter(KeyGenerator.GenerateId());
                if (pending) {
                    Update(true);
                }
                else {
                    Create(true);
                }
            }
            catch (SystemException) {
                resultTx = false;
                throw;
            }
            finally {
                if (tx != null)
                    tx.EndTransaction(resultTx);
            }
        }
        /// <summary>
        /// Returns the synchronization group named SyncOrder from the database class.
        /// </summary>
        public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
            return CYVANIXDB.GetSynchronizationGroup("SyncOrder");
        }

        /// <summary>
        /// Reads back the JSON that InvokeOperation stores in CvpOperation, taking the cvp_name and
        /// cvp_params entries; nothing is parsed when CvpOperation is null.
        /// </summary>
        private void LoadOperationParameters() {
            if (!CvpOperation.IsNull) {
                com.sybase.afx.json.JsonObject jsonObj = (com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse(__cvpOperation.Value);
                String myVariable = (String) jsonObj.Get("cvp_name");
                com.sybase.afx.json.JsonObject clientParameters = (com.sybase.afx.json.JsonObject) jsonObj.Get("cvp_params");
            }
        }

        /// <summary>
        /// Stores an operation name and its parameters as a JSON object with keys cvp_name and
        /// cvp_params, written into CvpOperation through a BigStringWriter. These key names must
        /// stay in step with LoadOperationParameters.
        /// </summary>
        protected void InvokeOperation(String operationName, com.sybase.afx.json.JsonObject clientParameters) {
            com.sybase.afx.json.JsonObject jsonObj = new com.sybase.afx.json.JsonObject();
            jsonObj.Put("cvp_name", operationName);
            jsonObj.Put("cvp_params", clientParameters);
            System.IO.TextWriter writer = new com.sybase.afx.db.BigStringWriter(CvpOperation);
            jsonObj.ToWriter(writer);
            writer.Close();
        }
        /// <summary>
        /// Counts the rows matching a query. The query is first tied to this entity's metadata and
        /// the database metadata, then counted on a read connection. The finally block releases
        /// that connection even when counting fails, and a PersistenceException is rethrown
        /// unchanged.
        /// </summary>
        public static int GetSize(Query query)
        {

            ConnectionWrapper readConnWrap = CYVANIXDB.AcquireDBReadConnection();
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            
                if(APITrace.IsEnabled) {
                    APITrace.Log("Begin WELRANO_ORDER -- int GetSize(Sybase.Persistence.Query query)", 
                        "Begin WELRANO_ORDER -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");
                }

                int rowCount = AbstractEntity.GetRowCount(readConnWrap, query);

                if(APITrace.IsEnabled) {
                    APITrace.Log("End WELRANO_ORDER -- int GetSize(Sybase.Persistence.Query query) with result [ " + rowCount + "]", 
                        "End WELRANO_ORDER -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + 
                        "] with result [ " + rowCount + "]");
                }
                return rowCount;
            }
            catch (PersistenceException ) {
                throw;
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Runs a query and returns the matching orders, using the same connection and metadata
        /// steps as GetSize. The returned list is never null, since it is created here before being
        /// filled.
        /// </summary>
        public static GenericList<WELRANO_ORDER> FindWithQuery(Query query)
        {

            ConnectionWrapper readConnWrap = CYVANIXDB.AcquireDBReadConnection();
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            
                if(APITrace.IsEnabled) {
                    APITrace.Log("Begin WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> FindWithQuery(Sybase.Persistence.Query query)", 
                        "Begin WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");
                }

                GenericList<WELRANO_ORDER> list = new GenericList<WELRANO_ORDER>();
                AbstractEntity.FindWithQuery<WELRANO_ORDER>(readConnWrap, query, list, typeof(WELRANO_ORDER));

                if(APITrace.IsEnabled) {
                    APITrace.Log("End WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> FindWithQuery(Sybase.Persistence.Query query) with result [ " + list.Size() + "]", 
                        "End WELRANO_ORDER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + 
                        "] wth result [ " + list.Size() + "]");
                }
                return list;
                 }
            catch (PersistenceException ) {
                throw;
                
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }
}
