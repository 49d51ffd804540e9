/*
 * Maps one record of a local database table to an object and tracks local edits to it as pending
 * operations until they are submitted. Each record is keyed by a long id and can have a row with
 * pending 0, a row with pending 1, and a copy in the companion _os table that holds the state from
 * before the pending change. Read queries take the pending row, or a row with no _os copy. Each
 * string attribute is loaded on first access by its own single-column query. Create, Update and
 * Delete write the pending row inside a local transaction and stamp it with change code C, U or D
 * and a fresh replay counter. SubmitPending replays that row and CancelPending discards it, and
 * static finders and JSON helpers convert rows and objects in bulk.
 */
using Sybase;
using Sybase.Persistence;
using Sybase.Collections;
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Sybase.Reflection;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace CYVANIX
{
	
	
	/// <summary>
	/// Most state flags used here (_isNew, _isDirty, _isDeleted, __pending, __pendingChange and the
	/// replay fields) are inherited from AbstractEntity. Every persistence method in this class
	/// reads or sets them, so a change to how one method sets a flag affects Save, Refresh and the
	/// submit and cancel paths.
	/// </summary>
	public class WELRANO_CUSTOMEROtherOperation  : AbstractEntity, IMobileBusinessObject, IClassWithMetaData
	{
		
		
		/// <summary>
		/// One static metadata instance is shared by all entities. GetClassMetaData and GetMetaData
		/// both return it, and GetMetaClass pairs it with the database's RM instance to build the
		/// EntityClass.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperationMetaData META_DATA = new CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperationMetaData();
		
		/// <summary>
		/// Each attribute has a value field and a Valid flag. When Valid is false on a stored
		/// entity, the getter runs a query on first access. The setter, CopyAll and a successful
		/// load set it to true. Required attributes start from JsonValue.GetString("") and nullable
		/// ones from null, but Bind resets every value to null before use.
		/// </summary>
		private string __PARTNER_ID = JsonValue.GetString("");
		private bool __PARTNER_IDValid;
		
		private string __PARTNER_AUX_ID = null;
		private bool __PARTNER_AUX_IDValid;
		
		private string __CENTER_SUPPLIER_ID = null;
		private bool __CENTER_SUPPLIER_IDValid;
		
		private string __CONTACT_NAME = null;
		private bool __CONTACT_NAMEValid;
		
		private string __IS_CONTRACT = null;
		private bool __IS_CONTRACTValid;
		
		private string __NAME_COMPANY = null;
		private bool __NAME_COMPANYValid;
		
		private string __ADDRESS_REGION_UF = null;
		private bool __ADDRESS_REGION_UFValid;
		
		private string __MOBILE_ID = null;
		private bool __MOBILE_IDValid;
		
		private string __SALES_ORGANIZATION_ID = JsonValue.GetString("");
		private bool __SALES_ORGANIZATION_IDValid;
		
		private string __PHONE = null;
		private bool __PHONEValid;
		
		private string __DISTRIBUTION_CHANNEL_ID = JsonValue.GetString("");
		private bool __DISTRIBUTION_CHANNEL_IDValid;
		
		private string __EMAIL_XML = null;
		private bool __EMAIL_XMLValid;
		
		private string __CREATED_BY = JsonValue.GetString("");
		private bool __CREATED_BYValid;
		
		private string __EMAIL_PRINCIPAL = null;
		private bool __EMAIL_PRINCIPALValid;
		
		private string __GROUP_PRICE_ID = null;
		private bool __GROUP_PRICE_IDValid;
		
		private string __NAME_BRAND = null;
		private bool __NAME_BRANDValid;
		
		private string __CNPJ = JsonValue.GetString("");
		private bool __CNPJValid;
		
		private string __BUSINESS_SECTOR_ID = JsonValue.GetString("");
		private bool __BUSINESS_SECTOR_IDValid;
		
		/// <summary>
		/// These large-text handles start as null and are built the first time CvpOperation or
		/// CvpOperationLobs is read. Create(true) on the pending path sets them back to null so
		/// that the next access builds a new handle.
		/// </summary>
		private BigString __cvpOperation = null;
		
		private BigString __cvpOperationLobs = null;
		
		/// <summary>
		/// Surrogate key bound to the "t" column. A value of 0 means no key yet: _pk,
		/// Create(Boolean) and Internal_Create each replace 0 with KeyGenerator.GenerateId().
		/// </summary>
		private long __id = 0;
		
		/// <summary>
		/// The two lengths come only from the result set in Bind, from CopyFlags, or from JSON.
		/// They are written back unchanged by CreateBySQL, and the public properties are read-only.
		/// </summary>
		private long __cvpOperationLength = 0;
		
		private long __cvpOperationLobsLength = 0;
		
		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
		
		/// <summary>
		/// This handler is shared by every instance. It stays null until RegisterCallbackHandler is
		/// called or GetCallbackHandler installs a DefaultCallbackHandler.
		/// </summary>
		private static ICallbackHandler _callbackHandler;
		/// <summary>
		/// Cached snapshot of the row as it was before the pending change. When
		/// __originalStateValid is false, OriginalState and GetOriginalState load it again from the
		/// _os table, or use null if the entity is not pending.
		/// </summary>
		internal WELRANO_CUSTOMEROtherOperation __originalState;
		private bool __originalStateValid;

		/// <summary>
		/// Set only by _find when called from Find_os. It sends every lazy getter to the _os table,
		/// and it makes Refresh do nothing, so an original-state copy never reloads itself from the
		/// main table.
		/// </summary>
		private bool __isOsEntity = false;

		public static EntityMetaData GetMetaData()
		{
			return META_DATA;
		}
		
		public static EntityClass GetMetaClass()
		{
			// Builds the entity class descriptor from the shared metadata each time it is called.
			// The instance is obtained from EntityClass.GetInstance, not cached here.
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}
		/// <summary>
		/// PARTNER_ID is a required attribute kept in column a. Its getter is the model for all the
		/// lazy attribute getters below: each one checks its flag, runs one single-column query by
		/// id, stores the result and marks it loaded.
		/// </summary>
		public string PARTNER_ID
		{
			get {
				// The query runs only when the value has been neither loaded nor set and the
				// entity has a stored row. A new entity returns whatever the field currently holds
				// and never touches the database.
				if (!__PARTNER_IDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						// The condition keeps the pending row, plus any row with no _os copy. When
						// a pending change exists, the unchanged row is hidden and the edited
						// value is read. If two rows match, the first row the reader returns is
						// used.
						string sql = "select x.\"a\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						// An _os instance must read its own saved copy and not the live rows, so
						// it switches to a plain lookup by id in the _os table.
						if (__isOsEntity) {
							sql = "select x.\"a\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							// The only "?" in either query is the id. It is bound from the field,
							// so an entity whose __id is still 0 finds no row.
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								// If no row matches, the field keeps its current value but is
								// still marked loaded further down, so the query is not run again.
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									// A load is not a user edit, so the dirty flag is saved before
									// the assignment and put back after it. Save therefore still
									// skips Update for an entity that was only read.
									bool _dirty = _isDirty;
									// Required attributes are read with GetString and nullable
									// ones with GetNullableStringUL. The ordinal is always 0
									// because each query selects a single column.
									__PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "PARTNER_ID", 0);
									_isDirty = _dirty;
								}
								// The reader is closed with a count of 1 to match the single-row
								// lookup. The statement is disposed here and again by the using
								// block.
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						// Database errors are wrapped in PersistenceException code 21012. The
						// finally block releases the read connection on both success and failure.
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					// This flag is set only after the query completes. If an exception was thrown,
					// the flag stays false and the next get tries the query again.
					__PARTNER_IDValid = true;
				}
				return __PARTNER_ID;
			}
			// The setter does not compare the new value with the old one. Assigning the same value
			// still sets the entity dirty, so Save will run Update.
			set { __PARTNER_IDValid = true ;_isDirty = true;__PARTNER_ID = value; }
		}

		/// <summary>
		/// PARTNER_AUX_ID is a nullable attribute lazily read from column b with
		/// GetNullableStringUL. CreateBySQL and Update bind it with SetNullableString.
		/// </summary>
		public string PARTNER_AUX_ID
		{
			get {
				if (!__PARTNER_AUX_IDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"b\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"b\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__PARTNER_AUX_ID = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "PARTNER_AUX_ID", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__PARTNER_AUX_IDValid = true;
				}
				return __PARTNER_AUX_ID;
			}
			set { __PARTNER_AUX_IDValid = true ;_isDirty = true;__PARTNER_AUX_ID = value; }
		}

		/// <summary>
		/// CENTER_SUPPLIER_ID is a nullable attribute in column c. It follows the same load-once
		/// pattern, so after the first read, or any assignment, it is served from the field.
		/// </summary>
		public string CENTER_SUPPLIER_ID
		{
			get {
				if (!__CENTER_SUPPLIER_IDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"c\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"c\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__CENTER_SUPPLIER_ID = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "CENTER_SUPPLIER_ID", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__CENTER_SUPPLIER_IDValid = true;
				}
				return __CENTER_SUPPLIER_ID;
			}
			set { __CENTER_SUPPLIER_IDValid = true ;_isDirty = true;__CENTER_SUPPLIER_ID = value; }
		}

		/// <summary>
		/// CONTACT_NAME is a nullable attribute in column d. A read on an _os instance returns the
		/// saved original value and not the current one.
		/// </summary>
		public string CONTACT_NAME
		{
			get {
				if (!__CONTACT_NAMEValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"d\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"d\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__CONTACT_NAME = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "CONTACT_NAME", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__CONTACT_NAMEValid = true;
				}
				return __CONTACT_NAME;
			}
			set { __CONTACT_NAMEValid = true ;_isDirty = true;__CONTACT_NAME = value; }
		}

		/// <summary>
		/// IS_CONTRACT is a nullable string in column d's neighbour, column e. It is stored as
		/// text, and the class does not interpret its value anywhere.
		/// </summary>
		public string IS_CONTRACT
		{
			get {
				if (!__IS_CONTRACTValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"e\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"e\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__IS_CONTRACT = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "IS_CONTRACT", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__IS_CONTRACTValid = true;
				}
				return __IS_CONTRACT;
			}
			set { __IS_CONTRACTValid = true ;_isDirty = true;__IS_CONTRACT = value; }
		}

		/// <summary>
		/// NAME_COMPANY is a nullable attribute in column f, lazily loaded. The setter only changes
		/// the object; the database is written later by Save, Update or Create.
		/// </summary>
		public string NAME_COMPANY
		{
			get {
				if (!__NAME_COMPANYValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"f\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"f\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__NAME_COMPANY = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "NAME_COMPANY", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__NAME_COMPANYValid = true;
				}
				return __NAME_COMPANY;
			}
			set { __NAME_COMPANYValid = true ;_isDirty = true;__NAME_COMPANY = value; }
		}

		/// <summary>
		/// ADDRESS_REGION_UF is a nullable attribute in column g. Bind clears it with the other
		/// attributes, so each new result row forces a fresh read on first access.
		/// </summary>
		public string ADDRESS_REGION_UF
		{
			get {
				if (!__ADDRESS_REGION_UFValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"g\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"g\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__ADDRESS_REGION_UF = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "ADDRESS_REGION_UF", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__ADDRESS_REGION_UFValid = true;
				}
				return __ADDRESS_REGION_UF;
			}
			set { __ADDRESS_REGION_UFValid = true ;_isDirty = true;__ADDRESS_REGION_UF = value; }
		}

		/// <summary>
		/// MOBILE_ID is a nullable attribute in column h, loaded with GetNullableStringUL like the
		/// other optional fields.
		/// </summary>
		public string MOBILE_ID
		{
			get {
				if (!__MOBILE_IDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"h\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"h\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__MOBILE_ID = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "MOBILE_ID", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__MOBILE_IDValid = true;
				}
				return __MOBILE_ID;
			}
			set { __MOBILE_IDValid = true ;_isDirty = true;__MOBILE_ID = value; }
		}

		/// <summary>
		/// SALES_ORGANIZATION_ID is a required attribute in column i. It is read with GetString and
		/// bound with SetString, like PARTNER_ID.
		/// </summary>
		public string SALES_ORGANIZATION_ID
		{
			get {
				if (!__SALES_ORGANIZATION_IDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"i\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"i\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "SALES_ORGANIZATION_ID", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__SALES_ORGANIZATION_IDValid = true;
				}
				return __SALES_ORGANIZATION_ID;
			}
			set { __SALES_ORGANIZATION_IDValid = true ;_isDirty = true;__SALES_ORGANIZATION_ID = value; }
		}

		/// <summary>
		/// PHONE is a nullable attribute in column j, lazily read and written back as a nullable
		/// parameter.
		/// </summary>
		public string PHONE
		{
			get {
				if (!__PHONEValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"j\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"j\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__PHONE = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "PHONE", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__PHONEValid = true;
				}
				return __PHONE;
			}
			set { __PHONEValid = true ;_isDirty = true;__PHONE = value; }
		}

		/// <summary>
		/// DISTRIBUTION_CHANNEL_ID is a required attribute in column l; the column list goes from j
		/// to l. It is read with GetString.
		/// </summary>
		public string DISTRIBUTION_CHANNEL_ID
		{
			get {
				if (!__DISTRIBUTION_CHANNEL_IDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"l\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"l\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__DISTRIBUTION_CHANNEL_ID = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "DISTRIBUTION_CHANNEL_ID", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__DISTRIBUTION_CHANNEL_IDValid = true;
				}
				return __DISTRIBUTION_CHANNEL_ID;
			}
			set { __DISTRIBUTION_CHANNEL_IDValid = true ;_isDirty = true;__DISTRIBUTION_CHANNEL_ID = value; }
		}

		/// <summary>
		/// EMAIL_XML is a nullable attribute in column m, held in memory as a plain string. It is
		/// not one of the large-text handles.
		/// </summary>
		public string EMAIL_XML
		{
			get {
				if (!__EMAIL_XMLValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"m\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"m\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__EMAIL_XML = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "EMAIL_XML", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__EMAIL_XMLValid = true;
				}
				return __EMAIL_XML;
			}
			set { __EMAIL_XMLValid = true ;_isDirty = true;__EMAIL_XML = value; }
		}

		/// <summary>
		/// CREATED_BY is a required attribute in column n, read with GetString and bound with
		/// SetString on insert and update.
		/// </summary>
		public string CREATED_BY
		{
			get {
				if (!__CREATED_BYValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"n\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"n\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__CREATED_BY = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "CREATED_BY", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__CREATED_BYValid = true;
				}
				return __CREATED_BY;
			}
			set { __CREATED_BYValid = true ;_isDirty = true;__CREATED_BY = value; }
		}

		/// <summary>
		/// EMAIL_PRINCIPAL is a nullable attribute in column o, following the same lazy pattern.
		/// </summary>
		public string EMAIL_PRINCIPAL
		{
			get {
				if (!__EMAIL_PRINCIPALValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"o\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"o\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__EMAIL_PRINCIPAL = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "EMAIL_PRINCIPAL", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__EMAIL_PRINCIPALValid = true;
				}
				return __EMAIL_PRINCIPAL;
			}
			set { __EMAIL_PRINCIPALValid = true ;_isDirty = true;__EMAIL_PRINCIPAL = value; }
		}

		/// <summary>
		/// GROUP_PRICE_ID is a nullable attribute in column p.
		/// </summary>
		public string GROUP_PRICE_ID
		{
			get {
				if (!__GROUP_PRICE_IDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"p\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"p\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__GROUP_PRICE_ID = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "GROUP_PRICE_ID", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__GROUP_PRICE_IDValid = true;
				}
				return __GROUP_PRICE_ID;
			}
			set { __GROUP_PRICE_IDValid = true ;_isDirty = true;__GROUP_PRICE_ID = value; }
		}

		/// <summary>
		/// NAME_BRAND is a nullable attribute in column q.
		/// </summary>
		public string NAME_BRAND
		{
			get {
				if (!__NAME_BRANDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"q\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"q\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__NAME_BRAND = com.sybase.afx.db.ReaderUtil.GetNullableStringUL( profile, rs, "NAME_BRAND", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__NAME_BRANDValid = true;
				}
				return __NAME_BRAND;
			}
			set { __NAME_BRANDValid = true ;_isDirty = true;__NAME_BRAND = value; }
		}

		/// <summary>
		/// CNPJ is a required attribute in column r. The class applies no format check and stores
		/// whatever string it is given.
		/// </summary>
		public string CNPJ
		{
			get {
				if (!__CNPJValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"r\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"r\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__CNPJ = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "CNPJ", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__CNPJValid = true;
				}
				return __CNPJ;
			}
			set { __CNPJValid = true ;_isDirty = true;__CNPJ = value; }
		}

		/// <summary>
		/// BUSINESS_SECTOR_ID is a required attribute in column s, the last attribute column. It
		/// appears last in every insert and update list.
		/// </summary>
		public string BUSINESS_SECTOR_ID
		{
			get {
				if (!__BUSINESS_SECTOR_IDValid && !_isNew) {
					try {
						ConnectionWrapper xxcon = CYVANIXDB.AcquireDBReadConnection();
					
						string sql = "select x.\"s\" from cyvanix_1_5_0_0_welrano_customerotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")) and x.\"t\"=?";

						if (__isOsEntity) {
							sql = "select x.\"s\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os x where x.\"t\"=?";
						}

						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(xxcon, sql))
						{
							com.sybase.afx.db.CommandUtil.SetLong( xxcon.GetConnectionProfile(), statement, "id", __id);
							using (IDataReader rs = statement.ExecuteReader())
							{
								ConnectionProfile profile = xxcon.GetConnectionProfile();
								if ( com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
									bool _dirty = _isDirty;
									__BUSINESS_SECTOR_ID = com.sybase.afx.db.ReaderUtil.GetString( profile, rs, "BUSINESS_SECTOR_ID", 0);
									_isDirty = _dirty;
								}
								if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, 1); }
								if ( statement != null ){statement.Dispose();}
							}
						}
						
					}
					catch (DataException sqle)
					{
						throw new PersistenceException(21012, sqle.ToString(),sqle);
					}
					finally
					{
						CYVANIXDB.ReleaseDBConnection();
					}
					__BUSINESS_SECTOR_IDValid = true;
				}
				return __BUSINESS_SECTOR_ID;
			}
			set { __BUSINESS_SECTOR_IDValid = true ;_isDirty = true;__BUSINESS_SECTOR_ID = value; }
		}
		
		/// <summary>
		/// Builds the handle once and reuses it until it is cleared. The handle captures the id at
		/// the moment it is built, and it uses the same pending-or-no-_os filter as the attribute
		/// getters, selecting the header column together with its length column.
		/// </summary>
		public BigString CvpOperation
		{
			get {
				if(__cvpOperation != null) {
					return __cvpOperation;
				}
				GenericList<string> argNames = new GenericList<string>();
				GenericList<object> argValues = new GenericList<object>();
				GenericList<string> argTypes = new GenericList<string>();
				argNames.Add("id");
				argTypes.Add("long");
				argValues.Add(Id);
				String sqlForRead = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customerotheroperation c where (c.\"pending\" = 1 or not exists (select c_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" c_os where c_os.\"t\" = c.\"t\")) and c.\"t\" =? ";
				__cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sqlForRead, argTypes, argValues, argNames, true);
				return __cvpOperation;
			}
		}
		
		/// <summary>
		/// Works like CvpOperation, but targets the lobs column and its length. Reassigning Id
		/// after the handle exists does not change the id the handle already holds.
		/// </summary>
		public BigString CvpOperationLobs
		{
			get {
				if(__cvpOperationLobs != null) {
					return __cvpOperationLobs;
				}
				GenericList<string> argNames = new GenericList<string>();
				GenericList<object> argValues = new GenericList<object>();
				GenericList<string> argTypes = new GenericList<string>();
				argNames.Add("id");
				argTypes.Add("long");
				argValues.Add(Id);
				String sqlForRead = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customerotheroperation c where (c.\"pending\" = 1 or not exists (select c_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" c_os where c_os.\"t\" = c.\"t\")) and c.\"t\" =? ";
				__cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sqlForRead, argTypes, argValues, argNames, true);
				return __cvpOperationLobs;
			}
		}
		
		public long Id {
			get { return __id; }
			// Unlike the attribute setters, the Id setter marks the entity dirty only when the
			// value actually changes.
			set { if (__id != value) _isDirty = true; __id = value; }
		}

		public long CvpOperationLength {
			get { return __cvpOperationLength; }
		}

		public long CvpOperationLobsLength {
			get { return __cvpOperationLobsLength; }
		}
		
		public WELRANO_CUSTOMEROtherOperation()
		{
			_init();
		}
		
		protected void _init()
		{
		}
		
		public Boolean IsDeleted {
			// An entity counts as deleted if it was deleted locally, or if its pending row carries
			// change code D.
			get { return _isDeleted || (__pending && GetPendingChange() == 'D'); }
		}
		
		/// <summary>
		/// This call has a side effect: an entity without a key is given a generated id. Equals,
		/// GetHashCode, KeyToString callers and the trace logs can therefore assign the key before
		/// the entity is saved.
		/// </summary>
		public long? _pk() {
			if (__id == 0) {
				__id = KeyGenerator.GenerateId();
			}
			return __id;
		}

		/// <summary>
		/// The key is returned as decimal text. GetLogRecords uses it to match log entries.
		/// </summary>
		public String KeyToString() {
			return System.Convert.ToString(__id);
		}
		
		/// <summary>
		/// Two entities are equal when their keys match. Both sides get an id from _pk first, so
		/// comparing two new entities gives each of them a key and then compares those keys.
		/// </summary>
		public override bool Equals(Object that)
		{
			WELRANO_CUSTOMEROtherOperation o = that as WELRANO_CUSTOMEROtherOperation;
			if (System.Object.ReferenceEquals(o, null))
			{
				return false;
			}
			Nullable<long> __this = _pk();
			Nullable<long> __that = o._pk();
			if (!__this.HasValue || !__that.HasValue)
				return false;
			return __this.Equals(__that);
		}
		
		public override int GetHashCode()
		{
			// If _pk throws, for example because key generation fails, the hash falls back to the
			// current __id, which may still be 0.
			try {
				Nullable<long> __this = _pk();
				return __this.GetHashCode();
			} catch (Exception) {
				return __id.GetHashCode();
			}
		}
		
		/// <summary>
		/// Copies the attribute values and their Valid flags, so an attribute not loaded in the
		/// source is also not loaded in the copy. The key and the state flags are copied by
		/// CopyFlags, so callers use the two methods together.
		/// </summary>
		public void CopyAll(WELRANO_CUSTOMEROtherOperation entity)
		{
			__PARTNER_ID = entity.__PARTNER_ID;
			__PARTNER_IDValid = entity.__PARTNER_IDValid;
			__PARTNER_AUX_ID = entity.__PARTNER_AUX_ID;
			__PARTNER_AUX_IDValid = entity.__PARTNER_AUX_IDValid;
			__CENTER_SUPPLIER_ID = entity.__CENTER_SUPPLIER_ID;
			__CENTER_SUPPLIER_IDValid = entity.__CENTER_SUPPLIER_IDValid;
			__CONTACT_NAME = entity.__CONTACT_NAME;
			__CONTACT_NAMEValid = entity.__CONTACT_NAMEValid;
			__IS_CONTRACT = entity.__IS_CONTRACT;
			__IS_CONTRACTValid = entity.__IS_CONTRACTValid;
			__NAME_COMPANY = entity.__NAME_COMPANY;
			__NAME_COMPANYValid = entity.__NAME_COMPANYValid;
			__ADDRESS_REGION_UF = entity.__ADDRESS_REGION_UF;
			__ADDRESS_REGION_UFValid = entity.__ADDRESS_REGION_UFValid;
			__MOBILE_ID = entity.__MOBILE_ID;
			__MOBILE_IDValid = entity.__MOBILE_IDValid;
			__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
			__SALES_ORGANIZATION_IDValid = entity.__SALES_ORGANIZATION_IDValid;
			__PHONE = entity.__PHONE;
			__PHONEValid = entity.__PHONEValid;
			__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
			__DISTRIBUTION_CHANNEL_IDValid = entity.__DISTRIBUTION_CHANNEL_IDValid;
			__EMAIL_XML = entity.__EMAIL_XML;
			__EMAIL_XMLValid = entity.__EMAIL_XMLValid;
			__CREATED_BY = entity.__CREATED_BY;
			__CREATED_BYValid = entity.__CREATED_BYValid;
			__EMAIL_PRINCIPAL = entity.__EMAIL_PRINCIPAL;
			__EMAIL_PRINCIPALValid = entity.__EMAIL_PRINCIPALValid;
			__GROUP_PRICE_ID = entity.__GROUP_PRICE_ID;
			__GROUP_PRICE_IDValid = entity.__GROUP_PRICE_IDValid;
			__NAME_BRAND = entity.__NAME_BRAND;
			__NAME_BRANDValid = entity.__NAME_BRANDValid;
			__CNPJ = entity.__CNPJ;
			__CNPJValid = entity.__CNPJValid;
			__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
			__BUSINESS_SECTOR_IDValid = entity.__BUSINESS_SECTOR_IDValid;
		}
		
		/// <summary>
		/// Copies the state flags, key, replay fields and lengths. The two large-text handles are
		/// copied by reference, so both objects share the same handle instances afterwards.
		/// </summary>
		public void CopyFlags(WELRANO_CUSTOMEROtherOperation entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__pending = entity.__pending;
			__pendingChange = entity.__pendingChange;
			__replayPending = entity.__replayPending;
			__replayFailure = entity.__replayFailure;
			
			__cvpOperation = entity.__cvpOperation;
			
			__cvpOperationLobs = entity.__cvpOperationLobs;
			
			__id = entity.__id;
			__replayCounter = entity.__replayCounter;
			__disableSubmit = entity.__disableSubmit;
			__cvpOperationLength = entity.__cvpOperationLength;
			
			__cvpOperationLobsLength = entity.__cvpOperationLobsLength;
			
		}
	
		
		
		/// <summary>
		/// Replaces the handler for all instances, because the field is static.
		/// </summary>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}
		
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null) {
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}
		
		
		/// <summary>
		/// Reloads the entity through Load, which throws ObjectNotFoundException if no row remains.
		/// New entities and _os copies are left as they are. Bind has cleared every attribute on
		/// the loaded entity, so after CopyAll all attributes here are reloaded lazily on next
		/// access.
		/// </summary>
		public void Refresh()
		{
			if (!_isNew && !__isOsEntity) {
				WELRANO_CUSTOMEROtherOperation entity = Load(_pk());
				CopyAll(entity);
				CopyFlags(entity);
				// For a pending row, the snapshot is dropped and marked not cached, so the next
				// OriginalState read loads it from the _os table. Otherwise the current state
				// becomes the original.
				if (IsPending) {
					SetOriginalState(null);
					__originalStateValid = false;
				} else {
					WELRANO_CUSTOMEROtherOperation original = new WELRANO_CUSTOMEROtherOperation();
					original.CopyAll(this);
					original.CopyFlags(this);
					SetOriginalState(original);
				}
				_isNew = false;
				_isDirty = false;
			}
		}
		
		
		/// <summary>
		/// Runs a query that selects the nine state columns, with rows ordered by pending, and
		/// binds each row. findOs marks results as _os copies with pending false. findNonPending
		/// picks which of the pending and non-pending rows wins.
		/// </summary>
		private static WELRANO_CUSTOMEROtherOperation _find(long id, String sql, Boolean findOs, Boolean findNonPending) {
			ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int count = 0;
			try {
				WELRANO_CUSTOMEROtherOperation result = null;
				using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(wrapper, sql))
				{
					com.sybase.afx.db.CommandUtil.SetLong( wrapper.GetConnectionProfile(), statement, "id", id);
					using (rs = statement.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						// Example with two rows for one id: the pending-0 row is read first. With
						// findNonPending false, that row is not pending, so the loop goes on and
						// then stops at the pending-1 row, which is the result. With
						// findNonPending true, the loop stops at the pending-0 row. If only a
						// pending row exists, the result is null.
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							result = new WELRANO_CUSTOMEROtherOperation();
							result.Bind(profile, rs);
							count++;
							if (findOs) {
								result.__isOsEntity = true;
								result.__pending = false;
							}
							if (!findNonPending) {
								if (result.IsPending) {
									break;
								}
							} else {
								if (result.IsPending) {
									result = null;
								} else {
									break;
								}
							}
						}
						// The number of rows actually read is passed to Close. It can be 0, 1 or 2
						// depending on where the loop stopped.
						if ( rs != null ){ com.sybase.afx.db.ReaderUtil.Close( profile, rs, count); }
						if ( statement != null ){statement.Dispose();}
						return result;
					}
				}

			} catch (DataException sqle) {
				throw new PersistenceException(21012, sqle.ToString(),sqle);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Returns the pending row if there is one, otherwise the stored row, or null when the id
		/// has no row. Load is the variant that throws instead of returning null.
		/// </summary>
		public static WELRANO_CUSTOMEROtherOperation Find(long id)
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation CYVANIX.WELRANO_CUSTOMEROtherOperation -- find(long id) with parameters [" + id.ToString() + "]");
			}
			// Only the state columns are selected. Bind reads them by ordinal in this order, and
			// attributes are left to the lazy getters.
			WELRANO_CUSTOMEROtherOperation result = _find(@id, "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"t\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customerotheroperation where \"t\"=? order by \"pending\"", false, false);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMEROtherOperation CYVANIX.WELRANO_CUSTOMEROtherOperation -- find(long id) with parameters [" + id.ToString() + "] with result [" + result + "]");
			}
			return result;
		}

		/// <summary>
		/// Loads the original-state copy from the _os table. Because findOs forces pending to
		/// false, the loop never stops early and the last row read is returned.
		/// </summary>
		private static WELRANO_CUSTOMEROtherOperation Find_os(long id)
		{
			return _find(id, "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"t\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customerotheroperation_os where \"t\"=? order by \"pending\"", true, false);
		}

		/// <summary>
		/// Returns only the non-pending row, that is, the state before any local change, or null
		/// when only a pending row exists.
		/// </summary>
		private static WELRANO_CUSTOMEROtherOperation GetDownloadState(long id) {
			return _find(id, "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"t\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customerotheroperation where \"t\"=? order by \"pending\"", false, true);
		}

		/// <summary>
		/// Casting a null Nullable&lt;long&gt; to long throws InvalidOperationException, so this
		/// overload requires a key.
		/// </summary>
		private static WELRANO_CUSTOMEROtherOperation GetDownloadState(Nullable<long> _id) {
			return GetDownloadState((long)_id);
		}
		/// <summary>
		/// Each access runs a new query and returns a new entity. It also gives this entity a key
		/// through _pk if it had none.
		/// </summary>
		public WELRANO_CUSTOMEROtherOperation DownloadState
		{
			get {
				return GetDownloadState(_pk());
			}
		}
		
		/// <summary>
		/// Clears every attribute, then reads the nine state columns by ordinal in the order the
		/// select lists use. Adding or reordering a column in any of those queries must be matched
		/// here.
		/// </summary>
		protected override void Bind(ConnectionProfile profile, IDataReader rs)
		{
			// Will only be called if there is a row to data bind to.
			
			__PARTNER_ID = null;
			// Each attribute is cleared and marked not loaded, so the getters query the row they
			// belong to rather than keep a value from an earlier binding.
			__PARTNER_IDValid = false;
			
			__PARTNER_AUX_ID = null;
			__PARTNER_AUX_IDValid = false;
			
			__CENTER_SUPPLIER_ID = null;
			__CENTER_SUPPLIER_IDValid = false;
			
			__CONTACT_NAME = null;
			__CONTACT_NAMEValid = false;
			
			__IS_CONTRACT = null;
			__IS_CONTRACTValid = false;
			
			__NAME_COMPANY = null;
			__NAME_COMPANYValid = false;
			
			__ADDRESS_REGION_UF = null;
			__ADDRESS_REGION_UFValid = false;
			
			__MOBILE_ID = null;
			__MOBILE_IDValid = false;
			
			__SALES_ORGANIZATION_ID = null;
			__SALES_ORGANIZATION_IDValid = false;
			
			__PHONE = null;
			__PHONEValid = false;
			
			__DISTRIBUTION_CHANNEL_ID = null;
			__DISTRIBUTION_CHANNEL_IDValid = false;
			
			__EMAIL_XML = null;
			__EMAIL_XMLValid = false;
			
			__CREATED_BY = null;
			__CREATED_BYValid = false;
			
			__EMAIL_PRINCIPAL = null;
			__EMAIL_PRINCIPALValid = false;
			
			__GROUP_PRICE_ID = null;
			__GROUP_PRICE_IDValid = false;
			
			__NAME_BRAND = null;
			__NAME_BRANDValid = false;
			
			__CNPJ = null;
			__CNPJValid = false;
			
			__BUSINESS_SECTOR_ID = null;
			__BUSINESS_SECTOR_IDValid = false;
			
			// Ordinals 0 through 8 follow the select lists in order: pending, _pc, _rp, _rf, t,
			// _rc, _ds and the two length columns.
			__pending = com.sybase.afx.db.ReaderUtil.GetBoolean( profile, rs, "pending", 0);
			__pendingChange = com.sybase.afx.db.ReaderUtil.GetChar( profile, rs, "pendingChange", 1);
			__replayPending = com.sybase.afx.db.ReaderUtil.GetLong( profile, rs, "replayPending", 2);
			__replayFailure = com.sybase.afx.db.ReaderUtil.GetLong( profile, rs, "replayFailure", 3);
			
			
			__id = com.sybase.afx.db.ReaderUtil.GetLong( profile, rs, "id", 4);
			__replayCounter = com.sybase.afx.db.ReaderUtil.GetLong( profile, rs, "replayCounter", 5);
			__disableSubmit = com.sybase.afx.db.ReaderUtil.GetBoolean( profile, rs, "disableSubmit", 6);
			__cvpOperationLength = com.sybase.afx.db.ReaderUtil.GetLong( profile, rs, "cvpOperationLength", 7);
			__cvpOperationLobsLength = com.sybase.afx.db.ReaderUtil.GetLong( profile, rs, "cvpOperationLobsLength", 8);
			// A freshly bound row counts as stored and unchanged. The original state is then set
			// up by the same rule Refresh uses.
			_isNew = false;
			_isDirty = false;
			if (IsPending) {
				SetOriginalState(null);
				__originalStateValid = false;
			} else {
				WELRANO_CUSTOMEROtherOperation original = new WELRANO_CUSTOMEROtherOperation();
				original.CopyAll(this);
				original.CopyFlags(this);
				SetOriginalState(original);
			}
		}
		
		
		/// <summary>
		/// Wraps Find so that a missing row throws ObjectNotFoundException code 22400 instead of
		/// returning null.
		/// </summary>
		public static WELRANO_CUSTOMEROtherOperation Load(long id) {
			WELRANO_CUSTOMEROtherOperation entity = Find(id);
			if (entity == null) {
				// Object not found in DB.
				throw new ObjectNotFoundException(22400);
			}
			return entity;
		}
		/// <summary>
		/// A null argument fails at the cast before any query is run.
		/// </summary>
		public static WELRANO_CUSTOMEROtherOperation Find(Nullable<long> _id)
		{
			return Find((long)_id);
		}

		private static WELRANO_CUSTOMEROtherOperation Find_os(Nullable<long> _id)
		{
			return Find_os((long)_id);
		}

		public static WELRANO_CUSTOMEROtherOperation Load(Nullable<long> _id)
		{
			return Load((long)_id);
		}
		
		/// <summary>
		/// A new entity is inserted through Create. A stored entity is written through Update only
		/// if it is dirty; a clean stored entity is not written.
		/// </summary>
		public void Save()
		{
			if(_isNew)
			{
				Create();
			}
			else
			{	
				if(_isDirty)
				{
					Update();
				}
			}
		}
		
		/// <summary>
		/// Copies the given entity's values and flags onto the stored entity, or onto a fresh
		/// object when none is found, and then calls Save. Because the flags are copied too, the
		/// given entity's _isNew and _isDirty decide whether Create, Update or nothing runs.
		/// </summary>
		public static WELRANO_CUSTOMEROtherOperation Merge(WELRANO_CUSTOMEROtherOperation entity)
		{
			WELRANO_CUSTOMEROtherOperation tmpEntity = Find(entity._pk());
			if (tmpEntity == null) {
				tmpEntity = new WELRANO_CUSTOMEROtherOperation();
			}
			tmpEntity.CopyAll(entity);
			tmpEntity.CopyFlags(entity);
			tmpEntity.Save();
			return tmpEntity;
		}
		
		/// <summary>
		/// Binds the parameters in the exact column order of the insert statements. The attributes
		/// are read through their getters, so any attribute not yet loaded is queried from the
		/// database before the insert runs.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_CUSTOMEROtherOperation __theObject)
		{
				using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "PARTNER_ID",  __theObject.PARTNER_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "PARTNER_AUX_ID",  __theObject.PARTNER_AUX_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "CENTER_SUPPLIER_ID",  __theObject.CENTER_SUPPLIER_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "CONTACT_NAME",  __theObject.CONTACT_NAME);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "IS_CONTRACT",  __theObject.IS_CONTRACT);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "NAME_COMPANY",  __theObject.NAME_COMPANY);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "ADDRESS_REGION_UF",  __theObject.ADDRESS_REGION_UF);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "MOBILE_ID",  __theObject.MOBILE_ID);
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "SALES_ORGANIZATION_ID",  __theObject.SALES_ORGANIZATION_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "PHONE",  __theObject.PHONE);
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "DISTRIBUTION_CHANNEL_ID",  __theObject.DISTRIBUTION_CHANNEL_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "EMAIL_XML",  __theObject.EMAIL_XML);
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "CREATED_BY",  __theObject.CREATED_BY);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "EMAIL_PRINCIPAL",  __theObject.EMAIL_PRINCIPAL);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "GROUP_PRICE_ID",  __theObject.GROUP_PRICE_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "NAME_BRAND",  __theObject.NAME_BRAND);
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "CNPJ",  __theObject.CNPJ);
					com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "BUSINESS_SECTOR_ID",  __theObject.BUSINESS_SECTOR_ID);
						
						com.sybase.afx.db.CommandUtil.SetBoolean( _conn.GetConnectionProfile(), statement, "pending", __theObject.Pending);
						com.sybase.afx.db.CommandUtil.SetChar( _conn.GetConnectionProfile(), statement, "pendingChange", __theObject.PendingChange);
						com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "replayPending", __theObject.ReplayPending);
						com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "replayFailure", __theObject.ReplayFailure);
						com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "id", __theObject.Id);
						com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "replayCounter", __theObject.ReplayCounter);
						com.sybase.afx.db.CommandUtil.SetBoolean( _conn.GetConnectionProfile(), statement, "disableSubmit", __theObject.DisableSubmit);
						com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "cvpOperationLength", __theObject.CvpOperationLength);
						com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
						// The insert is executed on the write connection passed in. This method
						// does not catch errors; they reach the caller, Create(Boolean), which
						// wraps DataException.
						statement.ExecuteNonQuery();
						statement.Dispose();
				}
		}
		
		/// <summary>
		/// Inserts a row whose pending flag is the argument. For a pending create, it also copies
		/// the large text into the new row and stores the original snapshot in _os, all on one
		/// write connection that is released in the finally block.
		/// </summary>
		internal void Create(Boolean _pending)
		{
			__pending = _pending;
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				if (__id == 0) {
					__id = KeyGenerator.GenerateId();
				}
				
				CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_customerotheroperation (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"t\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);
				string sqlForRead = null;
				string sqlForWrite = null;
				// For a stored entity that gets a pending row for the first time, the large-text
				// columns are copied from the pending-0 row to the new pending-1 row. On the
				// Internal_Create path _isNew is still true here, so nothing is copied.
				if (!IsNew && !IsCreated) {
					sqlForRead = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customerotheroperation where pending=0 and \"t\" =? ";
					sqlForWrite = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customerotheroperation where pending=1 and \"t\" =? ";
					CopyBigString(_conn, sqlForRead, sqlForWrite);

					sqlForRead = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customerotheroperation where pending=0 and \"t\" =? ";
					sqlForWrite = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customerotheroperation where pending=1 and \"t\" =? ";
					CopyBigString(_conn, sqlForRead, sqlForWrite);
				}

				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				// The pending path writes the snapshot taken before the change into the _os table,
				// if one is available. It then clears both handles so that the next access reads
				// the rows as they are now.
				if(_pending)
				{
					WELRANO_CUSTOMEROtherOperation original = GetOriginalState();
					if (original != null)
					{
						CreateBySQL(_conn,"insert cyvanix_1_5_0_0_welrano_customerotheroperation_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"t\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", original);
					}
					__cvpOperation = null;
					__cvpOperationLobs = null;
				}
			} catch (PersistenceException) {
				throw;
			}
			catch (DataException sqle)
			{
				throw new PersistenceException(21012, sqle.ToString(),sqle);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		
		/// <summary>
		/// Streams large text from the row selected by fromSql into the row selected by toSql, both
		/// bound to this id. A NULL source writes NULL to the target and stops. The target is
		/// opened with the source length, and data is copied in pieces of 51200 characters until a
		/// read returns null or empty.
		/// </summary>
		protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql) {
			GenericList<string> argNames = new GenericList<string>();
			GenericList<object> argValues = new GenericList<object>();
			GenericList<string> argTypes = new GenericList<string>();
			argNames.Add("id");
			argTypes.Add("long");
			argValues.Add(Id);
			BigString in_bs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, argTypes, argValues, argNames, true);
			BigString out_bs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, argTypes, argValues, argNames, true);
			in_bs.OpenForRead();
			if(in_bs.IsNull) {
				in_bs.Close();
				out_bs.Value = null;
				return;
			}
			long len = in_bs.Length;
			out_bs.OpenForWrite(len);
			while(true) {
				// Example: for a 120000-character value, and assuming each read returns up to the
				// requested size, the writes are 51200, 51200 and 17600 characters, and the fourth
				// read ends the loop.
				string data = in_bs.Read(51200L);	 
				if(data == null || data.Length == 0) {
					break;
				}
				out_bs.Write(data);
			}
			in_bs.Close();
			out_bs.Close();
		}

		/// <summary>
		/// This is the byte counterpart of CopyBigString, using the binary handle types. It has the
		/// same null handling and the same 51200-unit pieces.
		/// </summary>
		protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql) {
			GenericList<string> argNames = new GenericList<string>();
			GenericList<object> argValues = new GenericList<object>();
			GenericList<string> argTypes = new GenericList<string>();
			argNames.Add("id");
			argTypes.Add("long");
			argValues.Add(Id);
			BigBinary in_bb = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, argTypes, argValues, argNames);
			BigBinary out_bb = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, argTypes, argValues, argNames);
			in_bb.OpenForRead();
			if(in_bb.IsNull) {
				in_bb.Close();
				out_bb.Value = null;
				return;
			}
			long len = in_bb.Length;
			out_bb.OpenForWrite(len);
			while(true) {
				byte[] data = in_bb.Read(51200L);
				if(data == null || data.Length == 0) {
					break;
				}
				out_bb.Write(data);
			}
			in_bb.Close();
			out_bb.Close();
		}

		/// <summary>
		/// Deletes the main-table row whose pending flag equals the argument. For a pending delete,
		/// it also deletes the matching _os row when an original state exists. The entity is then
		/// marked deleted and not new.
		/// </summary>
		internal void Delete(Boolean _pending)
		{
			__pending = _pending;
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				
				using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_customerotheroperation where \"pending\"=? and \"t\"=?"))
				{
					com.sybase.afx.db.CommandUtil.SetBoolean( _conn.GetConnectionProfile(), statement, "pending", this.Pending);
					com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "id", this.Id);
					statement.ExecuteNonQuery();
					statement.Dispose();
				}
				if (_pending) {
					// OriginalState may run Find_os here if the snapshot is not cached. That read
					// goes through a separate read connection while the write connection is held.
					WELRANO_CUSTOMEROtherOperation original = OriginalState;
					if (original != null) {
						using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_customerotheroperation_os where \"pending\"=? and \"t\"=?"))
						{
							com.sybase.afx.db.CommandUtil.SetBoolean( _conn.GetConnectionProfile(), statement, "pending", original.Pending);
							com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "id", original.Id);
							statement.ExecuteNonQuery();
							statement.Dispose();
						}
					}
				}
				
				_isNew = false;
				_isDeleted = true;
			}
			catch (DataException sqle)
			{
				throw new PersistenceException(21012, sqle.ToString(),sqle);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Public entry point to the internal pending-aware update.
		/// </summary>
		public void __update(bool _pending) {
			Update(_pending);
		}
		
		/// <summary>
		/// Updates the row identified by id and the new pending flag. It throws for new entities
		/// before any connection is taken.
		/// </summary>
		internal void Update(Boolean _pending)
		{
			if (IsNew) {
				throw new PersistenceException(21020,"Attempt to update non-existent row.");
			}
			Boolean oldPending = __pending;
			__pending = _pending;
			
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				
				int rowsAffected = 1;
				
				// The flag becomes true if at least one attribute has been loaded or set. When
				// none has, only the five state columns are written, which avoids reading every
				// attribute from the database first.
				Boolean shouldUpdate = false;
				if(__PARTNER_IDValid) {
					shouldUpdate = true;
				}
				if(__PARTNER_AUX_IDValid) {
					shouldUpdate = true;
				}
				if(__CENTER_SUPPLIER_IDValid) {
					shouldUpdate = true;
				}
				if(__CONTACT_NAMEValid) {
					shouldUpdate = true;
				}
				if(__IS_CONTRACTValid) {
					shouldUpdate = true;
				}
				if(__NAME_COMPANYValid) {
					shouldUpdate = true;
				}
				if(__ADDRESS_REGION_UFValid) {
					shouldUpdate = true;
				}
				if(__MOBILE_IDValid) {
					shouldUpdate = true;
				}
				if(__SALES_ORGANIZATION_IDValid) {
					shouldUpdate = true;
				}
				if(__PHONEValid) {
					shouldUpdate = true;
				}
				if(__DISTRIBUTION_CHANNEL_IDValid) {
					shouldUpdate = true;
				}
				if(__EMAIL_XMLValid) {
					shouldUpdate = true;
				}
				if(__CREATED_BYValid) {
					shouldUpdate = true;
				}
				if(__EMAIL_PRINCIPALValid) {
					shouldUpdate = true;
				}
				if(__GROUP_PRICE_IDValid) {
					shouldUpdate = true;
				}
				if(__NAME_BRANDValid) {
					shouldUpdate = true;
				}
				if(__CNPJValid) {
					shouldUpdate = true;
				}
				if(__BUSINESS_SECTOR_IDValid) {
					shouldUpdate = true;
				}
				// Example: an entity just returned by Find has all Valid flags false. The short
				// statement with seven parameters is used, and no attribute query runs.
				String sqlBuffer = "update cyvanix_1_5_0_0_welrano_customerotheroperation set \"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"t\"=?";
				if(shouldUpdate)
				{
					sqlBuffer = "update cyvanix_1_5_0_0_welrano_customerotheroperation set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"n\"=?,\"o\"=?,\"p\"=?,\"q\"=?,\"r\"=?,\"s\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"t\"=?";
				}
				using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sqlBuffer))
				{
					// Every guard tests the same flag. In the long form the getters run in column
					// order, so any attribute not yet loaded is queried before the update.
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "PARTNER_ID",  this.PARTNER_ID);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "PARTNER_AUX_ID",  this.PARTNER_AUX_ID);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "CENTER_SUPPLIER_ID",  this.CENTER_SUPPLIER_ID);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "CONTACT_NAME",  this.CONTACT_NAME);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "IS_CONTRACT",  this.IS_CONTRACT);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "NAME_COMPANY",  this.NAME_COMPANY);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "ADDRESS_REGION_UF",  this.ADDRESS_REGION_UF);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "MOBILE_ID",  this.MOBILE_ID);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "SALES_ORGANIZATION_ID",  this.SALES_ORGANIZATION_ID);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "PHONE",  this.PHONE);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "DISTRIBUTION_CHANNEL_ID",  this.DISTRIBUTION_CHANNEL_ID);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "EMAIL_XML",  this.EMAIL_XML);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "CREATED_BY",  this.CREATED_BY);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "EMAIL_PRINCIPAL",  this.EMAIL_PRINCIPAL);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "GROUP_PRICE_ID",  this.GROUP_PRICE_ID);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), statement, "NAME_BRAND",  this.NAME_BRAND);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "CNPJ",  this.CNPJ);
					}
					if(shouldUpdate)
					{
						com.sybase.afx.db.CommandUtil.SetString( _conn.GetConnectionProfile(), statement, "BUSINESS_SECTOR_ID",  this.BUSINESS_SECTOR_ID);
					}
					com.sybase.afx.db.CommandUtil.SetChar( _conn.GetConnectionProfile(), statement, "pendingChange", this.PendingChange);
					com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "replayPending", this.ReplayPending);
					com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "replayFailure", this.ReplayFailure);
					com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "replayCounter", this.ReplayCounter);
					com.sybase.afx.db.CommandUtil.SetBoolean( _conn.GetConnectionProfile(), statement, "disableSubmit", this.DisableSubmit);
	
					// Pending has already been set to the new flag. The statement therefore
					// targets the row with the new flag, not the old one.
					com.sybase.afx.db.CommandUtil.SetBoolean( _conn.GetConnectionProfile(), statement, "pending", this.Pending);
					com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), statement, "id", this.Id);
					rowsAffected = statement.ExecuteNonQuery();
					statement.Dispose();
				}
				

				// Zero affected rows is an error only when the pending flag did not change. When
				// the flag changes and the targeted row is missing, the update completes without
				// error.
				if ((rowsAffected == 0) && (oldPending == _pending))
				{
					// No row found to update.
					throw new PersistenceException(21020,"Update affected no rows.");
				}
				
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
				
			}
			catch (DataException sqle)
			{
				throw new PersistenceException(21012, sqle.ToString(),sqle);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// When the snapshot is not cached, a pending entity loads its _os copy, which may be null
		/// if none exists. A non-pending entity caches null. Either way the result is cached until
		/// something clears the flag.
		/// </summary>
		public WELRANO_CUSTOMEROtherOperation OriginalState
		{
			get {
				if (!__originalStateValid) {
					SetOriginalState(__pending ? Find_os(_pk()) : null);
				}
				return __originalState;
			}
		}
		
		/// <summary>
		/// Method form of OriginalState, with the same lazy load and caching.
		/// </summary>
		public WELRANO_CUSTOMEROtherOperation GetOriginalState() {
			if (!__originalStateValid) {
				SetOriginalState(__pending ? Find_os(_pk()) : null);
			}
			return __originalState;
		}
		
		/// <summary>
		/// Stores the snapshot and marks it cached, even when the snapshot is null.
		/// </summary>
		public void SetOriginalState(WELRANO_CUSTOMEROtherOperation orig) {
			__originalStateValid = true;
			__originalState = orig;
		}
		
		/// <summary>
		/// Discards the local pending change. It first records whether the entity was deleted, then
		/// removes the pending row and its _os copy, and reloads from the remaining row. If no row
		/// remains because the record was created locally, it only clears the pending flag.
		/// </summary>
		public void _cancelPending2(Boolean forceDeleteChildren)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				if (__pending)
				{
					Boolean remoteDeleted = IsDeleted;
	
					Delete(true);
					
					// Refresh will fail with object not found if the client has
					// performed a create-delete pair.
					try {
						Refresh();
					} catch (ObjectNotFoundException) {
						__pending = false;
					}
	
					// When the discarded change was a delete, the entity is brought back by
					// clearing the local deleted flag after the refresh.
					if (remoteDeleted) {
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
		/// Logs the key and flags before and after the call when tracing is on. The log calls
		/// themselves can assign a key through _pk.
		/// </summary>
		public void CancelPending()
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation -- void cancelPending() [surrogateKey=" + _pk() + "]","Begin WELRANO_CUSTOMEROtherOperation -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
			_cancelPending2(true);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMEROtherOperation -- void cancelPending() [surrogateKey=" + _pk() + "]","End WELRANO_CUSTOMEROtherOperation -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
		}

		/// <summary>
		/// Cancels every row whose change code is not N, one entity at a time, while a write
		/// connection is held for the whole loop.
		/// </summary>
		public static void CancelPendingOperations()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				GenericList<WELRANO_CUSTOMEROtherOperation> pendingObjects = GetPendingObjects();
			
				foreach(WELRANO_CUSTOMEROtherOperation entity in pendingObjects)
				{
					entity.CancelPending();
				}
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Collects the pending objects into a list, reverses it, and submits the reversed list.
		/// Example: if the collected list is A, B, C, the submission order is C, B, A.
		/// </summary>
		public static void SubmitPendingOperations()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				ObjectList reversedList = new ObjectList();
				ObjectList pendingObjects = new ObjectList();
				CYVANIXDB.FillAndCheckPendingObjects( pendingObjects, GetPendingObjects() );
				for (int nIndex = pendingObjects.Count - 1; nIndex >= 0; nIndex--) {
					reversedList.Add(pendingObjects[nIndex]);
				}
				com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(reversedList);	
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		/// <summary>
		/// Writes the current values into the _os row. The pending flag is set to false only while
		/// that parameter is bound, so the statement targets the _os row stored with pending 0, and
		/// the real flag is then restored. Clearing __originalStateValid makes the next
		/// OriginalState read load the new copy.
		/// </summary>
		public void _update_os() {
			try {
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_customerotheroperation_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"n\"=?,\"o\"=?,\"p\"=?,\"q\"=?,\"r\"=?,\"s\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"t\"=?"))
				{
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "PARTNER_ID", this.PARTNER_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "PARTNER_AUX_ID", this.PARTNER_AUX_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "CENTER_SUPPLIER_ID", this.CENTER_SUPPLIER_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "CONTACT_NAME", this.CONTACT_NAME);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "IS_CONTRACT", this.IS_CONTRACT);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "NAME_COMPANY", this.NAME_COMPANY);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "ADDRESS_REGION_UF", this.ADDRESS_REGION_UF);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "MOBILE_ID", this.MOBILE_ID);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "SALES_ORGANIZATION_ID", this.SALES_ORGANIZATION_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "PHONE", this.PHONE);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "DISTRIBUTION_CHANNEL_ID", this.DISTRIBUTION_CHANNEL_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "EMAIL_XML", this.EMAIL_XML);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "CREATED_BY", this.CREATED_BY);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "EMAIL_PRINCIPAL", this.EMAIL_PRINCIPAL);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "GROUP_PRICE_ID", this.GROUP_PRICE_ID);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), statement, "NAME_BRAND", this.NAME_BRAND);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "CNPJ", this.CNPJ);
				com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "BUSINESS_SECTOR_ID", this.BUSINESS_SECTOR_ID);
				com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), statement, "pendingChange", this.PendingChange);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayPending", this.ReplayPending);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayFailure", this.ReplayFailure);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayCounter", this.ReplayCounter);
				com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "disableSubmit", this.DisableSubmit);
				// This save and restore affects only the bound parameter value. The entity's
				// pending state is the same before and after the statement.
				Boolean old_pending = __pending;
				__pending = false;
				com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "pending", this.Pending);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "id", this.Id);
				__pending = old_pending;
				statement.ExecuteNonQuery();
				statement.Dispose();
				}
				__originalStateValid = false;
			} catch (DataException sqle) {
				throw new PersistenceException(21012, sqle.ToString(),sqle);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Traces the call and then runs the delete logic.
		/// </summary>
		public void Delete()
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation -- void Delete [surrogateKey=" + _pk() + "]","Begin WELRANO_CUSTOMEROtherOperation -- void Delete [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
			Internal_Delete();
		}
		
		
		private void Internal_Delete()
		{
			// A new entity has no row to delete. It is marked deleted and not new, and
			// ObjectNotSavedException code 22600 is thrown.
			if (IsNew) {
				_isNew = false;
				_isDeleted = true;
				throw new ObjectNotSavedException(22600);
			}
			
			// If it's merely pending, we can just zap the thing.
			if (IsCreated && __replayCounter != __replayPending) {
				CancelPending();	// May remove the object, if create+delete pair
				return;
			}
			Boolean tranOK = true;
			LocalTransaction tran = null;
			try
			{
				tran = CYVANIXDB.BeginTransaction();
				Boolean oldPending = __pending;
				
				// The delete is recorded as change code D with a fresh counter. The pending row is
				// updated if one exists; otherwise Create(true) inserts it together with the _os
				// copy of the original state.
				PendingChange = 'D';
				SetReplayFailure(0);
				SetReplayCounter(KeyGenerator.GenerateId());
				_isDeleted = true;
				_isDirty = false;
				if (oldPending)
				{
					Update(true);
				}
				else
				{
					Create(true);
				}
			}
			catch (System.SystemException)
			{
				tranOK = false;
				throw;
			}
			finally
			{
				if (tran != null) tran.EndTransaction(tranOK);
			}
		}
		
		/// <summary>
		/// Checks that the entity is not new, then runs the update. The end trace is logged in the
		/// finally block, so it appears even when an exception is thrown.
		/// </summary>
		public void Update()
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation -- void Update() [surrogateKey=" + _pk() + "]","Begin WELRANO_CUSTOMEROtherOperation -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
			try
			{
				if (IsNew) {
					// throw exception and return from method
					throw new PersistenceException(21020,"Attempt to update non-existent row.");
				}
				Internal_Update();
			}
			finally
			{
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMEROtherOperation -- void Update() [surrogateKey=" + _pk() + "]","End WELRANO_CUSTOMEROtherOperation -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
				}
			}
		}
		
		/// <summary>
		/// Records the local update as a pending change inside a transaction. It updates the
		/// pending row if the entity was already pending; otherwise it inserts one.
		/// </summary>
		private void Internal_Update()
		{
			Boolean oldPending = __pending;
			
			// A deleted entity can be updated only when the inherited _disableSubmitChanged flag
			// is set. Otherwise PersistenceException code 21082 is thrown.
			if (IsDeleted && !_disableSubmitChanged) {
				throw new PersistenceException(21082,"Could not update WELRANO instance which was deleted.");
			}
			
			// The change code becomes U unless replay-pending is 0 and the code is already C or D.
			// Example: a locally created entity that has not been submitted keeps C, so the server
			// still sees a create. After submission replay-pending is nonzero and the code becomes
			// U.
			if(this.__replayPending != 0 || (this.__replayPending == 0 && this.__pendingChange != 'C' && this.__pendingChange != 'D')) 
			{
				PendingChange = 'U';
			}
			SetReplayFailure(0);
			
			Boolean tranOK = true;
			LocalTransaction tran = null;
			try
			{
				tran = CYVANIXDB.BeginTransaction();
				
				SetReplayCounter(KeyGenerator.GenerateId());
				if (oldPending)
				{
					Update(true);
				}
				else
				{
					Create(true);
				}
			}
			catch (System.SystemException)
			{
				tranOK = false;
				throw;
			}
			finally
			{
				if (tran != null) tran.EndTransaction(tranOK);
			}
		}
		
		public void Create()
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation -- void Create() [surrogateKey=" + _pk() + "]","Begin WELRANO_CUSTOMEROtherOperation -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
			if(!_isNew) {
				throw new PersistenceException(21078,"Create operation is only allowed on new entity.");
			}
			Internal_Create();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMEROtherOperation -- void Create() [surrogateKey=" + _pk() + "]","End WELRANO_CUSTOMEROtherOperation -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
		}

		/// <summary>
		/// Takes the original snapshot before the change code is set, stamps C with a fresh counter
		/// and replay-pending 0, and writes the pending row together with its _os copy in one
		/// transaction.
		/// </summary>
		private void Internal_Create()
		{
			Boolean tranOK = true;
			LocalTransaction tran = null;
			try
			{
				tran = CYVANIXDB.BeginTransaction();
				 
				
				if (__id == 0) {
					__id = KeyGenerator.GenerateId();
				}
				
				WELRANO_CUSTOMEROtherOperation original = new WELRANO_CUSTOMEROtherOperation();
				original.CopyAll(this);
				original.CopyFlags(this);
				SetOriginalState(original);
				
				
				PendingChange = 'C';
				SetReplayCounter(KeyGenerator.GenerateId());
				SetReplayFailure(0);
				// Replay-pending 0 against a nonzero counter is the state that Internal_Delete and
				// SubmitPending treat as created but not yet submitted.
				ReplayPending = 0;
				
				
				if(this._isNew)
				{
					Create(true);
				}
				else
				{
					Update(true);
				}
			}
			catch (System.SystemException)
			{
				tranOK = false;
				throw;
			}
			finally
			{
				if (tran != null) tran.EndTransaction(tranOK);
			}
		}
		
		/// <summary>
		/// Submits the local change for replay. Nothing happens when submit is disabled, and
		/// ObjectNotSavedException is thrown for a new entity.
		/// </summary>
		public void SubmitPending()
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation -- void submitPending() [surrogateKey=" + _pk() + "]","Begin WELRANO_CUSTOMEROtherOperation -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
			if (__disableSubmit)
			{
				return;
			}

			if (IsNew)
			{
				// An attempt to submit a new object will fail.
				throw new ObjectNotSavedException(22600);
			}
			
			Boolean tranOK = true;
			LocalTransaction tran = null;
			try
			{
				tran = CYVANIXDB.BeginTransaction();

				// Reloads first so that the submission uses the stored state. If the row is gone
				// and the entity was deleted, the method returns inside the try block; the
				// transaction still ends as successful, and the end trace is skipped.
				try {
					this.Refresh();
				} catch (ObjectNotFoundException) {
					if (_isDeleted) {
						return;
					} else {
						throw;
					}
				}

				// A submission is needed only for a pending entity whose current counter has not
				// yet been copied into replay-pending. Repeating the call after a successful
				// submit does nothing.
				if (IsPending && ReplayCounter != ReplayPending)
				{
					// New object, or outbox exists in device.
					ReplayFailure = 0;
					// Passes this entity to RbsReplayInternal on a new instance of the companion
					// intrnl class.
					global::CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs rs = new global::CYVANIX.intrnl.WELRANO_CUSTOMEROtherOperation_rs();
					rs.RbsReplayInternal(this);

					// Copies the counter into replay-pending, saves the pending row, reloads it,
					// and writes the current values into the _os copy. The cascade step does
					// nothing for this entity.
					this.SetReplayPending(__replayCounter);
					this.Update(true);

					Refresh();
					_cascadeUpdateReplayCounterPending(true);
					_update_os();

				}
			}
			catch (System.SystemException)
			{
				tranOK = false;
				throw;
			}
			finally
			{
				if (tran != null) tran.EndTransaction(tranOK);
			}
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMEROtherOperation -- void submitPending() [surrogateKey=" + _pk() + "]","End WELRANO_CUSTOMEROtherOperation -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
			}
		}
		

		/// <summary>
		/// Same steps as Internal_Update without the deleted check and without tracing. The change
		/// code is stamped, then the pending row is updated or created inside a transaction.
		/// </summary>
		public void CreatePending()
		{
			Boolean oldPending = __pending;
			
			if(this.__replayPending != 0 || (this.__replayPending == 0 && this.__pendingChange != 'C' && this.__pendingChange != 'D')) 
			{
				PendingChange = 'U';
			}
			SetReplayFailure(0);
			
			Boolean tranOK = true;
			LocalTransaction tran = null;
			try
			{
				tran = CYVANIXDB.BeginTransaction();
				
				SetReplayCounter(KeyGenerator.GenerateId());
				if (oldPending)
				{
					Update(true);
				}
				else
				{
					Create(true);
				}
			}
			catch (System.SystemException)
			{
				tranOK = false;
				throw;
			}
			finally
			{
				if (tran != null) tran.EndTransaction(tranOK);
			}
		}
		
		/// <summary>
		/// Returns the synchronization group named SyncCustomer from the database object.
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("SyncCustomer");
		}
		
		/// <summary>
		/// The query uses "top n start at m", where m is 1-based, so skip is incremented first.
		/// Example: skip 0 and take 10 give "select top 10 start at 1". The incremented skip is
		/// also what is passed to FindWithoutParameters.
		/// </summary>
		public static GenericList<WELRANO_CUSTOMEROtherOperation> FindAll(int skip, int take)
		{
			ConnectionWrapper _conn = null;
			try
			{
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> findAll(int skip, int take)","Begin WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> findAll(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "]");
				}
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String _select = " o.\"pending\",o.\"_pc\",o.\"_rp\",o.\"_rf\",o.\"t\",o.\"_rc\",o.\"_ds\",o.\"cvpOperation_length\",o.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation\" o where (((o.\"pending\" = 1 or not exists (select o_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" o_os where o_os.\"t\" = o.\"t\"))))"; 
				skip++;
				_select = "select top " + take.ToString() + " start at " + skip.ToString() + " " + _select;
				GenericList<WELRANO_CUSTOMEROtherOperation> objList = new GenericList<WELRANO_CUSTOMEROtherOperation>();
				FindWithoutParameters(_conn, skip, take, objList, _select, typeof(WELRANO_CUSTOMEROtherOperation));
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> findAll(int skip, int take) with result count [" + objList.Size() + "]","End WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> findAll(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "] with result count [" + objList.Size() + "]");
				}
				return objList;
			}
			catch (PersistenceException)
			{ throw; }
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Returns at most 1000000 rows, starting from the first.
		/// </summary>
		public static GenericList<WELRANO_CUSTOMEROtherOperation> FindAll()
		{
			return FindAll(0, 1000000);
		}
		
		/// <summary>
		/// Selects every row whose change code is not N. There is no pending filter, so both
		/// pending and non-pending rows with such a code are returned.
		/// </summary>
		public static GenericList<WELRANO_CUSTOMEROtherOperation> GetPendingObjects(int skip, int take)
		{
			ConnectionWrapper _conn = null;
			try
			{
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> getPendingObjects(int skip, int take)","Begin WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> getPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "]");
				}
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String _select = " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"t\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation\" x where x.\"_pc\" <> 'N'"; 
				skip++;
				_select = "select top " + take.ToString() + " start at " + skip.ToString() + " " + _select;
				GenericList<WELRANO_CUSTOMEROtherOperation> objList = new GenericList<WELRANO_CUSTOMEROtherOperation>();
				FindWithoutParameters(_conn, skip, take, objList, _select, typeof(WELRANO_CUSTOMEROtherOperation));
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> getPendingObjects(int skip, int take) with result count [" + objList.Size() + "]","End WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> getPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "] with result count [" + objList.Size() + "]");
				}
				return objList;
			}
			catch (PersistenceException)
			{ throw; }
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Returns at most 1000000 pending objects, starting from the first.
		/// </summary>
		public static GenericList<WELRANO_CUSTOMEROtherOperation> GetPendingObjects()
		{
			return GetPendingObjects(0, 1000000);
		}
		
		/// <summary>
		/// Returns rows whose change code equals the given code. The code is bound as a parameter,
		/// and each row is bound here directly instead of through FindWithoutParameters.
		/// </summary>
		public static GenericList<WELRANO_CUSTOMEROtherOperation> GetPendingObjects(char pendingChange, int skip, int take)
		{
			// The skip value is made 1-based before it is put into the "start at" clause.
			skip++;
			// Query for it
			GenericList<WELRANO_CUSTOMEROtherOperation> result = new GenericList<WELRANO_CUSTOMEROtherOperation>();
			IDataReader rs = null;
			int count = 0;
			ConnectionWrapper _conn = null;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String _select = " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"t\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation\" x where x.\"_pc\" = ?";
				_select = "select top " + take.ToString() + " start at " + skip.ToString() + " " + _select;
				using (IDbCommand statement = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _select))
				{
					com.sybase.afx.db.CommandUtil.SetChar( _conn.GetConnectionProfile(), statement, "pendingChange", pendingChange);
					using (rs = statement.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							WELRANO_CUSTOMEROtherOperation obj = new WELRANO_CUSTOMEROtherOperation();
							obj.Bind(profile, rs);
							count++;
							result.Add(obj);
						}
						if ( rs != null )
						{
							com.sybase.afx.db.ReaderUtil.Close(profile,rs,count); 
						}
						if ( statement != null ){statement.Dispose();}
					}
				}
				_select = null;
			}
			catch(DataException sqle) {
				throw new PersistenceException(21012, sqle.ToString(),sqle);
			}
			finally
			{
				// The connection is released only if it was acquired, so a failure while acquiring
				// it does not cause a release call.
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return result;
		}
		
		public static GenericList<WELRANO_CUSTOMEROtherOperation> GetPendingObjects(char pendingChange)
		{
			// Uses the same 1000000 row cap as the other no-argument finders.
			return GetPendingObjects(pendingChange, 0, 1000000);
		}
		
		/// <summary>
		/// Selects visible rows, meaning pending rows or rows with no _os copy, whose
		/// replay-pending value is not zero, that is, rows already submitted and awaiting a result.
		/// </summary>
		public static GenericList<WELRANO_CUSTOMEROtherOperation> GetReplayPendingObjects(int skip, int take)
		{
			ConnectionWrapper _conn = null;
			try
			{
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> getReplayPendingObjects(int skip, int take)","Begin WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "]");
				}
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String _select = " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"t\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"t\" from \"cyvanix_1_5_0_0_welrano_customerotheroperation_os\" x_os where x_os.\"t\" = x.\"t\")))) and ( x.\"_rp\" != 0)"; 
				skip++;
				_select = "select top " + take.ToString() + " start at " + skip.ToString() + " " + _select;
				GenericList<WELRANO_CUSTOMEROtherOperation> objList = new GenericList<WELRANO_CUSTOMEROtherOperation>();
				FindWithoutParameters(_conn, skip, take, objList, _select, typeof(WELRANO_CUSTOMEROtherOperation));
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> getReplayPendingObjects(int skip, int take) with result count [" + objList.Size() + "]","End WELRANO_CUSTOMEROtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMEROtherOperation> getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "] with result count [" + objList.Size() + "]");
				}
				return objList;
			}
			catch (PersistenceException)
			{ throw; }
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		public static GenericList<WELRANO_CUSTOMEROtherOperation> GetReplayPendingObjects()
		{
			// Returns at most 1000000 replay-pending rows, starting from the first.
			return GetReplayPendingObjects(0, 1000000);
		}
		

		public GenericList<ILogRecord> GetLogRecords()
		{
			// Log records are looked up under the entity name "WELRANO_CUSTOMER" and this key as text,
			// so any record sharing that key under the same name would appear here too.
			return LogRecordImpl.FindByEntity("WELRANO_CUSTOMER", KeyToString());
		}

	
		/// <summary>
		/// Returns "Other" only while the change code is C; for every other code it returns null.
		/// </summary>
		public String LastOperation
		{
			get {
				if (PendingChange == 'C') {
					return "Other";
				} 
				return null;
			}
		}
		
		internal void _cascadeUpdateReplayCounterPending(Boolean forSubmitPending)
		{
			// no-op: no 1:n or 1:1 relationships w/o back-pointers.
		}
		
		public static WELRANO_CUSTOMEROtherOperation __fromJSON(Object _json) {
			return WELRANO_CUSTOMEROtherOperation.FromJSON(_json);
		}
		
		/// <summary>
		/// A null input gives null. Any other object is cast to JsonObject, which throws if the
		/// cast fails.
		/// </summary>
		internal static WELRANO_CUSTOMEROtherOperation FromJSON(Object _json) {
			if (_json == null) return null;
			WELRANO_CUSTOMEROtherOperation _object = new WELRANO_CUSTOMEROtherOperation();
			_object._fromJSON((JsonObject)_json);
			return _object;
		}
		
		/// <summary>
		/// Assigns the fields directly from the JSON keys. The replay counter comes from the "_rc"
		/// key rather than a descriptive name.
		/// </summary>
		internal void _fromJSON(JsonObject _json) {
			__PARTNER_ID = _json.GetString("PARTNER_ID");
			__PARTNER_AUX_ID = _json.GetNullableString("PARTNER_AUX_ID");
			__CENTER_SUPPLIER_ID = _json.GetNullableString("CENTER_SUPPLIER_ID");
			__CONTACT_NAME = _json.GetNullableString("CONTACT_NAME");
			__IS_CONTRACT = _json.GetNullableString("IS_CONTRACT");
			__NAME_COMPANY = _json.GetNullableString("NAME_COMPANY");
			__ADDRESS_REGION_UF = _json.GetNullableString("ADDRESS_REGION_UF");
			__MOBILE_ID = _json.GetNullableString("MOBILE_ID");
			__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
			__PHONE = _json.GetNullableString("PHONE");
			__DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
			__EMAIL_XML = _json.GetNullableString("EMAIL_XML");
			__CREATED_BY = _json.GetString("CREATED_BY");
			__EMAIL_PRINCIPAL = _json.GetNullableString("EMAIL_PRINCIPAL");
			__GROUP_PRICE_ID = _json.GetNullableString("GROUP_PRICE_ID");
			__NAME_BRAND = _json.GetNullableString("NAME_BRAND");
			__CNPJ = _json.GetString("CNPJ");
			__BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
			__pending = _json.GetBoolean("pending");
			__pendingChange = _json.GetChar("pendingChange");
			__replayPending = _json.GetLong("replayPending");
			__replayFailure = _json.GetLong("replayFailure");
			
			__id = _json.GetLong("id");
			__replayCounter = _json.GetLong("_rc");
			__disableSubmit = _json.GetBoolean("disableSubmit");
			__cvpOperationLength = _json.GetLong("cvpOperationLength");
			__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
			// Maps the operation code onto the state flags: C means new, U means dirty and D means
			// deleted. Any other code leaves all three false.
			char op = _json.GetChar("_op");
			_isNew = op=='C';
			_isDirty = op=='U';
			_isDeleted = op=='D';
		}
		
		public static JsonObject __toJSON(WELRANO_CUSTOMEROtherOperation _object) {
			return ToJSON(_object);
		}

		/// <summary>
		/// The choice between ToJSON and ToJSONWithoutBigAttribute is made from the boolean
		/// argument.
		/// </summary>
		public static JsonObject __toJSON(WELRANO_CUSTOMEROtherOperation _object, Boolean _includeBigAttribute) {
			if (_includeBigAttribute) {
				return WELRANO_CUSTOMEROtherOperation.ToJSON(_object);
			} else {
				return WELRANO_CUSTOMEROtherOperation.ToJSONWithoutBigAttribute(_object);
			}
		}

		/// <summary>
		/// Passes false for both graph and big-attribute, and false for user attributes.
		/// </summary>
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_CUSTOMEROtherOperation _object) {
			return ToJSON(_object,false,false,false);
		}
		
		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_CUSTOMEROtherOperation _object) {
			return ToJSON(_object,false,false,true);
		}

		internal static JsonObject ToJSON(WELRANO_CUSTOMEROtherOperation _object) {
			return ToJSON(_object,false);
		}
		
		internal static JsonObject ToJSON(WELRANO_CUSTOMEROtherOperation _object, Boolean __buildGraph) {
			return ToJSON(_object,__buildGraph,true);
		}

		internal static JsonObject ToJSON(WELRANO_CUSTOMEROtherOperation _object, Boolean __buildGraph, Boolean _includeBigAttribute) {
			return ToJSON(_object,__buildGraph,_includeBigAttribute,true);
		}

		/// <summary>
		/// Each shorter overload fills its missing arguments with defaults: graph false, big
		/// attributes true, user attributes true. A null entity gives null.
		/// </summary>
		internal static JsonObject ToJSON(WELRANO_CUSTOMEROtherOperation _object, Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes) {
			if (_object == null) return null;
			return _object._toJSON(__buildGraph,_includeBigAttribute,_includeUserAttributes);
		}
		
		internal JsonObject _toJSON() {
			return this._toJSON(false);
		}
		
		internal JsonObject _toJSON(Boolean __buildGraph) {
			return _toJSON(__buildGraph,true,true);
		}
		internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes) {
			return _toJSON(__buildGraph,_includeBigAttribute,_includeUserAttributes,false);
		}
		
		/// <summary>
		/// The operation code is C for a new entity and otherwise the pending change code. Every
		/// attribute is read through its getter, so any attribute not yet loaded is queried, and
		/// both large-text handles are built.
		/// </summary>
		internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes, Boolean _isOldJson) {
			JsonObject _json = new JsonObject();
			if (IsNew) {
				_json.Put("_op", 'C');
			} else {
				_json.Put("_op", PendingChange);
			}
			_json.Put("PARTNER_ID",PARTNER_ID);
			_json.Put("PARTNER_AUX_ID",PARTNER_AUX_ID);
			_json.Put("CENTER_SUPPLIER_ID",CENTER_SUPPLIER_ID);
			_json.Put("CONTACT_NAME",CONTACT_NAME);
			_json.Put("IS_CONTRACT",IS_CONTRACT);
			_json.Put("NAME_COMPANY",NAME_COMPANY);
			_json.Put("ADDRESS_REGION_UF",ADDRESS_REGION_UF);
			_json.Put("MOBILE_ID",MOBILE_ID);
			_json.Put("SALES_ORGANIZATION_ID",SALES_ORGANIZATION_ID);
			_json.Put("PHONE",PHONE);
			_json.Put("DISTRIBUTION_CHANNEL_ID",DISTRIBUTION_CHANNEL_ID);
			_json.Put("EMAIL_XML",EMAIL_XML);
			_json.Put("CREATED_BY",CREATED_BY);
			_json.Put("EMAIL_PRINCIPAL",EMAIL_PRINCIPAL);
			_json.Put("GROUP_PRICE_ID",GROUP_PRICE_ID);
			_json.Put("NAME_BRAND",NAME_BRAND);
			_json.Put("CNPJ",CNPJ);
			_json.Put("BUSINESS_SECTOR_ID",BUSINESS_SECTOR_ID);
			_json.Put("pending", Pending);
			_json.Put("pendingChange", PendingChange);
			_json.Put("replayPending", ReplayPending);
			_json.Put("replayFailure", ReplayFailure);
			_json.Put("cvpOperation", CvpOperation);
			_json.Put("cvpOperationLobs", CvpOperationLobs);
			
			_json.Put("id",Id);
			_json.Put("_rc", ReplayCounter);
			_json.Put("disableSubmit", DisableSubmit);
			_json.Put("cvpOperationLength",CvpOperationLength);
			_json.Put("cvpOperationLobsLength",CvpOperationLobsLength);
			return _json;
		}

		/// <summary>
		/// Public wrapper for converting a JSON array into a list of entities.
		/// </summary>
		public static GenericList<WELRANO_CUSTOMEROtherOperation> __fromJSONList(Object __array) {
			return FromJSONList(__array);
		}
		
		public static JsonArray __toJSONList(GenericList<WELRANO_CUSTOMEROtherOperation> __array) {
			return ToJSONList(__array);
		}
		/// <summary>
		/// A null array gives a null list. Each element is cast to JsonObject and converted with
		/// FromJSON, so a null element becomes a null entry.
		/// </summary>
		internal static GenericList<WELRANO_CUSTOMEROtherOperation> FromJSONList(Object __array) {
			JsonArray _jsonarray = (JsonArray)__array;
			GenericList<WELRANO_CUSTOMEROtherOperation> _value = null;
			if (_jsonarray != null) {
				_value = new GenericList<WELRANO_CUSTOMEROtherOperation>(_jsonarray.Size());
				foreach(Object _jsonobject in (System.Collections.IEnumerable)_jsonarray) {
					_value.Add(FromJSON((JsonObject)_jsonobject));
				}
			}
			return _value;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_CUSTOMEROtherOperation> _list) {
			return ToJSONList(_list,false);
		}
		
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_CUSTOMEROtherOperation> _list) {
			return ToJSONList(_list,false,false);
		}
		
		internal static JsonArray ToJSONList(GenericList<WELRANO_CUSTOMEROtherOperation> _list, Boolean __buildGraph) {
			return ToJSONList(_list,__buildGraph,true);
		}
		/// <summary>
		/// A null list gives a null array. Each entity is converted with the given graph and
		/// big-attribute options, and user attributes are included.
		/// </summary>
		internal static JsonArray ToJSONList(GenericList<WELRANO_CUSTOMEROtherOperation> _list, Boolean __buildGraph, Boolean __includeBig) {
			JsonArray _jarr = null;
			if (_list != null) {
				_jarr = new JsonArray(_list.Size());
				foreach (WELRANO_CUSTOMEROtherOperation it in _list)
				{
					_jarr.Add(ToJSON(it,__buildGraph,__includeBig));
				}
			}
			return _jarr;
		}	
	}
}
