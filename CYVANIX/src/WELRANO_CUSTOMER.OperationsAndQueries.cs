/*
 * Stores and reads WELRANO_CUSTOMER rows in the local database, keeping each local change as a
 * pending row that is replayed later. Create, Update and Delete reject entities in the wrong
 * state. Their Internal_ helpers then stamp a change code (C, U or D), reset the replay failure,
 * draw a fresh replay counter and write the row inside a LocalTransaction. SubmitPending refreshes
 * the row and replays a change whose counter has not yet been submitted. It then records that
 * counter as pending and copies the row into the _os table through _update_os. The finders read
 * through a read connection that they release in finally blocks.
 */
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.db;
using System;
using System.Data;
using CYVANIX.intrnl;

namespace CYVANIX
{
	/// <summary> CYVANIX WELRANO Class</summary>
	public partial class WELRANO_CUSTOMER : Sybase.Persistence.AbstractEntity, IMobileBusinessObject, Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData
	{
		/// <summary>
		/// Copies every field of this entity onto its row in the _os table, together with its
		/// change code and replay counters. The target row is the one whose cj equals the surrogate
		/// key and whose pending column matches. It takes the write connection and releases it in
		/// finally. SubmitPending calls it last, after the replayed row has been saved and
		/// refreshed.
		/// </summary>
		public void _update_os()
		{
			try
			{
				ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBWriteConnection();
				
				// The ? placeholders carry no names, so the Set calls below follow the order of
				// the SET columns, then the two WHERE values, pending and cj.
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, "update cyvanix_1_5_0_0_welrano_customer_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"n\"=?,\"o\"=?,\"p\"=?,\"q\"=?,\"r\"=?,\"s\"=?,\"t\"=?,\"u\"=?,\"v\"=?,\"w\"=?,\"x\"=?,\"y\"=?,\"z\"=?,\"ba\"=?,\"bb\"=?,\"bc\"=?,\"bd\"=?,\"be\"=?,\"bf\"=?,\"bg\"=?,\"bh\"=?,\"bi\"=?,\"bj\"=?,\"bl\"=?,\"bm\"=?,\"bn\"=?,\"bo\"=?,\"bp\"=?,\"bq\"=?,\"br\"=?,\"bs\"=?,\"bt\"=?,\"bu\"=?,\"bv\"=?,\"bw\"=?,\"bx\"=?,\"by\"=?,\"bz\"=?,\"ca\"=?,\"cb\"=?,\"cc\"=?,\"cd\"=?,\"ce\"=?,\"cf\"=?,\"cg\"=?,\"ch\"=?,\"ci\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"cj\"=?"))
				{
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "NAME_COMPANY", NAME_COMPANY);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "CNPJ", CNPJ);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_COUNTRY", ADDRESS_COUNTRY);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_CITY", ADDRESS_CITY);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_ZIP_CODE", ADDRESS_ZIP_CODE);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_REGION_UF", ADDRESS_REGION_UF);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_STREET", ADDRESS_STREET);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_STREET_NUMBER", ADDRESS_STREET_NUMBER);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "GROUP_ID", GROUP_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ICMS_TAX_PAY", ICMS_TAX_PAY);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "CUSTOMER_RECEIVER_ID", CUSTOMER_RECEIVER_ID);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "INDUSTRY_SECTOR", INDUSTRY_SECTOR);
					CommandUtil.SetNullableDecimal(connectionWrapper.GetConnectionProfile(), cmd, "CREDIT_LIMIT", CREDIT_LIMIT);
					CommandUtil.SetNullableDecimal(connectionWrapper.GetConnectionProfile(), cmd, "CREDIT_USED", CREDIT_USED);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "LAST_ORDER_ID", LAST_ORDER_ID);
					CommandUtil.SetNullableDate(connectionWrapper.GetConnectionProfile(), cmd, "LAST_ORDER_DATE", LAST_ORDER_DATE);
					CommandUtil.SetNullableDecimal(connectionWrapper.GetConnectionProfile(), cmd, "LAST_ORDER_VALUE", LAST_ORDER_VALUE);
					CommandUtil.SetNullableDate(connectionWrapper.GetConnectionProfile(), cmd, "LAST_INVOICE_DATE", LAST_INVOICE_DATE);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "LAST_INVOICE_ID", LAST_INVOICE_ID);
					CommandUtil.SetNullableDecimal(connectionWrapper.GetConnectionProfile(), cmd, "LAST_INVOICE_VALUE", LAST_INVOICE_VALUE);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ST_GROUP", ST_GROUP);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "SALES_OFFICE_ID", SALES_OFFICE_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "SALES_REGION_ID", SALES_REGION_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "SALES_GROUP_ID", SALES_GROUP_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "PHONE", PHONE);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "EMAIL_PRINCIPAL", EMAIL_PRINCIPAL);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "GROUP_PRICE_ID", GROUP_PRICE_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "PRICE_LIST_ID", PRICE_LIST_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "STATE_INSCRIPTION", STATE_INSCRIPTION);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_NEIGHBORHOOD", ADDRESS_NEIGHBORHOOD);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_LATITUDE", ADDRESS_LATITUDE);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "ADDRESS_LONGITUDE", ADDRESS_LONGITUDE);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "STATUS", STATUS);
					CommandUtil.SetNullableDecimal(connectionWrapper.GetConnectionProfile(), cmd, "FINANCIAL_BALANCE", FINANCIAL_BALANCE);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "HEADER_TEXT", HEADER_TEXT);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "STATUS_DESC", STATUS_DESC);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "STATUS_COLOR_HEX", STATUS_COLOR_HEX);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "SALES_TEAM_ID", SALES_TEAM_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "CONTACT_ID", CONTACT_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "EMAIL_XML", EMAIL_XML);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "NAME_BRAND", NAME_BRAND);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "SUFRAMA", SUFRAMA);
					CommandUtil.SetNullableDate(connectionWrapper.GetConnectionProfile(), cmd, "SUFRAMA_VALIDITY", SUFRAMA_VALIDITY);
					CommandUtil.SetNullableDate(connectionWrapper.GetConnectionProfile(), cmd, "ST_ESPECIAL_VALIDITY", ST_ESPECIAL_VALIDITY);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "IS_CONTRACT", IS_CONTRACT);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "OBS_COMMERCIAL", OBS_COMMERCIAL);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "CONTRACT_LEVEL", CONTRACT_LEVEL);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "PARTNER_RECOMPENSE_FACTOR", PARTNER_RECOMPENSE_FACTOR);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "FIELD_AUX_1", FIELD_AUX_1);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "FIELD_AUX_2", FIELD_AUX_2);
					CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "CLAS_CONTAB", CLAS_CONTAB);
					// The five bookkeeping columns _pc, _rp, _rf, _rc and _ds take, in that order,
					// the change code, replay pending, replay failure, replay counter and
					// disable-submit flag from the base entity.
					CommandUtil.SetChar(connectionWrapper.GetConnectionProfile(), cmd, "pendingChange", base.PendingChange);
					CommandUtil.SetLong(connectionWrapper.GetConnectionProfile(), cmd, "replayPending", base.ReplayPending);
					CommandUtil.SetLong(connectionWrapper.GetConnectionProfile(), cmd, "replayFailure", base.ReplayFailure);
					CommandUtil.SetLong(connectionWrapper.GetConnectionProfile(), cmd, "replayCounter", base.ReplayCounter);
					CommandUtil.SetBoolean(connectionWrapper.GetConnectionProfile(), cmd, "disableSubmit", base.DisableSubmit);
					// base.Pending is read for the WHERE value while __pending is cleared.
					// __pending is restored before the command runs, so the entity's own flag is
					// left as it was.
					bool pending = __pending;
					__pending = false;
					CommandUtil.SetBoolean(connectionWrapper.GetConnectionProfile(), cmd, "pending", base.Pending);
					// cj is matched with the surrogate key, which FindByCUSTOMER_ID also uses to
					// pair a main-table row with its _os row.
					CommandUtil.SetLong(connectionWrapper.GetConnectionProfile(), cmd, "surrogateKey", SurrogateKey);
					__pending = pending;
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				// Cleared only after the _os update has run; if the command throws, the flag keeps
				// its value.
				this.__originalStateValid = false;
				
			}
			catch (System.Data.DataException dataException)
			{
				// A DataException is wrapped in PersistenceException 21012, keeping its text and
				// the original as inner exception; other exceptions pass through unchanged.
				throw new PersistenceException(21012, dataException.ToString(), dataException);
			}
			finally
			{
				// Runs on success and failure alike, pairing the AcquireDBWriteConnection call
				// above.
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		/// <summary> Delete</summary>
		public void Delete()
		{
			// The trace entries wrap Internal_Delete without a try/finally, so the End entry is
			// not logged when Internal_Delete throws.
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER -- void Delete [surrogateKey=" + _pk() + "]", "Begin WELRANO_CUSTOMER -- void Delete [surrogateKey=" + _pk() + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + base.IsCreated + "|deleted=" + IsDeleted + "]");
			}
			Internal_Delete();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER -- void Delete [surrogateKey=" + _pk() + "]", "End WELRANO_CUSTOMER -- void Delete [surrogateKey=" + _pk() + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + base.IsCreated + "|deleted=" + IsDeleted + "]");
			}
		}
			
		/// <summary>
		/// Turns a delete into a pending 'D' change, or calls CancelPending for a created row whose
		/// change has not yet been submitted.
		/// </summary>
		private void Internal_Delete()
		{
			// A new entity was never saved, so it is marked deleted and no longer new before
			// ObjectNotSavedException 22600 is thrown. A second Delete therefore reaches the
			// branches below.
			if (base.IsNew)
			{
				_isNew = false;
				_isDeleted = true;
				throw new ObjectNotSavedException(22600);
			}
			// Internal_Create sets ReplayPending to 0 and ReplayCounter to a generated id. While
			// IsCreated holds and the two values differ, CancelPending is called and no 'D' change
			// is written here.
			if (base.IsCreated && __replayCounter != __replayPending)
			{
				CancelPending();
				return;
			}
			// commit stays true unless a SystemException escapes. The finally ends the transaction
			// with that flag, but only when BeginTransaction returned one.
			bool commit = true;
			LocalTransaction trans = null;
			try
			{
				trans = CYVANIXDB.BeginTransaction();
				// The pending flag is read before any state changes and selects the write below:
				// Update(true) for a row already pending, Create(true) otherwise.
				bool pending = __pending;
				base.PendingChange = 'D';
				base.SetReplayFailure(0L);
				// This fresh counter is what SubmitPending compares with ReplayPending to decide
				// whether the delete still needs replaying.
				base.SetReplayCounter(KeyGenerator.GenerateId());
				_isDeleted = true;
				_isDirty = false;
				if (pending)
				{
					Update(true);
				}
				else
				{
					Create(true);
				}
			}
			catch (SystemException)
			{
				commit = false;
				throw;
			}
			finally
			{
				if (trans != null)
				{
					trans.EndTransaction(commit);
				}
			}
		}
		/// <summary> Update</summary>
		public void Update()
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER -- void Update() [surrogateKey=" + _pk() + "]", "Begin WELRANO_CUSTOMER -- void Update() [surrogateKey=" + _pk() + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + base.IsCreated + "|deleted=" + IsDeleted + "]");
			}
			// The End trace sits in finally, so it is logged even when the update throws. A new
			// entity has no row to update and is rejected with PersistenceException 21020.
			try
			{
				if (base.IsNew)
				{
					throw new PersistenceException(21020, "Attempt to update non-existent row.");
				}
				Internal_Update();
			}
			finally
			{
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER -- void Update() [surrogateKey=" + _pk() + "]", "End WELRANO_CUSTOMER -- void Update() [surrogateKey=" + _pk() + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + base.IsCreated + "|deleted=" + IsDeleted + "]");
				}
			}
		}
			
		/// <summary>
		/// Records an edit as change 'U', unless an unsubmitted create or delete keeps its own
		/// code. It then rewrites the row in a transaction with a new replay counter.
		/// </summary>
		private void Internal_Update()
		{
			bool pending = __pending;
			// A deleted entity can still be saved when _disableSubmitChanged is set; any other
			// update of it fails with 21082.
			if (IsDeleted && !_disableSubmitChanged)
			{
				throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
			}
			// The test reduces to replayPending != 0 or change code neither C nor D. Right after
			// Create, replayPending is 0 and the code is 'C', so an edit keeps 'C' and the change
			// still submits as a create. Once SubmitPending has copied a nonzero counter into
			// replayPending, a later edit becomes 'U'.
			if (__replayPending != 0L || (__replayPending == 0L && __pendingChange != 'C' && __pendingChange != 'D'))
			{
				base.PendingChange = 'U';
			}
			base.SetReplayFailure(0L);
			bool commit = true;
			LocalTransaction trans = null;
			try
			{
				trans = CYVANIXDB.BeginTransaction();
				base.SetReplayCounter(KeyGenerator.GenerateId());
				// pending was captured on entry, before the change code was touched. A row already
				// pending is rewritten with Update(true); otherwise Create(true) is called.
				if (pending)
				{
					Update(true);
				}
				else
				{
					Create(true);
				}
			}
			catch (SystemException)
			{
				commit = false;
				throw;
			}
			finally
			{
				if (trans != null)
				{
					trans.EndTransaction(commit);
				}
			}
		}
		/// <summary> Create</summary>
		public void Create()
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER -- void Create() [surrogateKey=" + _pk() + "]", "Begin WELRANO_CUSTOMER -- void Create() [surrogateKey=" + _pk() + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + base.IsCreated + "|deleted=" + IsDeleted + "]");
			}
			// Checks the field _isNew, where Update and Delete check base.IsNew. A failed check
			// throws 21078 before Internal_Create runs and skips the End trace.
			if (!_isNew)
			{
				throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
			}
			Internal_Create();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER -- void Create() [surrogateKey=" + _pk() + "]", "End WELRANO_CUSTOMER -- void Create() [surrogateKey=" + _pk() + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + base.IsCreated + "|deleted=" + IsDeleted + "]");
			}
		}
		/// <summary>
		/// Assigns a surrogate key when none is set and snapshots the entity as its original state.
		/// It then stamps change 'C' with a fresh replay counter and ReplayPending 0, and writes
		/// the row, all in one transaction.
		/// </summary>
		private void Internal_Create()
		{
			bool commit = true;
			LocalTransaction trans = null;
			try
			{
				trans = CYVANIXDB.BeginTransaction();
				// 0 means no key yet; an entity that already has a surrogate key keeps it.
				if (__surrogateKey == 0L)
				{
					__surrogateKey = KeyGenerator.GenerateId();
				}
				// The snapshot copies values and flags before the change code and counters are
				// altered below. It therefore holds the state as it was when Create was called.
				WELRANO_CUSTOMER originalState = new WELRANO_CUSTOMER();
				originalState.CopyAll(this);
				originalState.CopyFlags(this);
				SetOriginalState(originalState);
				base.PendingChange = 'C';
				base.SetReplayCounter(KeyGenerator.GenerateId());
				base.SetReplayFailure(0L);
				// ReplayPending 0 paired with the new ReplayCounter is the unsubmitted-create
				// state that Internal_Update, Internal_Delete and SubmitPending test for.
				base.ReplayPending = 0L;
				// _isNew selects Create(true) for a first save and Update(true) when the entity is
				// no longer new.
				if (_isNew)
				{
					Create(true);
				}
				else
				{
					Update(true);
				}
			}
			catch (SystemException)
			{
				commit = false;
				throw;
			}
			finally
			{
				if (trans != null)
				{
					trans.EndTransaction(commit);
				}
			}
		}
		/// <summary>
		/// Sends the entity's pending change for replay, in one transaction. It refreshes the
		/// entity and replays the change if its counter is not yet submitted. It then marks that
		/// counter as pending and copies the result to the _os table.
		/// </summary>
		public void SubmitPending()
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER -- void submitPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_CUSTOMER -- void submitPending() [surrogateKey=" + _pk() + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + base.IsCreated + "|deleted=" + IsDeleted + "]");
			}
			// With disable-submit set, the call returns silently after the Begin trace and logs no
			// End entry.
			if (__disableSubmit)
			{
				return;
			}
			if (base.IsNew)
			{
				throw new ObjectNotSavedException(22600);
			}
			bool commit = true;
			LocalTransaction trans = null;
			try
			{
				trans = CYVANIXDB.BeginTransaction();
				try
				{
					// Refresh reloads the row. If the row is gone and the entity was deleted, the
					// method returns and the finally still ends the transaction with commit true,
					// skipping the End trace. Any other missing row is rethrown.
					Refresh();
				}
				catch (ObjectNotFoundException)
				{
					if (_isDeleted)
					{
						return;
					}
					throw;
				}
				// Replays only when the entity is pending and ReplayCounter differs from
				// ReplayPending. Example: counter 7 and pending 0 give a replay, after which
				// pending becomes 7. A second call then sees 7 and 7 and does nothing until Update
				// or Delete draws a new counter.
				if (base.IsPending && base.ReplayCounter != base.ReplayPending)
				{
					base.ReplayFailure = 0L;
					WELRANO_CUSTOMER_rs rbo = new WELRANO_CUSTOMER_rs();
					// The replay runs before the counter is recorded. If a SystemException is
					// thrown here, ReplayPending keeps its old value and the transaction ends
					// without commit.
					rbo.RbsReplayInternal(this);
					// The counter is recorded as pending before Update(true), so it is saved with
					// the row. The following Refresh reloads that stored state before the cascade
					// and the _os copy.
					base.SetReplayPending(__replayCounter);
					Update(true);
					Refresh();
					// _cascadeUpdateReplayCounterPending(true) runs after the refresh. _update_os
					// then copies the refreshed fields onto the _os row as the last step inside
					// the transaction.
					_cascadeUpdateReplayCounterPending(true);
					_update_os();
				}
			}
			catch (SystemException)
			{
				commit = false;
				throw;
			}
			finally
			{
				if (trans != null)
				{
					trans.EndTransaction(commit);
				}
			}
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER -- void submitPending() [surrogateKey=" + _pk() + "]", "End WELRANO_CUSTOMER -- void submitPending() [surrogateKey=" + _pk() + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + base.IsCreated + "|deleted=" + IsDeleted + "]");
			}
		}
		/// <summary>
		/// Repeats Internal_Update's change-code and replay-counter steps, but without its deleted
		/// check and without the IsNew check that Update performs.
		/// </summary>
		public void CreatePending()
		{
			bool pending = __pending;
			// Same rule as Internal_Update: 'C' and 'D' are kept only while replayPending is 0.
			if (__replayPending != 0L || (__replayPending == 0L && __pendingChange != 'C' && __pendingChange != 'D'))
			{
				base.PendingChange = 'U';
			}
			base.SetReplayFailure(0L);
			bool commit = true;
			LocalTransaction trans = null;
			try
			{
				trans = CYVANIXDB.BeginTransaction();
				base.SetReplayCounter(KeyGenerator.GenerateId());
				if (pending)
				{
					Update(true);
				}
				else
				{
					Create(true);
				}
			}
			catch (SystemException)
			{
				commit = false;
				throw;
			}
			finally
			{
				if (trans != null)
				{
					trans.EndTransaction(commit);
				}
			}
		}
		/// <summary>
		/// Returns the synchronization group named SyncCustomer from the database class.
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("SyncCustomer");
		}
		/// <remarks>
		/// Parses the <code>cvpOperation</code> attribute and loads the operation parameters into generated fields.
		/// Used to ensure that server operation parameters are accessed through their respective fields.
		/// </remarks>
		private void LoadOperationParameters()
		{
			// Runs only when CvpOperation holds a value. The stored JSON must be an object, and
			// the casts throw InvalidCastException if cvp_name is not a string or cvp_params is
			// not an object.
			if (!CvpOperation.IsNull)
			{
				com.sybase.afx.json.JsonObject cvp = (com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(__cvpOperation.Value);
				System.String operationName = (System.String)cvp.@Get("cvp_name");
				com.sybase.afx.json.JsonObject operationParams = (com.sybase.afx.json.JsonObject)cvp.@Get("cvp_params");
			}
		}
		/// <summary>
		/// Records an operation call on the entity by writing an object with cvp_name and
		/// cvp_params into CvpOperation. These are the same two keys LoadOperationParameters reads
		/// back.
		/// </summary>
		protected void InvokeOperation(System.String operationName, com.sybase.afx.json.JsonObject clientParameters)
		{
			
			com.sybase.afx.json.JsonObject cvp = new com.sybase.afx.json.JsonObject();
			cvp.Put("cvp_name", (System.Object)operationName);
			cvp.Put("cvp_params", clientParameters);
			
			// The JSON is streamed into CvpOperation through BigStringWriter, and the writer is
			// closed once the whole object has been written.
			com.sybase.afx.db.BigStringWriter bigStringWriter = new com.sybase.afx.db.BigStringWriter(CvpOperation);
			cvp.ToWriter(bigStringWriter);
			((System.IO.TextWriter)bigStringWriter).Close();

		}
		/// <summary>
		/// Counts the rows matching query for this entity. The query is first bound to this
		/// entity's metadata and to the database metadata, which changes the caller's Query object.
		/// </summary>
		public static int GetSize(Query query)
		{
		    ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
		    try
		    {
		        query.SetEntity(META_DATA);
		        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
		        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
		        {
		            Sybase.Mobile.Util.APITrace.APITrace.Log(
		                 "Begin WELRANO_CUSTOMER -- int GetSize(Sybase.Persistence.Query query)",
		                 "Begin WELRANO_CUSTOMER -- int GetSize(Sybase.Persistence.Query query) with parameters [" +
		                 query +
		                 "]");
		        }
		        int size = GetRowCount(connectionWrapper, query);
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log(
					     "End WELRANO_CUSTOMER -- int GetSize(Sybase.Persistence.Query query) with result [ " + size + "]",
					     "End WELRANO_CUSTOMER -- int GetSize(Sybase.Persistence.Query query) with parameters [" +
					     query +
					     "] with result [ " + size + "]");
				}
				return size;
			}
			catch (PersistenceException)
			{
				// A PersistenceException is rethrown unchanged. The finally releases the read
				// connection on every path after it was acquired.
				throw;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		/// <summary>
		/// Finds  all WELRANO_CUSTOMER entities using the specified persistence query
		/// </summary>
		/// <returns>
		/// persistence collection of type Sybase.Collections.GenericList
		/// </returns>
		/// <exception cref="Sybase.Persistence.PersistenceException">
		/// </exception>
		public static GenericList<WELRANO_CUSTOMER> FindWithQuery(Query query)
		{
		    // Follows the same pattern as GetSize: the query is bound to entity and database
		    // metadata, then the matching rows are loaded into a new list that is returned.
		    ConnectionWrapper connWrapper = CYVANIXDB.AcquireDBReadConnection();
		    try
		    {
		        query.SetEntity(META_DATA);
		        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log(
					     "Begin WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> FindWithQuery(Sybase.Persistence.Query query)",
					     "Begin WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> FindWithQuery(Sybase.Persistence.Query query) with parameters [" +
					     query +
					     "]");
				}
				GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
				FindWithQuery<WELRANO_CUSTOMER>(connWrapper, query, list, typeof(WELRANO_CUSTOMER));
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log(
					     "End WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> FindWithQuery(Sybase.Persistence.Query query) with result [ " + list.Size() + "]",
					     "End WELRANO_CUSTOMER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER> FindWithQuery(Sybase.Persistence.Query query) with parameters [" +
					     query +
					     "] wth result [ " + list.Size() + "]");
				}
				return list;
			}
			catch (PersistenceException)
			{
				throw;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		/// <summary> The finder method finds the entities matching the criteria
		/// specified.
		/// 
		/// Finds  WELRANO_CUSTOMER entities with the given CUSTOMER_ID, paged by skip and take.
		/// @param CUSTOMER_ID
		/// @param skip
		/// @param take
		/// @return
		/// @throws Sybase.Persistence.PersistenceException
		/// </summary>
		public static GenericList<WELRANO_CUSTOMER> FindByCUSTOMER_ID(System.String CUSTOMER_ID, int skip, int take)
		{
		    // start at counts from 1, so skip is shifted by one. Skip 0 gives start at 1, the
		    // first row. Skip 20 with take 10 gives "select top 10 start at 21", rows 21 to 30.
		    skip++;
		    GenericList<WELRANO_CUSTOMER> list = new GenericList<WELRANO_CUSTOMER>();
		    IDataReader reader = null;
		    int rowCount = 0;
		    ConnectionWrapper connWrapper = null;
		
		    try
		    {
		        connWrapper = CYVANIXDB.AcquireDBReadConnection();
				// A row qualifies when its pending column is 1 or no _os row shares its cj, and
				// its column a equals the bound value. Column a is the one _update_os fills from
				// CUSTOMER_ID.
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\",x.\"ba\",x.\"bb\",x.\"bc\",x.\"bd\",x.\"be\",x.\"bf\",x.\"bg\",x.\"bh\",x.\"bi\",x.\"bj\",x.\"bl\",x.\"bm\",x.\"bn\",x.\"bo\",x.\"bp\",x.\"bq\",x.\"br\",x.\"bs\",x.\"bt\",x.\"bu\",x.\"bv\",x.\"bw\",x.\"bx\",x.\"by\",x.\"bz\",x.\"ca\",x.\"cb\",x.\"cc\",x.\"cd\",x.\"ce\",x.\"cf\",x.\"cg\",x.\"ch\",x.\"ci\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"cj\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" x_os where x_os.\"cj\" = x.\"cj\")))) and ( x.\"a\" = ?)";
			// take and skip are ints concatenated into the text; only CUSTOMER_ID is bound as a
			// parameter.
			String queryString = "select top " + take + " start at " + skip + " " + sql;
		    
		
		        using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper, queryString))
		        {
		            CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
		            using (reader = cmd.ExecuteReader())
		            {
		                ConnectionProfile cp = connWrapper.GetConnectionProfile();
		                // Each row is bound into a new entity and appended in reader order. The
		                // count of rows read is passed to ReaderUtil.Close.
		                while (ReaderUtil.Read(cp, reader))
		                {    
		                    WELRANO_CUSTOMER element = new WELRANO_CUSTOMER();
		                    element.Bind(cp, reader);
		                    rowCount++;
		                    list.Add(element);
		                }
		
		                if (reader != null)
		                {
		                    ReaderUtil.Close(cp, reader, rowCount);
		                }
		                
		                 if (cmd != null)
		                 {
		                    cmd.Dispose();
		                 }               
		            }
		
		
		        }
		        queryString = null;
		        return list;
		    }
		    catch (DataException e)
		    {
		        // A DataException becomes PersistenceException 21012; the finally releases the
		        // connection only if it was acquired.
		        throw new PersistenceException(21012,
		                                        e.ToString(), (Exception)e);
		    }
		    finally
		    {
		        if (connWrapper != null)
		        {
		            CYVANIXDB.ReleaseDBConnection();
		        }
		    }	
		}
		/// <summary>
		/// Reuseable with default parameters. Finds WELRANO_CUSTOMER entities with the given CUSTOMER_ID.
		/// Default parameters: (skip=0, take=1000000)
		/// </summary>
		public static GenericList<WELRANO_CUSTOMER> FindByCUSTOMER_ID(System.String CUSTOMER_ID)
		{
		    // Starts at the first row and takes up to 1000000 rows.
		    return FindByCUSTOMER_ID(CUSTOMER_ID, 0, 1000000);
		}	

	}	// WELRANO_CUSTOMER
                        
} // CYVANIX
