/*
 * Saves one order item locally while tracking changes that still have to be sent, and runs count
 * and list queries over the item table. Create, Update and Delete log trace lines, check state and
 * pass to a private Internal_ method. That method opens a local transaction, sets PendingChange to
 * 'C', 'U' or 'D', clears the replay failure and draws a new replay counter from KeyGenerator. It
 * then writes the row through the bool overload of Create or Update, chosen by whether the row was
 * already pending. SubmitPending later refreshes the row and, when ReplayCounter differs from
 * ReplayPending, replays it, makes the two equal and copies every column into the _os table with
 * _update_os. An instance must be created first, because Update, Delete and SubmitPending all
 * reject an instance for which IsNew is true.
 */
namespace CYVANIX
{
    using Sybase.Persistence;
    using System;
    using System.Data;
    using Sybase.Collections;
    using Sybase.Reflection;

    public partial class WELRANO_ORDER_ITEM : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
    {
        /// <summary>
        /// Writes every column of this instance, plus the five bookkeeping values, over the
        /// matching row of the _os table. The row is chosen by its pending flag and its surrogate
        /// key. The placeholders are positional, so each Set call below must stay in the same order
        /// as its column in the SQL text. Adding, removing or reordering a column on only one side
        /// binds values to the wrong columns.
        /// </summary>
        public void _update_os()
        {
            // Connection release sits in the finally block, so it runs whether the statement
            // succeeds or throws.
            try
            {
                 // Takes a write connection from the shared database class. ReleaseDBConnection in
                 // the finally block is its only release, so it must not be released anywhere else
                 // on this path.
                 ConnectionWrapper connectionWrapper = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
                // The statement has 70 "?" placeholders: 63 data columns, then _pc, _rp, _rf, _rc
                // and _ds, then pending and cw in the where clause. The binding calls below supply
                // values in exactly that sequence.
                using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(connectionWrapper, "update " +
                "cyvanix_1_5_0_0_welrano_order_item_os set " +
                "\"a\"=?,"+ "\"b\"=?,"+ "\"c\"=?,"+ "\"d\"=?,"+ "\"e\"=?," +
                "\"f\"=?,"+ "\"g\"=?,"+ "\"h\"=?,"+ "\"i\"=?,"+ "\"j\"=?," +
                "\"l\"=?,"+ "\"m\"=?,"+ "\"n\"=?,"+ "\"o\"=?,"+ "\"p\"=?," +
                "\"q\"=?,"+ "\"r\"=?,"+ "\"s\"=?,"+ "\"t\"=?,"+ "\"u\"=?," +
                "\"v\"=?,"+ "\"w\"=?,"+ "\"x\"=?,"+ "\"y\"=?,"+ "\"z\"=?," +
                "\"ba\"=?,"+ "\"bb\"=?,"+ "\"bc\"=?,"+ "\"bd\"=?,"+ "\"be\"=?," +
                "\"bf\"=?,"+ "\"bg\"=?,"+ "\"bh\"=?,"+ "\"bi\"=?,"+ "\"bj\"=?," +
                "\"bl\"=?,"+ "\"bm\"=?,"+ "\"bn\"=?,"+ "\"bo\"=?,"+ "\"bp\"=?," +
                "\"bq\"=?,"+ "\"br\"=?,"+ "\"bs\"=?,"+ "\"bt\"=?,"+ "\"bu\"=?," +
                "\"bv\"=?,"+ "\"bw\"=?,"+ "\"bx\"=?,"+ "\"by\"=?,"+ "\"bz\"=?," +
                "\"ca\"=?,"+ "\"cb\"=?,"+ "\"cc\"=?,"+ "\"cd\"=?,"+ "\"ce\"=?," +
                "\"cf\"=?,"+ "\"cg\"=?,"+ "\"ch\"=?,"+ "\"ci\"=?,"+ "\"cj\"=?," +
                "\"cl\"=?,"+ "\"cm\"=?,"+ "\"cn\"=?,"+ "\"co\"=?,"+ "\"cp\"=?," +
                "\"cq\"=?,"+ "\"cr\"=?,"+ "\"cs\"=?,"+ "\"ct\"=?,"+ "\"cu\"=?," +
                "\"cv\"=?,"+ "\"_pc\"=?,"+ "\"_rp\"=?,"+ "\"_rf\"=?,"+ "\"_rc\"=?,"+ "\"_ds\"=? " +
                "where \"pending\"=? and \"cw\"=?")){

                //Set _os(a=ORDER_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ORDER_ID", ORDER_ID);

                //Set _os(b=POSITION)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "POSITION", POSITION);

                //Set _os(c=PARTNER_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PARTNER_ID", PARTNER_ID);

                //Set _os(d=MOBILE_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "MOBILE_ID", MOBILE_ID);

                //Set _os(e=BILLING_DOCUMENT_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "BILLING_DOCUMENT_ID", BILLING_DOCUMENT_ID);

                //Set _os(f=BILLING_DOCUMENT_DATE)
                com.sybase.afx.db.CommandUtil.SetNullableDate(
                    connectionWrapper.GetConnectionProfile(), command,
                    "BILLING_DOCUMENT_DATE", BILLING_DOCUMENT_DATE);

                //Set _os(g=INVOICE_DOCUMENT_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);

                //Set _os(h=PRODUCT_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PRODUCT_ID", PRODUCT_ID);

                //Set _os(i=PRODUCT_NAME)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PRODUCT_NAME", PRODUCT_NAME);

                //Set _os(j=VALUE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE", VALUE);

                //Set _os(l=VALUE_GROSS)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE_GROSS", VALUE_GROSS);

                //Set _os(m=VALUE_TOTAL)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE_TOTAL", VALUE_TOTAL);

                //Set _os(n=QUANTITY_BILLED)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "QUANTITY_BILLED", QUANTITY_BILLED);

                //Set _os(o=QUANTITY_PURCHASED)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "QUANTITY_PURCHASED", QUANTITY_PURCHASED);

                //Set _os(p=STATUS_BILLING)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "STATUS_BILLING", STATUS_BILLING);

                //Set _os(q=STATUS_BILLING_DESC)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "STATUS_BILLING_DESC", STATUS_BILLING_DESC);

                //Set _os(r=STATUS_BILLING_COLOR_HEX)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "STATUS_BILLING_COLOR_HEX", STATUS_BILLING_COLOR_HEX);

                //Set _os(s=REASON_REFUSAL_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "REASON_REFUSAL_ID", REASON_REFUSAL_ID);

                //Set _os(t=UNIT_MEASUREMENT)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "UNIT_MEASUREMENT", UNIT_MEASUREMENT);

                //Set _os(u=CUBAGE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "CUBAGE", CUBAGE);

                //Set _os(v=VOLUME)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VOLUME", VOLUME);

                //Set _os(w=DISCOUNT)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "DISCOUNT", DISCOUNT);

                //Set _os(x=COMISSION)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "COMISSION", COMISSION);

                //Set _os(y=RECOMPENSE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "RECOMPENSE", RECOMPENSE);

                //Set _os(z=DATE_ESTIMATE_BILLING)
                com.sybase.afx.db.CommandUtil.SetNullableDate(
                    connectionWrapper.GetConnectionProfile(), command,
                    "DATE_ESTIMATE_BILLING", DATE_ESTIMATE_BILLING);

                //Set _os(ba=COMISSION_RECOMPENSE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "COMISSION_RECOMPENSE", COMISSION_RECOMPENSE);

                //Set _os(bb=PRODUCT_MULTIPLE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PRODUCT_MULTIPLE", PRODUCT_MULTIPLE);

                //Set _os(bc=QUANTITY_VOLUME)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "QUANTITY_VOLUME", QUANTITY_VOLUME);

                //Set _os(bd=PRODUCT_WEIGHT_GROSS)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PRODUCT_WEIGHT_GROSS", PRODUCT_WEIGHT_GROSS);

                //Set _os(be=ICMS_BASE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ICMS_BASE", ICMS_BASE);

                //Set _os(bf=ICMS_ALIQUOT)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ICMS_ALIQUOT", ICMS_ALIQUOT);

                //Set _os(bg=ICMS_ALIQUOT_PRECISION)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ICMS_ALIQUOT_PRECISION", ICMS_ALIQUOT_PRECISION);

                //Set _os(bh=ICMS_VALUE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ICMS_VALUE", ICMS_VALUE);

                //Set _os(bi=ST_BASE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ST_BASE", ST_BASE);

                //Set _os(bj=ST_ALIQUOT)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ST_ALIQUOT", ST_ALIQUOT);

                //Set _os(bl=ST_VALUE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ST_VALUE", ST_VALUE);

                //Set _os(bm=IPI_ALIQUOT)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "IPI_ALIQUOT", IPI_ALIQUOT);

                //Set _os(bn=IPI_VALUE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "IPI_VALUE", IPI_VALUE);

                //Set _os(bo=REDUCTION_VALUE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "REDUCTION_VALUE", REDUCTION_VALUE);

                //Set _os(bp=ADDITIONAL)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ADDITIONAL", ADDITIONAL);

                //Set _os(bq=BONUS)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "BONUS", BONUS);

                //Set _os(br=PIS_ALIQUOT)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PIS_ALIQUOT", PIS_ALIQUOT);

                //Set _os(bs=PIS_ALIQUOT_PRECISION)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PIS_ALIQUOT_PRECISION", PIS_ALIQUOT_PRECISION);

                //Set _os(bt=PIS_VALUE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PIS_VALUE", PIS_VALUE);

                //Set _os(bu=COFINS_ALIQUOT)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "COFINS_ALIQUOT", COFINS_ALIQUOT);

                //Set _os(bv=COFINS_ALIQUOT_PRECISION)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "COFINS_ALIQUOT_PRECISION", COFINS_ALIQUOT_PRECISION);

                //Set _os(bw=COFINS_VALUE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "COFINS_VALUE", COFINS_VALUE);

                //Set _os(bx=VALUE_NEGOTIATED)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE_NEGOTIATED", VALUE_NEGOTIATED);

                //Set _os(by=FIELD_AUX_1)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "FIELD_AUX_1", FIELD_AUX_1);

                //Set _os(bz=FIELD_AUX_2)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "FIELD_AUX_2", FIELD_AUX_2);

                //Set _os(ca=ITEM_FIRST_TIME)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ITEM_FIRST_TIME", ITEM_FIRST_TIME);

                //Set _os(cb=DATE_CANCELED)
                com.sybase.afx.db.CommandUtil.SetNullableDate(
                    connectionWrapper.GetConnectionProfile(), command,
                    "DATE_CANCELED", DATE_CANCELED);

                //Set _os(cc=VALUE_CANCELED)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE_CANCELED", VALUE_CANCELED);

                //Set _os(cd=QUANTITY_CANCELED)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "QUANTITY_CANCELED", QUANTITY_CANCELED);

                //Set _os(ce=CUSTOMER_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "CUSTOMER_ID", CUSTOMER_ID);

                //Set _os(cf=SALES_ORGANIZATION_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);

                //Set _os(cg=NAME_COMPANY)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "NAME_COMPANY", NAME_COMPANY);

                //Set _os(ch=ORDER_TYPE)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "ORDER_TYPE", ORDER_TYPE);

                //Set _os(ci=REASON_REFUSAL_DESC)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "REASON_REFUSAL_DESC", REASON_REFUSAL_DESC);

                //Set _os(cj=TYPE_SYNC)
                com.sybase.afx.db.CommandUtil.SetNullableString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "TYPE_SYNC", TYPE_SYNC);

                //Set _os(cl=VALUE_WITHOUT_BONUS)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE_WITHOUT_BONUS", VALUE_WITHOUT_BONUS);

                //Set _os(cm=VALUE_AUX_1)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE_AUX_1", VALUE_AUX_1);

                //Set _os(cn=VALUE_AUX_2)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE_AUX_2", VALUE_AUX_2);

                //Set _os(co=VALUE_AUX_3)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "VALUE_AUX_3", VALUE_AUX_3);

                //Set _os(cp=SHIPPING_VALUE)
                com.sybase.afx.db.CommandUtil.SetDecimal(
                    connectionWrapper.GetConnectionProfile(), command,
                    "SHIPPING_VALUE", SHIPPING_VALUE);

                //Set _os(cq=BRAND_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "BRAND_ID", BRAND_ID);

                //Set _os(cr=BUSINESS_SECTOR_ID)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);

                //Set _os(cs=DATE_CREATION)
                com.sybase.afx.db.CommandUtil.SetNullableDate(
                    connectionWrapper.GetConnectionProfile(), command,
                    "DATE_CREATION", DATE_CREATION);

                //Set _os(ct=PERIOD)
                com.sybase.afx.db.CommandUtil.SetNullableDate(
                    connectionWrapper.GetConnectionProfile(), command,
                    "PERIOD", PERIOD);

                //Set _os(cu=STATUS_ORDER)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "STATUS_ORDER", STATUS_ORDER);

                //Set _os(cv=TYPE_DOCUMENT)
                com.sybase.afx.db.CommandUtil.SetString(
                    connectionWrapper.GetConnectionProfile(), command,
                    "TYPE_DOCUMENT", TYPE_DOCUMENT);

                //Set _os(_pc=pendingChange)
                com.sybase.afx.db.CommandUtil.SetChar(
                    connectionWrapper.GetConnectionProfile(), command,
                    "pendingChange", PendingChange);

                //Set _os(_rp=replayPending)
                com.sybase.afx.db.CommandUtil.SetLong(
                    connectionWrapper.GetConnectionProfile(), command,
                    "replayPending", ReplayPending);

                //Set _os(_rf=replayFailure)
                com.sybase.afx.db.CommandUtil.SetLong(
                    connectionWrapper.GetConnectionProfile(), command,
                    "replayFailure", ReplayFailure);

                //Set _os(_rc=replayCounter)
                com.sybase.afx.db.CommandUtil.SetLong(
                    connectionWrapper.GetConnectionProfile(), command,
                    "replayCounter", ReplayCounter);

                //Set _os(_ds=disableSubmit)
                com.sybase.afx.db.CommandUtil.SetBoolean(
                    connectionWrapper.GetConnectionProfile(), command,
                    "disableSubmit", DisableSubmit);

                    // The pending parameter must be bound from the Pending property while
                    // __pending is false. The flag is saved here so it can be put back once the
                    // parameter is set.
                    bool pendingBackup = __pending;
                    // Clearing __pending only for the next call means Pending is read as if this
                    // instance had no pending state. That value selects which version of the row
                    // in the _os table is overwritten.
                    __pending = false;
                    //Set _os(pending=1)
                    com.sybase.afx.db.CommandUtil.SetBoolean(
                        connectionWrapper.GetConnectionProfile(), command,
                        "pending", Pending);
                    // Restores the instance's own pending flag, so binding the where clause leaves
                    // no lasting change on the object.
                    __pending = pendingBackup;


                //Set _os(cw=surrogateKey)
                com.sybase.afx.db.CommandUtil.SetLong(
                    connectionWrapper.GetConnectionProfile(), command,
                    "surrogateKey", SurrogateKey);

                // Runs the update and ignores the number of rows affected. If no row in the _os
                // table matches the pending value and key, the call completes without any error.
                command.ExecuteNonQuery();
                command.Dispose();
            }
                // This is set only after the statement has run without throwing. It marks the
                // original-state snapshot as no longer matching what was stored.
                __originalStateValid = false;
            }
            catch (DataException e)
            {
                // Only a DataException is wrapped, under code 21012, and the original stays as the
                // inner exception. Any other exception leaves the method unchanged.
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                 // Runs on success and on failure, pairing with the acquire at the top of the try
                 // block.
                 CYVANIX.CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Public entry for deleting. The "End" trace line is written only when Internal_Delete
        /// returns normally, because there is no finally block here.
        /// </summary>
        public void Delete()
        {
            // The message strings are built only when tracing is on, so _pk() and the flag
            // properties are not evaluated otherwise.
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- void Delete [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_ORDER_ITEM -- void Delete [surrogateKey=" + _pk().ToString() +
                        "|new=" + IsNew.ToString() +
                        "|pending=" + IsPending.ToString() +
                        "|updated=" + _isDirty.ToString() +
                        "|created=" + IsCreated.ToString() +
                        "|deleted=" + IsDeleted.ToString() + "]");
            // All state checks and the database work happen in Internal_Delete. Any exception it
            // throws skips the End trace below.
            Internal_Delete();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- void Delete [surrogateKey=" + _pk().ToString() + "]", "End WELRANO_ORDER_ITEM -- void Delete [surrogateKey=" + _pk().ToString() +
                        "|new=" + IsNew.ToString() +
                        "|pending=" + IsPending.ToString() +
                        "|updated=" + _isDirty.ToString() +
                        "|created=" + IsCreated.ToString() +
                        "|deleted=" + IsDeleted.ToString() + "]");
        }

        /// <summary>
        /// Marks the row for deletion as a pending 'D' change rather than removing it at once. A
        /// created row whose change has not yet been submitted is instead handed to CancelPending.
        /// </summary>
        private void Internal_Delete()
        {
            // A row that was never saved cannot be deleted. It is still flagged as not new and
            // deleted before the exception is thrown, so the caller is left holding a
            // deleted-state instance.
            if (IsNew)
            {
                _isNew = false;
                _isDeleted = true;
                // The exception is raised after both flags are changed, so a caller that catches
                // it sees IsNew false and IsDeleted true.
                throw new ObjectNotSavedException(22600);
            }

            // This case is a row that was created (IsCreated) and whose ReplayCounter differs from
            // ReplayPending. Such a row has a local change not yet submitted. Cancelling it takes
            // the place of writing a 'D' change, so no transaction is opened on this path.
            if (IsCreated && __replayCounter != __replayPending)
            {
                CancelPending();
                return;
            }
            // Stays true unless a SystemException is caught. Any other exception type leaves it
            // true when the transaction is ended in the finally block.
            bool isSuccess = true;
            LocalTransaction tx = null;
            try
            {
                // Everything up to the row write runs inside one local transaction, so the flag
                // changes and the stored row are committed or rolled back together.
                tx = CYVANIX.CYVANIXDB.BeginTransaction();
                // __pending is captured before any of the changes below. It decides whether the
                // existing pending row is overwritten or a new one is created.
                bool pending = __pending;
                // From here on, the stored row carries 'D' as its pending change.
                PendingChange = 'D';
                SetReplayFailure(0);
                // A fresh counter makes ReplayCounter differ from ReplayPending, which is the
                // condition SubmitPending checks before it replays this row.
                SetReplayCounter(KeyGenerator.GenerateId());
                // Deleted and not dirty are set before the write, so the stored row and the
                // in-memory flags agree once Update or Create runs.
                _isDeleted = true;
                _isDirty = false;

                // An already pending row is overwritten in place with Update(true). Otherwise
                // Create(true) makes a new row that holds the 'D' change.
                if (pending)
                    Update(true);
                else
                    Create(true);
                return;
            }
            catch (SystemException)
            {
                // Marks the transaction for rollback, then rethrows the same exception without
                // wrapping it.
                isSuccess = false;
                throw;
            }
            finally
            {
                // tx is null only if BeginTransaction itself threw, in which case there is nothing
                // to end.
                if (tx != null)
                    tx.EndTransaction(isSuccess);
            }
        }

        /// <summary>
        /// Public update entry. The End trace is in a finally block, so it is logged even when the
        /// IsNew check or Internal_Update throws.
        /// </summary>
        public void Update()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- void Update() [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_ORDER_ITEM -- void Update() [surrogateKey=" + _pk().ToString() +
                        "|new=" + IsNew.ToString() +
                        "|pending=" + IsPending.ToString() +
                        "|updated=" + _isDirty.ToString() +
                        "|created=" + IsCreated.ToString() +
                        "|deleted=" + IsDeleted.ToString() + "]");
            try
            {
                // Code 21020 is raised for an instance that has not been created. Create must come
                // first.
                if (IsNew)
                    throw new PersistenceException(21020, "Attempt to update non-existent row.");

                // Checks deletion, sets the pending change type and writes the row in a
                // transaction.
                Internal_Update();
            }
            finally
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- void Update() [surrogateKey=" + _pk().ToString() + "]", "End WELRANO_ORDER_ITEM -- void Update() [surrogateKey=" + _pk().ToString() +
                        "|new=" + IsNew.ToString() +
                        "|pending=" + IsPending.ToString() +
                        "|updated=" + _isDirty.ToString() +
                        "|created=" + IsCreated.ToString() +
                        "|deleted=" + IsDeleted.ToString() + "]");
            }
        }

        /// <summary>
        /// Records a local change as pending and writes it. The logic matches CreatePending, with
        /// an extra check that refuses rows already deleted.
        /// </summary>
        private void Internal_Update()
        {
            // __pending is captured before any flag changes and is used after the transaction
            // opens to pick Update or Create.
            bool pending = __pending;

            // A deleted instance may still be written when _disableSubmitChanged is set. Any other
            // update after deletion fails with code 21082.
            if (IsDeleted && !_disableSubmitChanged)
                throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");

            // The condition reduces to "replay pending is non-zero, or the change type is neither
            // 'C' nor 'D'". For example, a row created and never submitted has ReplayPending 0 and
            // PendingChange 'C', so it keeps 'C' and is still sent as a create. Once submitted
            // (ReplayPending non-zero), it becomes 'U'.
            if (__replayPending != 0 || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D'))
                PendingChange = 'U';

            // The failure counter is reset before the transaction opens, so it stays zero in
            // memory even if the write later fails.
            SetReplayFailure(0);

            bool isSuccess = true;
            LocalTransaction tx = null;
            try
            {
                tx = CYVANIX.CYVANIXDB.BeginTransaction();
                // The new counter makes ReplayCounter differ from ReplayPending, so the next
                // SubmitPending will replay this change.
                SetReplayCounter(KeyGenerator.GenerateId());
                // Picks Update(true) or Create(true) using the pending flag captured at the top of
                // the method.
                if (pending)
                    Update(true);
                else
                    Create(true);
                return;
            }
            catch (SystemException)
            {
                isSuccess = false;
                throw;
            }
            finally
            {
                if (tx != null)
                    tx.EndTransaction(isSuccess);
            }
        }

        /// <summary>
        /// Public create entry. Unlike Update, the End trace is skipped if Internal_Create throws,
        /// because there is no finally block.
        /// </summary>
        public void Create()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- void Create() [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_ORDER_ITEM -- void Create() [surrogateKey=" + _pk().ToString() +
                        "|new=" + IsNew.ToString() +
                        "|pending=" + IsPending.ToString() +
                        "|updated=" + _isDirty.ToString() +
                        "|created=" + IsCreated.ToString() +
                        "|deleted=" + IsDeleted.ToString() + "]");
            // Code 21078 is raised unless _isNew is set, so Create is refused on an instance that
            // was already saved.
            if (!_isNew)
                throw new PersistenceException(21078, "Create operation is only allowed on new entity.");

            Internal_Create();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- void Create() [surrogateKey=" + _pk().ToString() + "]", "End WELRANO_ORDER_ITEM -- void Create() [surrogateKey=" + _pk().ToString() +
                        "|new=" + IsNew.ToString() +
                        "|pending=" + IsPending.ToString() +
                        "|updated=" + _isDirty.ToString() +
                        "|created=" + IsCreated.ToString() +
                        "|deleted=" + IsDeleted.ToString() + "]");
        }

        /// <summary>
        /// Gives the row a surrogate key, stores a snapshot of its state as the original state, and
        /// writes it as a pending 'C' change with ReplayPending 0.
        /// </summary>
        private void Internal_Create()
        {
            bool isSuccess = true;
            LocalTransaction tx = null;
            try
            {
                tx = CYVANIX.CYVANIXDB.BeginTransaction();
                // Zero means no key has been assigned yet. A key already on the instance is kept,
                // so calling this twice does not change the key.
                if (__surrogateKey == 0 )
                    __surrogateKey = KeyGenerator.GenerateId();

                // The snapshot copies all values and flags before PendingChange and the replay
                // values are changed below. The stored original state therefore reflects the
                // instance as it was before this create.
                WELRANO_ORDER_ITEM snapshot = new WELRANO_ORDER_ITEM();
                snapshot.CopyAll(this);
                snapshot.CopyFlags(this);
                // The snapshot is stored as the original state for this instance.
                SetOriginalState(snapshot);

                // 'C' together with ReplayPending 0 is the pair that Internal_Update and
                // CreatePending test for to keep a row unsubmitted as a create.
                PendingChange = 'C';
                SetReplayCounter(KeyGenerator.GenerateId());
                SetReplayFailure(0);
                // Zero means this row has never been submitted, as opposed to holding the counter
                // of an earlier submit.
                ReplayPending = 0;

                // A new instance gets Create(true). An instance that is no longer new reaches
                // Update(true) instead.
                if (_isNew)
                    Create(true);
                else
                    Update(true);
                return;
            }
            catch (SystemException)
            {
                isSuccess = false;
                throw;
            }
            finally
            {

                if (tx != null)
                    tx.EndTransaction(isSuccess);
            }
        }

        /// <summary>
        /// Sends this row's pending change if there is one. It refreshes from storage, replays the
        /// row, sets ReplayPending to ReplayCounter so the same change is not sent twice, writes
        /// the row and updates the _os table, all in one transaction.
        /// </summary>
        public void SubmitPending()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- void submitPending() [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_ORDER_ITEM -- void submitPending() [surrogateKey=" + _pk().ToString() +
                        "|new=" + IsNew.ToString() +
                        "|pending=" + IsPending.ToString() +
                        "|updated=" + _isDirty.ToString() +
                        "|created=" + IsCreated.ToString() +
                        "|deleted=" + IsDeleted.ToString() + "]");
            // Returns silently without logging the End trace when submitting is disabled for this
            // instance.
            if (__disableSubmit)
                return;
            // Code 22600 is raised for an instance that was never saved.
            if (IsNew)
                throw new Sybase.Persistence.ObjectNotSavedException(22600);

            bool isSuccess = true;
            LocalTransaction transaction = null;
            try
            {
                // The refresh, replay, write and _update_os call all happen inside this single
                // transaction.
                transaction = CYVANIX.CYVANIXDB.BeginTransaction();

                try
                {
                    // Reloads the instance from storage, so the counters compared below are the
                    // stored ones.
                    Refresh();
                }
                catch (ObjectNotFoundException)
                {
                    // A missing row is expected after a delete, and the method returns quietly.
                    // The finally block ends the transaction as successful and the End trace is
                    // skipped. For a row that was not deleted, the not-found exception propagates.
                    if (_isDeleted)
                        return;
                    else
                        throw;
                }

                // Only a pending row whose ReplayCounter differs from ReplayPending has an
                // unsubmitted change. Calling SubmitPending again with no new change does nothing.
                if (IsPending && ReplayCounter != ReplayPending)
                {
                    // The failure count is cleared before the replay begins.
                    ReplayFailure = 0;

                    // The replay object is built per call and given this instance.
                    CYVANIX.intrnl.WELRANO_ORDER_ITEM_rs rs = new CYVANIX.intrnl.WELRANO_ORDER_ITEM_rs();
                    rs.RbsReplayInternal(this);

                    // Setting ReplayPending equal to ReplayCounter is what stops the condition
                    // above from being true on the next call.
                    SetReplayPending(__replayCounter);

                    // Saves the new ReplayPending, then reloads the instance so it matches what
                    // was just stored.
                    Update(true);
                    Refresh();

                    // Passes the new replay state on to related rows before the _os table is
                    // written.
                    _cascadeUpdateReplayCounterPending(true);
                    // Must run after the Refresh above, because _update_os reads the instance's
                    // current fields and its Pending value to fill and select the _os row.
                    _update_os();
                }
            }
            catch (SystemException)
            {
                isSuccess = false;
                throw;
            }
            finally
            {
                // Commits when no SystemException was caught, including the early return for a
                // deleted row.
                if (transaction != null)
                    transaction.EndTransaction(isSuccess);
            }
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- void submitPending() [surrogateKey=" + _pk().ToString() + "]", "End WELRANO_ORDER_ITEM -- void submitPending() [surrogateKey=" + _pk().ToString() +
                        "|new=" + IsNew.ToString() +
                        "|pending=" + IsPending.ToString() +
                        "|updated=" + _isDirty.ToString() +
                        "|created=" + IsCreated.ToString() +
                        "|deleted=" + IsDeleted.ToString() + "]");
        }

        /// <summary>
        /// Same steps as Internal_Update without the deletion check or any trace lines. It also
        /// does not check IsNew, so it relies on the caller to use it only on a saved instance.
        /// </summary>
        public void CreatePending()
        {
            bool pending = __pending;

            // Keeps 'C' for a row created and never submitted (ReplayPending 0). Every other case
            // is marked 'U'.
            if (__replayPending != 0 || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D'))
                PendingChange = 'U';

            SetReplayFailure(0);

            bool isSuccess = true;
            LocalTransaction tx = null;
            try
            {
                tx = CYVANIX.CYVANIXDB.BeginTransaction();
                SetReplayCounter(KeyGenerator.GenerateId());
                if (pending)
                    Update(true);
                else
                    Create(true);
                return;
            }
            catch (SystemException)
            {
                isSuccess = false;
                throw;
            }
            finally
            {
                if (tx != null)
                    tx.EndTransaction(isSuccess);
            }
        }

        /// <summary>
        /// Each call asks the shared database class for the synchronization group named
        /// "SyncOrder".
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIX.CYVANIXDB.GetSynchronizationGroup ( "SyncOrder");
        }

        /// <summary>
        /// Reads the stored operation text as JSON when CvpOperation is not null. The top value
        /// must be a JSON object and "cvp_name" must be a string or null, or the casts throw
        /// InvalidCastException.
        /// </summary>
        private void LoadOperationParameters()
        {
            if (!CvpOperation.IsNull)
            {
                // Parses __cvpOperation.Value, while the null check above uses the CvpOperation
                // property.
                com.sybase.afx.json.JsonObject cvpOperation = (com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(__cvpOperation.Value);
                string operationName = (string)cvpOperation.Get("cvp_name");
                com.sybase.afx.json.JsonObject operationParameters = (com.sybase.afx.json.JsonObject)cvpOperation.Get("cvp_params");
            }
        }

        /// <summary>
        /// Stores an operation name and its parameters as one JSON object in CvpOperation. It uses
        /// the same "cvp_name" and "cvp_params" keys that LoadOperationParameters reads, so the two
        /// must stay in step.
        /// </summary>
        protected void InvokeOperation(string operationName, com.sybase.afx.json.JsonObject clientParameters)
        {
            com.sybase.afx.json.JsonObject cvpOperationAndParameters = new com.sybase.afx.json.JsonObject();
            cvpOperationAndParameters.Put("cvp_name", operationName);
            cvpOperationAndParameters.Put("cvp_params", clientParameters);

            // The writer targets CvpOperation directly, so the JSON text replaces that field's
            // contents through the writer rather than through a returned string.
            com.sybase.afx.db.BigStringWriter writer = new com.sybase.afx.db.BigStringWriter(CvpOperation);
            cvpOperationAndParameters.ToWriter(writer);
            // Closing the writer ends the write into CvpOperation. Nothing is written back to the
            // database here.
            writer.Close();
        }

        /// <summary>
        /// Counts the rows matching query against this entity's metadata. The read connection is
        /// taken before the try block and released in its finally block.
        /// </summary>
        public static int GetSize(Query query)
        {
           ConnectionWrapper connectionWrapper = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
           try
           {
                // The query must be bound to this entity and the database metadata before it is
                // run. This changes the query object the caller passed in.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIX.CYVANIXDB.Metadata);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- int GetSize(Sybase.Persistence.Query query)", "Begin WELRANO_ORDER_ITEM -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
                // The count comes from the base-class helper using the read connection acquired
                // above.
                int res = GetRowCount(connectionWrapper, query);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- int GetSize(Sybase.Persistence.Query query) with result [ " + res.ToString() + "]", "End WELRANO_ORDER_ITEM -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] with result [ " + res.ToString() + "]");
                return res;
           }
           catch (PersistenceException)
           {
               throw;
           }
           finally
           {
                // Releases the read connection whether the count succeeds or throws.
                CYVANIX.CYVANIXDB.ReleaseDBConnection();
           }
        }

        /// <summary>
        /// Runs query against this entity and returns the matching instances in a list created
        /// here. On a normal return the caller always gets a list object, even when no rows match.
        /// </summary>
        public static GenericList<WELRANO_ORDER_ITEM> FindWithQuery(Query query)
        {
           ConnectionWrapper connectionWrapper = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
           try
           {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIX.CYVANIXDB.Metadata);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> FindWithQuery(Sybase.Persistence.Query query)", "Begin WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
                GenericList<WELRANO_ORDER_ITEM> res = new GenericList<WELRANO_ORDER_ITEM>();
                // The helper fills res with rows of this type, using the same read connection and
                // the query bound just above.
                FindWithQuery<WELRANO_ORDER_ITEM>(connectionWrapper, query, res, typeof ( WELRANO_ORDER_ITEM ));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> FindWithQuery(Sybase.Persistence.Query query) with result [ " + res.Size ().ToString() + "]", "End WELRANO_ORDER_ITEM -- Sybase.Collections.GenericList<CYVANIX.WELRANO_ORDER_ITEM> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] wth result [ " + res.Size ().ToString() + "]");
                return res;
           }
           catch (PersistenceException)
           {
               throw;
           }
           finally
           {
                CYVANIX.CYVANIXDB.ReleaseDBConnection();
           }
        }
    }
}
