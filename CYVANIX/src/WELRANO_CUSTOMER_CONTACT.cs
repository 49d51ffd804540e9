using System;
using System.Data;
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX {
	public class WELRANO_CUSTOMER_CONTACT: AbstractEntity, IMobileBusinessObject, IClassWithMetaData {
	
		private String __CUSTOMER_CONTACT_ID;
	
		private String __CUSTOMER_ID;
	
		private String __NAME_LAST;
	
		private String __NAME_FIRST;
	
		private String __PHONE;
	
		private String __EMAIL;
	
		private DateTime? __BIRTHDAY;
	
		private String __PHONE_MOBILE;
	
		private String __DEPARTMENT_ID;
	
		private String __FUNCTION_ID;
	
		private String __PARTNER_ID;
	
		private String __MOBILE_ID;
	
		private String __CUSTOMER_MOBILE_ID;
	
		private String __SALES_ORGANIZATION_ID;
	
		private String __DISTRIBUTION_CHANNEL_ID;
	
		private String __BUSINESS_SECTOR_ID;
	
		private Sybase.Persistence.BigString __cvpOperation;
	
		private Sybase.Persistence.BigString __cvpOperationLobs;
	
		private long __surrogateKey;

		private long __cvpOperationLength;

		private long __cvpOperationLobsLength;

		private static ICallbackHandler _callbackHandler;

		protected internal WELRANO_CUSTOMER_CONTACT __originalState;

		private bool __originalStateValid;

		private bool __isOsEntity;

		private static CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTMetaData();

		internal static WELRANO_CUSTOMER_CONTACTSynchronizationParameters _sp = null;


		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}

#if SMARTDEVICE
		new
#endif
		public static EntityMetaData GetMetaData()
		{
			return META_DATA;
		}


#if SMARTDEVICE
		new
#endif
		public static Sybase.Persistence.EntityClass GetMetaClass()
		{
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		public String CUSTOMER_CONTACT_ID {
			get { return __CUSTOMER_CONTACT_ID; }
			set {
				if (__CUSTOMER_CONTACT_ID != value) {
					_isDirty = true;
				}
				__CUSTOMER_CONTACT_ID = value;
			}
		}

		public String CUSTOMER_ID {
			get { return __CUSTOMER_ID; }
			set {
				if (__CUSTOMER_ID != value) {
					_isDirty = true;
				}
				__CUSTOMER_ID = value;
			}
		}

		public String NAME_LAST {
			get { return __NAME_LAST; }
			set {
				if (__NAME_LAST != value) {
					_isDirty = true;
				}
				__NAME_LAST = value;
			}
		}

		public String NAME_FIRST {
			get { return __NAME_FIRST; }
			set {
				if (__NAME_FIRST != value) {
					_isDirty = true;
				}
				__NAME_FIRST = value;
			}
		}

		public String PHONE {
			get { return __PHONE; }
			set {
				if (__PHONE != value) {
					_isDirty = true;
				}
				__PHONE = value;
			}
		}
	
		public String EMAIL {
			get { return __EMAIL; }
			set {
				if (__EMAIL != value) {
					_isDirty = true;
				}
				__EMAIL = value;
			}
		}

		public DateTime? BIRTHDAY {
			get { return __BIRTHDAY; }
			set {
				if (__BIRTHDAY != value) {
					_isDirty = true;
				}
				__BIRTHDAY = value;
			}
		}
	
		public String PHONE_MOBILE {
			get { return __PHONE_MOBILE; }
			set {
				if (__PHONE_MOBILE != value) {
					_isDirty = true;
				}
				__PHONE_MOBILE = value;
			}
		}
	
		public String DEPARTMENT_ID {
			get { return __DEPARTMENT_ID; }
			set {
				if (__DEPARTMENT_ID != value) {
					_isDirty = true;
				}
				__DEPARTMENT_ID = value;
			}
		}
	
		public String FUNCTION_ID {
			get { return __FUNCTION_ID; }
			set {
				if (__FUNCTION_ID != value) {
					_isDirty = true;
				}
				__FUNCTION_ID = value;
			}
		}

		public String PARTNER_ID {
			get { return __PARTNER_ID; }
			set {
				if (__PARTNER_ID != value) {
					_isDirty = true;
				}
				__PARTNER_ID = value;
			}
		}
	
		public String MOBILE_ID {
			get { return __MOBILE_ID; }
			set {
				if (__MOBILE_ID != value) {
					_isDirty = true;
				}
				__MOBILE_ID = value;
			}
		}
	
		public String CUSTOMER_MOBILE_ID {
			get { return __CUSTOMER_MOBILE_ID; }
			set {
				if (__CUSTOMER_MOBILE_ID != value) {
					_isDirty = true;
				}
				__CUSTOMER_MOBILE_ID = value;
			}
		}

		public String SALES_ORGANIZATION_ID {
			get { return __SALES_ORGANIZATION_ID; }
			set {
				if (__SALES_ORGANIZATION_ID != value) {
					_isDirty = true;
				}
				__SALES_ORGANIZATION_ID = value;
			}
		}
	
		public String DISTRIBUTION_CHANNEL_ID {
			get { return __DISTRIBUTION_CHANNEL_ID; }
			set {
				if (__DISTRIBUTION_CHANNEL_ID != value) {
					_isDirty = true;
				}
				__DISTRIBUTION_CHANNEL_ID = value;
			}
		}
	
		public String BUSINESS_SECTOR_ID {
			get { return __BUSINESS_SECTOR_ID; }
			set {
				if (__BUSINESS_SECTOR_ID != value) {
					_isDirty = true;
				}
				__BUSINESS_SECTOR_ID = value;
			}
		}

		public Sybase.Persistence.BigString CvpOperation {
			get {
				
				if (__cvpOperation != null) {
					return __cvpOperation;
				}
				
				GenericList<String> parameterType = new GenericList<String>();
				GenericList<Object> parameterValue = new GenericList<Object>();
				GenericList<String> parameterKind = new GenericList<String>();
				
				String sql;
				
				parameterType.Add("surrogateKey");
				parameterKind.Add("long");
				parameterValue.Add(SurrogateKey);
				
				sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customer_contact c where c.\"r\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" c_os where c_os.\"r\" = c.\"r\"))) order by c.\"pending\"";
				__cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, parameterKind, parameterValue, parameterType, true /* true means writable, false means readonly */);
				return __cvpOperation;
			}
		}
		
		public Sybase.Persistence.BigString CvpOperationLobs {
			get {
				
				if (__cvpOperationLobs != null) {
					return __cvpOperationLobs;
				}
				
				GenericList<String> parameterType = new GenericList<String>();
				GenericList<Object> parameterValue = new GenericList<Object>();
				GenericList<String> parameterKind = new GenericList<String>();
				
				String sql;
				
				parameterType.Add("surrogateKey");
				parameterKind.Add("long");
				parameterValue.Add(SurrogateKey);
				
				sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customer_contact c where c.\"r\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" c_os where c_os.\"r\" = c.\"r\"))) order by c.\"pending\"";
				__cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, parameterKind, parameterValue, parameterType, true /* true means writable, false means readonly */);
				return __cvpOperationLobs;
			}
		}
		
		public long SurrogateKey {
			get { return __surrogateKey; }
			set {
				if (__surrogateKey != value) {
					_isDirty = true;
				}
				__surrogateKey = value;
			}
		}
	
		public long CvpOperationLength {
			get { return __cvpOperationLength; }	
		}
	
		public long CvpOperationLobsLength {
			get { return __cvpOperationLobsLength; }	
		}
	
	
		/**
		* Default constructor
		*/		
		public WELRANO_CUSTOMER_CONTACT() {
			_init();
		}
		
		protected void _init() {
		}

		#region IMobileBusinessObject Members

		public bool IsDeleted {
			get { return _isDeleted || (__pending && base.GetPendingChange() == 'D'); }
		}

		#endregion

		public long? _pk() {
			if (__surrogateKey == 0)
			{
		 		__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}
		
		public String KeyToString() {
			return System.Convert.ToString(__surrogateKey);
		}

		public override bool Equals(object that) {
			WELRANO_CUSTOMER_CONTACT thatObj = that as WELRANO_CUSTOMER_CONTACT;
			if(thatObj == null) {
				return false;
			}
			long? id1 = _pk();
			long? id2 = thatObj._pk();
			if (!id1.HasValue || !id2.HasValue) {
				return false;
			}
			return id1.Equals(id2);
		}

		public override int GetHashCode() {
			try {
				long? ___id = _pk();
				return ___id.GetHashCode();
			} catch (Exception ) {
				return __surrogateKey.GetHashCode();
			}
		}

		public void CopyAll(WELRANO_CUSTOMER_CONTACT entity) {
			this.__CUSTOMER_CONTACT_ID = entity.__CUSTOMER_CONTACT_ID;
			this.__CUSTOMER_ID = entity.__CUSTOMER_ID;
			this.__NAME_LAST = entity.__NAME_LAST;
			this.__NAME_FIRST = entity.__NAME_FIRST;
			this.__PHONE = entity.__PHONE;
			this.__EMAIL = entity.__EMAIL;
			this.__BIRTHDAY = entity.__BIRTHDAY;
			this.__PHONE_MOBILE = entity.__PHONE_MOBILE;
			this.__DEPARTMENT_ID = entity.__DEPARTMENT_ID;
			this.__FUNCTION_ID = entity.__FUNCTION_ID;
			this.__PARTNER_ID = entity.__PARTNER_ID;
			this.__MOBILE_ID = entity.__MOBILE_ID;
			this.__CUSTOMER_MOBILE_ID = entity.__CUSTOMER_MOBILE_ID;
			this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
			this.__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
			this.__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
		}
		
		public void CopyFlags(WELRANO_CUSTOMER_CONTACT entity) {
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

		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		/**
		* Refresh the entity data by reloading it from the database.
		*/		
		public void Refresh() {
			if (!_isNew && !__isOsEntity) {
				WELRANO_CUSTOMER_CONTACT theObject = WELRANO_CUSTOMER_CONTACT.Load(this._pk());
				this.CopyAll(theObject);
				this.CopyFlags(theObject);
				if (IsPending) {
					SetOriginalState(null);
					__originalStateValid = false;
				} else {
					WELRANO_CUSTOMER_CONTACT osObject = new WELRANO_CUSTOMER_CONTACT();
					osObject.CopyAll(this);
					osObject.CopyFlags(this);
					SetOriginalState(osObject);
				}
				_isNew = false;
				_isDirty = false;
			}
		}
		
		private static WELRANO_CUSTOMER_CONTACT _find (long id, String sql, bool findOs, bool findNonPending) {
		
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int rowCount = 0;
			
			try {
			
				WELRANO_CUSTOMER_CONTACT theObject = null;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
				
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), command, "surrogateKey", id);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while(com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
						
							theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							rowCount++;

							if (findOs) {
								theObject.__isOsEntity = true;
								theObject.__pending = false;
							}
							
							if (findNonPending) {
								if (!theObject.IsPending) {
									break;
								}
								theObject = null;
							} else {
								if (theObject.IsPending) {
									break;
								}
							}
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, rowCount);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				
				return theObject;
								
			} catch (System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/**
		* Find an instance of WELRANO_CUSTOMER_CONTACT entity class using given keys as the search criteria.
		* <p>
		* @return The located instance of WELRANO_CUSTOMER_CONTACT entity class
		*/
		public static WELRANO_CUSTOMER_CONTACT Find(long id) {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT CYVANIX.WELRANO_CUSTOMER_CONTACT -- find(long id) with parameters [" + id.ToString() + "]");
			}
			WELRANO_CUSTOMER_CONTACT theObject = _find(id, 
			
"select "+
			"\"a\"," +
			"\"b\"," +
			"\"c\"," +
			"\"d\"," +
			"\"e\"," +
			"\"f\"," +
			"\"g\"," +
			"\"h\"," +
			"\"i\"," +
			"\"j\"," +
			"\"l\"," +
			"\"m\"," +
			"\"n\"," +
			"\"o\"," +
			"\"p\"," +
			"\"q\"," +
			"\"pending\"," +
			"\"_pc\"," +
			"\"_rp\"," +
			"\"_rf\"," +
			"\"r\"," +
			"\"_rc\"," +
			"\"_ds\"," +
			"\"cvpOperation_length\"," +
			"\"cvpOperationLobs_length\" " +
			"from " +
			"cyvanix_1_5_0_0_welrano_customer_contact where \"r\"=?" +
		 	" order by \"pending\"" , false, false);
			
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT CYVANIX.WELRANO_CUSTOMER_CONTACT -- find(long id) with parameters [" + id.ToString() + "] with result [" + (theObject == null ? null : theObject.ToString())+ "]");
			}
			return theObject;
		}

		private static WELRANO_CUSTOMER_CONTACT Find_os(long id) {
			return _find(id, 
			
"select "+
			"\"a\"," +
			"\"b\"," +
			"\"c\"," +
			"\"d\"," +
			"\"e\"," +
			"\"f\"," +
			"\"g\"," +
			"\"h\"," +
			"\"i\"," +
			"\"j\"," +
			"\"l\"," +
			"\"m\"," +
			"\"n\"," +
			"\"o\"," +
			"\"p\"," +
			"\"q\"," +
			"\"pending\"," +
			"\"_pc\"," +
			"\"_rp\"," +
			"\"_rf\"," +
			"\"r\"," +
			"\"_rc\"," +
			"\"_ds\"," +
			"\"cvpOperation_length\"," +
			"\"cvpOperationLobs_length\" " +
			"from " +
			"cyvanix_1_5_0_0_welrano_customer_contact_os where \"r\"=?" +
		 	" order by \"pending\"" , true, false);
		}

		private static WELRANO_CUSTOMER_CONTACT GetDownloadState(long id) {
			return _find(id, 
			
"select "+
			"\"a\"," +
			"\"b\"," +
			"\"c\"," +
			"\"d\"," +
			"\"e\"," +
			"\"f\"," +
			"\"g\"," +
			"\"h\"," +
			"\"i\"," +
			"\"j\"," +
			"\"l\"," +
			"\"m\"," +
			"\"n\"," +
			"\"o\"," +
			"\"p\"," +
			"\"q\"," +
			"\"pending\"," +
			"\"_pc\"," +
			"\"_rp\"," +
			"\"_rf\"," +
			"\"r\"," +
			"\"_rc\"," +
			"\"_ds\"," +
			"\"cvpOperation_length\"," +
			"\"cvpOperationLobs_length\" " +
			"from " +
			"cyvanix_1_5_0_0_welrano_customer_contact where \"r\"=?" +
		 	" order by \"pending\"" , false, true);
		}

		private static WELRANO_CUSTOMER_CONTACT GetDownloadState(long? _id) {
			long id = (long) _id;
			return GetDownloadState(id);
		}

		/**
		* Get the server state for this mobile business object. 
		* @return server state object,  null if it's not available for a successful download.
		*/
		public WELRANO_CUSTOMER_CONTACT DownloadState {
			get {
				return GetDownloadState(this._pk());
			}
		}
						
		/**
		* Build this entity's member variables from the current data of a result set.  
		* The result set must include all columns in its select list.
		* <p>
		* @param rs The result set cursor from which to get the data
		*/
		protected override void Bind(ConnectionProfile profile, IDataReader rs) {
			this.__CUSTOMER_CONTACT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CUSTOMER_CONTACT_ID", 0);
			this.__CUSTOMER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CUSTOMER_ID", 1);
			this.__NAME_LAST = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "NAME_LAST", 2);
			this.__NAME_FIRST = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "NAME_FIRST", 3);
			this.__PHONE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PHONE", 4);
			this.__EMAIL = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "EMAIL", 5);
			this.__BIRTHDAY = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "BIRTHDAY", 6);
			this.__PHONE_MOBILE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PHONE_MOBILE", 7);
			this.__DEPARTMENT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DEPARTMENT_ID", 8);
			this.__FUNCTION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "FUNCTION_ID", 9);
			this.__PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_ID", 10);
			this.__MOBILE_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "MOBILE_ID", 11);
			this.__CUSTOMER_MOBILE_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CUSTOMER_MOBILE_ID", 12);
			this.__SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 13);
			this.__DISTRIBUTION_CHANNEL_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 14);
			this.__BUSINESS_SECTOR_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 15);
			this.__pending = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "pending", 16);
			this.__pendingChange = com.sybase.afx.db.ReaderUtil.GetChar(profile, rs, "pendingChange", 17);
			this.__replayPending = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayPending", 18);
			this.__replayFailure = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayFailure", 19);
			this.__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 20);
			this.__replayCounter = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayCounter", 21);
			this.__disableSubmit = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 22);
			this.__cvpOperationLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 23);
			this.__cvpOperationLobsLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 24);

			 _isNew = false;
			 
			_isDirty = false;
			if (IsPending) {
				SetOriginalState(null);
				__originalStateValid = false;
			} else {
				WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
				theObject.CopyAll(this);
				theObject.CopyFlags(this);
				SetOriginalState(theObject);
			}	
				
		}

		/**
		* Load an instance of WELRANO_CUSTOMER_CONTACT entity class using the given keys as the search criteria and throw an 
		* <code>ObjectNotFoundException</code> if the instance is not found.
		* <p>
		* @return The located instance of WELRANO_CUSTOMER_CONTACT entity class
		*/
		public static WELRANO_CUSTOMER_CONTACT Load(long id) {
			WELRANO_CUSTOMER_CONTACT theObject = WELRANO_CUSTOMER_CONTACT.Find(id);
			if (theObject == null) {
				throw new ObjectNotFoundException(22400);
			}
			return theObject;
			
		}	

		/**
		* Find an instance of WELRANO_CUSTOMER_CONTACT entity class using the given long primary key as the search criteria.
		* <p>
		* @return The located instance of WELRANO_CUSTOMER_CONTACT entity class
		*/
		public static WELRANO_CUSTOMER_CONTACT Find(long? _id) {
			long id = (long) _id;
			return Find(id);
		}

		private static WELRANO_CUSTOMER_CONTACT Find_os(long? _id) {
			long id = (long) _id;
			return Find_os(id);
		}

		/**
		* Load an instance of WELRANO_CUSTOMER_CONTACT entity class using the given long primary key as the search criteria and throw an 
		* <code>ObjectNotFoundException</code> if the instance is not found.
		* <p>
		* @return The located instance of WELRANO_CUSTOMER_CONTACT entity class
		*/
		public static WELRANO_CUSTOMER_CONTACT Load(long? _id) {
			long id = (long) _id;
			return Load(id);
		}					

		/**
		* Save the instance of the WELRANO_CUSTOMER_CONTACT entity class to the underlying database.
		*/
		public void Save() {
			if (_isNew) {
				Create();
			} else if (_isDirty) {
				Update();
			}
		}
		
		public static WELRANO_CUSTOMER_CONTACT Merge(WELRANO_CUSTOMER_CONTACT entity) {
	
			WELRANO_CUSTOMER_CONTACT theObject = Find(entity._pk());
			if (theObject == null) {
				theObject = new WELRANO_CUSTOMER_CONTACT();
			}
			theObject.CopyAll(entity);
			theObject.CopyFlags(entity);
			theObject.Save();
			return theObject;
		}

		private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_CUSTOMER_CONTACT __theObject) {
				
			using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,sql)) {	
			
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_CONTACT_ID", __theObject.CUSTOMER_CONTACT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_ID", __theObject.CUSTOMER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME_LAST", __theObject.NAME_LAST);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME_FIRST", __theObject.NAME_FIRST);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE", __theObject.PHONE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "EMAIL", __theObject.EMAIL);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), command, "BIRTHDAY", __theObject.BIRTHDAY);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE_MOBILE", __theObject.PHONE_MOBILE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "DEPARTMENT_ID", __theObject.DEPARTMENT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "FUNCTION_ID", __theObject.FUNCTION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", __theObject.PARTNER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "MOBILE_ID", __theObject.MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_MOBILE_ID", __theObject.CUSTOMER_MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", __theObject.DISTRIBUTION_CHANNEL_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", __theObject.BUSINESS_SECTOR_ID);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", __theObject.Pending);
		com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", __theObject.PendingChange);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayPending", __theObject.ReplayPending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayFailure", __theObject.ReplayFailure);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", __theObject.SurrogateKey);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayCounter", __theObject.ReplayCounter);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "disableSubmit", __theObject.DisableSubmit);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "cvpOperationLength", __theObject.CvpOperationLength);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);

				command.ExecuteNonQuery();
				command.Dispose();
			}
			
						
		}
		
		internal void Create(bool _pending) {
			__pending = _pending;
			ConnectionWrapper _conn;
			_conn = CYVANIXDB.AcquireDBWriteConnection();

			try {
				if (__surrogateKey == 0) {
					__surrogateKey = KeyGenerator.GenerateId();
				}
				
				CreateBySQL(_conn, "insert " +
					"cyvanix_1_5_0_0_welrano_customer_contact (" +
			"\"a\"," +
			"\"b\"," +
			"\"c\"," +
			"\"d\"," +
			"\"e\"," +
			"\"f\"," +
			"\"g\"," +
			"\"h\"," +
			"\"i\"," +
			"\"j\"," +
			"\"l\"," +
			"\"m\"," +
			"\"n\"," +
			"\"o\"," +
			"\"p\"," +
			"\"q\"," +
			"\"pending\"," +
			"\"_pc\"," +
			"\"_rp\"," +
			"\"_rf\"," +
			"\"r\"," +
			"\"_rc\"," +
			"\"_ds\"," +
			"\"cvpOperation_length\"," +
			"\"cvpOperationLobs_length\") " +
			"values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);
				String toSql;
				String fromSql;
				{					
					if (!(this.IsNew || this.IsCreated)) {
						fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customer_contact where pending=0 and \"r\" =? ";
						toSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customer_contact where pending=1 and \"r\" =? ";
						CopyBigString(_conn, fromSql, toSql);
						fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customer_contact where pending=0 and \"r\" =? ";
						toSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customer_contact where pending=1 and \"r\" =? ";
						CopyBigString(_conn, fromSql, toSql);
						
					}
				}

			
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				
				if (_pending) {

					WELRANO_CUSTOMER_CONTACT osEntity = GetOriginalState();
					if (osEntity != null) {
						CreateBySQL(_conn, "insert " +
						"cyvanix_1_5_0_0_welrano_customer_contact_os (" +
			"\"a\"," +
			"\"b\"," +
			"\"c\"," +
			"\"d\"," +
			"\"e\"," +
			"\"f\"," +
			"\"g\"," +
			"\"h\"," +
			"\"i\"," +
			"\"j\"," +
			"\"l\"," +
			"\"m\"," +
			"\"n\"," +
			"\"o\"," +
			"\"p\"," +
			"\"q\"," +
			"\"pending\"," +
			"\"_pc\"," +
			"\"_rp\"," +
			"\"_rf\"," +
			"\"r\"," +
			"\"_rc\"," +
			"\"_ds\"," +
			"\"cvpOperation_length\"," +
			"\"cvpOperationLobs_length\") " +
			"values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)" , osEntity);
					}
					__cvpOperation = null;
					__cvpOperationLobs = null;
			
				}
				return;
				
			} catch (PersistenceException) {
				// Re-throw PersistenceExceptions
				throw;
			} catch (System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		protected void CopyBigString(ConnectionWrapper _conn, String fromSql, String toSql) {
			GenericList<String> parameterType = new GenericList<String>();
			GenericList<Object> parameterValue = new GenericList<Object>();
			GenericList<String> parameterKind = new GenericList<String>();
			
			parameterType.Add("surrogateKey");
			parameterKind.Add("long");
			parameterValue.Add(SurrogateKey);

			BigString bigStringSrc = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, parameterKind, parameterValue, parameterType, true);
			BigString bigStringTarget = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, parameterKind, parameterValue, parameterType, true); 
			
			bigStringSrc.OpenForRead();
			if (bigStringSrc.IsNull) {
				bigStringSrc.Close();
				bigStringTarget.Value = null;
				return;
			}
			
			long length = bigStringSrc.Length;
			bigStringTarget.OpenForWrite(length);
			
			//prepare the buffer
			int bufSizeKB = 50;
			long bufSize = 1024L * bufSizeKB;
			String buf;
			
			
			while (true) {
				
				//read data from source
				buf = (String)bigStringSrc.Read(bufSize);
				if (buf == null || (buf.Length == 0)) {
					break;
				}
				
				//write data to target
				bigStringTarget.Write(buf);
			}
			bigStringSrc.Close();
			bigStringTarget.Close();
		}
		
		protected void CopyBigBinary(ConnectionWrapper _conn, String fromSql, String toSql) {
			GenericList<String> parameterType = new GenericList<String>();
			GenericList<Object> parameterValue = new GenericList<Object>();
			GenericList<String> parameterKind = new GenericList<String>();
			
			parameterType.Add("surrogateKey");
			parameterKind.Add("long");
			parameterValue.Add(SurrogateKey);
			
			BigBinary bigBinarySrc = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, parameterKind, parameterValue, parameterType);
			BigBinary bigBinaryTarget = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, parameterKind, parameterValue, parameterType); 
			
			bigBinarySrc.OpenForRead();
			if (bigBinarySrc.IsNull) {
				bigBinarySrc.Close();
				bigBinaryTarget.Value = null;
				return;
			}
			
			long length = bigBinarySrc.Length;
			bigBinaryTarget.OpenForWrite(length);
			
			//prepare the buffer
			int bufSizeKB = 50;
			long bufSize = 1024L * bufSizeKB;
			byte[] buf;
			
			
			while (true) {
				
				//read data from source
				buf = (byte[]) bigBinarySrc.Read(bufSize);
				if (buf == null || (buf.Length == 0)) {
					break;
				}
				
				//write data to target
				bigBinaryTarget.Write(buf);
			}
			bigBinarySrc.Close();
			bigBinaryTarget.Close();
		}

		internal void Delete(bool _pending) {
			__pending = _pending;
			ConnectionWrapper _conn;
			_conn = CYVANIXDB.AcquireDBWriteConnection();

			try {
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete " +
							"cyvanix_1_5_0_0_welrano_customer_contact where " +
						"\"pending\"=? and \"r\"=?")) {
					
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", base.Pending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);

					command.ExecuteNonQuery();
					command.Dispose();
				}
				
				if (_pending) {
				
					WELRANO_CUSTOMER_CONTACT osEntity = OriginalState;
					if (osEntity != null) {
						using (IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete " +
								"cyvanix_1_5_0_0_welrano_customer_contact_os where " +
							"\"pending\"=? and \"r\"=?")) {
						
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", osEntity.Pending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", osEntity.SurrogateKey);

						command.ExecuteNonQuery();
						command.Dispose();
						}
					}
				}
				_isNew = false;
				_isDeleted = true;
				
				return;
				
			} catch (System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public void __update(bool _pending) {
			Update(_pending);
		}

		internal void Update(bool _pending) {

			bool oldPending = __pending;			
			__pending = _pending;
			ConnectionWrapper _conn;
			_conn = CYVANIXDB.AcquireDBWriteConnection();


			try {
				int rowCount = 1;
				
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update " +
							"cyvanix_1_5_0_0_welrano_customer_contact set " +
					"\"a\"=?," +
					"\"b\"=?," +
					"\"c\"=?," +
					"\"d\"=?," +
					"\"e\"=?," +
					"\"f\"=?," +
					"\"g\"=?," +
					"\"h\"=?," +
					"\"i\"=?," +
					"\"j\"=?," +
					"\"l\"=?," +
					"\"m\"=?," +
					"\"n\"=?," +
					"\"o\"=?," +
					"\"p\"=?," +
					"\"q\"=?," +
					"\"_pc\"=?," +
					"\"_rp\"=?," +
					"\"_rf\"=?," +
					"\"_rc\"=?," +
					"\"_ds\"=? where " +
						"\"pending\"=? and \"r\"=?")) {
							
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_CONTACT_ID", CUSTOMER_CONTACT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME_LAST", NAME_LAST);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME_FIRST", NAME_FIRST);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE", PHONE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "EMAIL", EMAIL);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), command, "BIRTHDAY", BIRTHDAY);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE_MOBILE", PHONE_MOBILE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "DEPARTMENT_ID", DEPARTMENT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "FUNCTION_ID", FUNCTION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "MOBILE_ID", MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_MOBILE_ID", CUSTOMER_MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
		com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", base.PendingChange);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayPending", base.ReplayPending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayFailure", base.ReplayFailure);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayCounter", base.ReplayCounter);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "disableSubmit", base.DisableSubmit);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", base.Pending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);

					rowCount = command.ExecuteNonQuery();
					command.Dispose();
				}
				
				if (rowCount == 0 && oldPending == _pending) {
					throw new PersistenceException(21020,"Update affected no rows.");
				}
				
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
				
				return;
				
			} catch (System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
			
		}

		public WELRANO_CUSTOMER_CONTACT OriginalState {
			get {
				if (__originalStateValid == false) {
					SetOriginalState(__pending ? Find_os(_pk()) : null);
				}
				return __originalState;
			}
		}
		
		public WELRANO_CUSTOMER_CONTACT GetOriginalState() {
			if (__originalStateValid == false) {
				SetOriginalState(__pending ? Find_os(_pk()) : null);
			}
			return __originalState;
		}
		
		public void SetOriginalState(WELRANO_CUSTOMER_CONTACT orig) {
			__originalStateValid = true;
			__originalState = orig;		
		}
		
		public void _cancelPending2(bool forceDeleteChildren) {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				if (__pending) {
					bool wasDeleted = IsDeleted;
					Delete(true);

					try {
						Refresh();
					} catch(ObjectNotFoundException) {
						__pending = false;
					}
					if (wasDeleted) {
						_isDeleted = false;
					}
				}
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		

		public void CancelPending() {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- void cancelPending() [surrogateKey=" + this._pk().ToString() + "]", 
	                "Begin WELRANO_CUSTOMER_CONTACT -- void cancelPending() [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
			_cancelPending2(true);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- void cancelPending() [surrogateKey=" + this._pk().ToString() + "]", 
	                "End WELRANO_CUSTOMER_CONTACT -- void cancelPending() [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
		}
			
		public static void CancelPendingOperations() {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				foreach(WELRANO_CUSTOMER_CONTACT theObject in GetPendingObjects()) {
					theObject.CancelPending();
				}
				WELRANO_CUSTOMER_CONTACTOtherOperation.CancelPendingOperations();
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		public static void SubmitPendingOperations() {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try {
				ObjectList lst = new ObjectList();
				ObjectList theObjects = new ObjectList();

				CYVANIXDB.FillAndCheckPendingObjects(theObjects, GetPendingObjects());
				for (int i = theObjects.Count - 1; i >= 0; i--) {
					lst.Add(theObjects[i]);
				}

				com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(lst);
				WELRANO_CUSTOMER_CONTACTOtherOperation.SubmitPendingOperations();
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		
		public void _update_os() {
			
			try {
				
				ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update " +
							"cyvanix_1_5_0_0_welrano_customer_contact_os set " +
					"\"a\"=?," +
					"\"b\"=?," +
					"\"c\"=?," +
					"\"d\"=?," +
					"\"e\"=?," +
					"\"f\"=?," +
					"\"g\"=?," +
					"\"h\"=?," +
					"\"i\"=?," +
					"\"j\"=?," +
					"\"l\"=?," +
					"\"m\"=?," +
					"\"n\"=?," +
					"\"o\"=?," +
					"\"p\"=?," +
					"\"q\"=?," +
					"\"_pc\"=?," +
					"\"_rp\"=?," +
					"\"_rf\"=?," +
					"\"_rc\"=?," +
					"\"_ds\"=? where " +
						"\"pending\"=? and \"r\"=?")) {
							
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_CONTACT_ID", CUSTOMER_CONTACT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME_LAST", NAME_LAST);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME_FIRST", NAME_FIRST);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE", PHONE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "EMAIL", EMAIL);
		com.sybase.afx.db.CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), command, "BIRTHDAY", BIRTHDAY);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE_MOBILE", PHONE_MOBILE);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "DEPARTMENT_ID", DEPARTMENT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "FUNCTION_ID", FUNCTION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "MOBILE_ID", MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_MOBILE_ID", CUSTOMER_MOBILE_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
		com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", base.PendingChange);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayPending", base.ReplayPending);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayFailure", base.ReplayFailure);
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayCounter", base.ReplayCounter);
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "disableSubmit", base.DisableSubmit);
		{
		bool __pendingOld = __pending;
		__pending = false;
		com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", base.Pending);
		__pending = __pendingOld;
		}
		com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);

					command.ExecuteNonQuery();
					command.Dispose();
				}
				__originalStateValid = false;
				return;
			} catch (System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/**
		* Delete this object
		*/
#if SMARTDEVICE
		new
#endif
		public void Delete() {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- void Delete [surrogateKey=" + this._pk().ToString() + "]", 
	                "Begin WELRANO_CUSTOMER_CONTACT -- void Delete [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
			
			Internal_Delete();
			
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- void Delete [surrogateKey=" + this._pk().ToString() + "]", 
	                "End WELRANO_CUSTOMER_CONTACT -- void Delete [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
		}
		
		private void Internal_Delete() {
			if (IsNew) {
				_isNew = false;
				_isDeleted = true;				
				throw new ObjectNotSavedException(22600);
			} else if (IsCreated && __replayCounter != __replayPending) {
				this.CancelPending();
				return;
			}
			
			
			bool succeed = true;
			LocalTransaction tx = null;
			try{
				tx = CYVANIXDB.BeginTransaction();

				
				bool hadPendingFlag = __pending;
				
				PendingChange = 'D';
				this.SetReplayFailure(0);
				SetReplayCounter(KeyGenerator.GenerateId());
				this._isDeleted = true;
				this._isDirty = false;
				
				
				if(hadPendingFlag) {
					Update(true);
				} else {
					Create(true);
				}
								
			} catch(SystemException) {
				succeed = false;
				throw;
			} finally {
				if(tx != null) {
					tx.EndTransaction(succeed);
				}
			}
			
		}
		
		/**
		* Update this object
		*/
		public void Update() {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- void Update() [surrogateKey=" + this._pk().ToString() + "]", 
	                "Begin WELRANO_CUSTOMER_CONTACT -- void Update() [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
			
			try {
				if(IsNew) {
					throw new PersistenceException(21020, "Attempt to update non-existent row.");
				}
				Internal_Update();
			} finally {
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				{
					Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- void Update() [surrogateKey=" + this._pk().ToString() + "]", 
	                "End WELRANO_CUSTOMER_CONTACT -- void Update() [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
				}
			}
		}

		private void Internal_Update() {
			bool hadPendingFlag = __pending;
			
			if(IsDeleted && !_disableSubmitChanged) {
	   			throw new PersistenceException(21082,"Could not update WELRANO instance which was deleted.");	
			}
			if(__replayPending != 0 || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
				PendingChange = 'U';
			}
			this.SetReplayFailure(0);
			
			bool succeed = true;
			LocalTransaction tx = null;
			try {
				tx = CYVANIXDB.BeginTransaction();
				SetReplayCounter(KeyGenerator.GenerateId());
				if(hadPendingFlag) {
					Update(true);
				} else {
					Create(true);
				}
            } catch(SystemException) {
				succeed = false;
				throw;
			} finally {
				if(tx != null) {
					tx.EndTransaction(succeed);
				}
			}
		} 

		/**
		* Create this object
		*/
		public void Create() {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- void Create() [surrogateKey=" + this._pk().ToString() + "]", 
	                "Begin WELRANO_CUSTOMER_CONTACT -- void Create() [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
			
			if(!_isNew) {
				throw new PersistenceException(21078,"Create operation is only allowed on new entity.");
			}
			
			Internal_Create();
			
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- void Create() [surrogateKey=" + this._pk().ToString() + "]", 
	                "End WELRANO_CUSTOMER_CONTACT -- void Create() [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
		}
		
		private void Internal_Create() {
			bool succeed = true;
			LocalTransaction tx = null;
			try {
                tx = CYVANIXDB.BeginTransaction();

                if(__surrogateKey == 0)
                {
                    __surrogateKey = KeyGenerator.GenerateId();
                }

                WELRANO_CUSTOMER_CONTACT osEntity = new WELRANO_CUSTOMER_CONTACT();
                osEntity.CopyAll(this);
                osEntity.CopyFlags(this);
                SetOriginalState(osEntity);
                PendingChange = 'C';
                SetReplayCounter(KeyGenerator.GenerateId());
                SetReplayFailure(0);
	  			ReplayPending = 0;

                if (_isNew) {
                    Create(true);
                } else {
                    Update(true);
                }

                
                
            } catch(SystemException) {
				succeed = false;
				throw;
			} finally {
    			if(tx != null) {
					tx.EndTransaction(succeed);
    			}
    		}
		}
		
		public void SubmitPending() {
			
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- void submitPending() [surrogateKey=" + this._pk().ToString() + "]", 
	                "Begin WELRANO_CUSTOMER_CONTACT -- void submitPending() [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
			
			if(__disableSubmit) {
				return;
			}
			
			if(IsNew) {
				throw new ObjectNotSavedException(22600);
			}
			
			bool succeed = true;
			LocalTransaction tx = null;
			try {
				tx = CYVANIXDB.BeginTransaction();
				try {
					Refresh();
				} catch (ObjectNotFoundException) {
					if (this._isDeleted) {
						return;
					} else {
						throw;
					}
				}

				if (this.IsPending && (ReplayCounter != ReplayPending)) {
					ReplayFailure = 0;

					CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_rs result = new intrnl.WELRANO_CUSTOMER_CONTACT_rs();
					result.RbsReplayInternal(this);

                    SetReplayPending(this.ReplayCounter);
					Update(true);
					Refresh();
				   	_cascadeUpdateReplayCounterPending(true);
					_update_os();
				}
				
			} catch(SystemException) {
				succeed = false;
				throw;
			} finally {
				if(tx != null) {
					tx.EndTransaction(succeed);
				}				
			}
			
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- void submitPending() [surrogateKey=" + this._pk().ToString() + "]", 
	                "End WELRANO_CUSTOMER_CONTACT -- void submitPending() [surrogateKey=" + this._pk().ToString() + "|new=" + base.IsNew.ToString() + "|pending=" + base.IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + base.IsCreated.ToString() + "|deleted=" + IsDeleted.ToString() + "]");
			}
		}
		
		public void CreatePending() {
			bool hadPendingFlag = __pending;
			
			if(__replayPending != 0 || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
				PendingChange = 'U';
			}
			this.SetReplayFailure(0);
			
			bool succeed = true;
			LocalTransaction tx = null;
			try {
				tx = CYVANIXDB.BeginTransaction();
				SetReplayCounter(KeyGenerator.GenerateId());
				if(hadPendingFlag) {
					Update(true);
				} else {
					Create(true);
				}
            } catch(SystemException) {
				succeed = false;
				throw;
			} finally {
				if(tx != null) {
					tx.EndTransaction(succeed);
				}
			}
		}

		#region synchronization registry

		/**
		* Get object containing synchronization parameters.
		* <p>
		* @return the synchronization group. 
		*/
		public static ISynchronizationGroup GetSynchronizationGroup() {
			return CYVANIXDB.GetSynchronizationGroup("SyncCustomerContact");
		}

		#endregion
		
		private void LoadOperationParameters() {
			if (!CvpOperation.IsNull) {
				com.sybase.afx.json.JsonObject __operation = (com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse((string)__cvpOperation.Value);
				string __opcode = (string) __operation.Get("cvp_name");
				com.sybase.afx.json.JsonObject __params = (com.sybase.afx.json.JsonObject) __operation.Get("cvp_params");
			}
		}
		
		/**
		* Invokes a client visible parameter (CVP) operation.
		* <p>
		* PARAMETERS:
		* <ul>
		* <li>operationName - (String) Name of parameter.</li>
		* <li>clientParameters - (JsonObject) JSON object containing the assignments for each method parameter.</li>
		* </ul>
		*/
		 protected void InvokeOperation(String operationName, com.sybase.afx.json.JsonObject clientParameters) {
		 	com.sybase.afx.json.JsonObject __operation = new com.sybase.afx.json.JsonObject();
		 	__operation.Put("cvp_name", operationName);
		 	__operation.Put("cvp_params", clientParameters);
		 	com.sybase.afx.db.BigStringWriter bigStringWriter = new com.sybase.afx.db.BigStringWriter(CvpOperation);
			__operation.ToWriter(bigStringWriter);
			bigStringWriter.Close();
		}		
		
		/**
		* This method exists only for backwards compatibility.  Please use GetSize(Query)
		*/
#if SMARTDEVICE
		new
#endif
		public static int GetSize(Sybase.Persistence.Query query) {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- int GetSize(Sybase.Persistence.Query query)", 
                        "Begin WELRANO_CUSTOMER_CONTACT -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");
                }
                int result = GetRowCount(_conn, query);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- int GetSize(Sybase.Persistence.Query query) with result [ " + result + "]",
                        "End WELRANO_CUSTOMER_CONTACT -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "] with result [ " + result + "]");
                }
                return result;
			} catch (PersistenceException) {
				// Re-throw PersistenceExceptions
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/**
		* Locates all instances of WELRANO_CUSTOMER_CONTACT entity class as the result of the user-provided SQL statement
		* <p>
		* @return A list containing instances of WELRANO_CUSTOMER_CONTACT.
		*				If none is found, an empty list is returned.
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindWithQuery(Sybase.Persistence.Query query) {
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> FindWithQuery(Sybase.Persistence.Query query)", 
                        "Begin WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");
                }
                GenericList<WELRANO_CUSTOMER_CONTACT> list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
                FindWithQuery<WELRANO_CUSTOMER_CONTACT>(_conn, query, list, typeof(WELRANO_CUSTOMER_CONTACT));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> FindWithQuery(Sybase.Persistence.Query query) with result [ " + list.Size() + "]",
                        "End WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "] wth result [ " + list.Size() + "]");
                }
                return list;
			} catch (PersistenceException) {
				// Re-throw PersistenceExceptions
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
	
		/**
		* Locates all instances of WELRANO_CUSTOMER_CONTACT.
		* <p>
		* @return a list containing all instances of WELRANO_CUSTOMER_CONTACT.
		*				If none is found, an empty list is returned.
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindAll(int skip, int take) {
			ConnectionWrapper _conn = null;
			try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> findAll(int skip, int take)", 
                        "Begin WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }
				_conn = CYVANIXDB.AcquireDBReadConnection();

				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\"))))";
				
                skip = skip + 1;

                selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;

				GenericList<WELRANO_CUSTOMER_CONTACT> list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
				
                FindWithoutParameters<WELRANO_CUSTOMER_CONTACT>(_conn, skip, take, list, selectStmt, typeof(WELRANO_CUSTOMER_CONTACT));

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> findAll(int skip, int take) with result count [" + list.Size() + "]",
                        "End WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + list.Size() + "]");
                }
                return list;
			} catch (PersistenceException) {
				// Re-throw PersistenceExceptions
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindAll() {
			return FindAll(0, 1000000);
		}
		
		/**
		* Finds WELRANO_CUSTOMER_CONTACT entity class by the value of field CUSTOMER_CONTACT_ID.
		* primary column: CUSTOMER_CONTACT_ID<br>
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByCUSTOMER_CONTACT_ID(String CUSTOMER_CONTACT_ID, int skip, int take) {
			skip = skip + 1;
			ConnectionWrapper _conn = null;
			GenericList<WELRANO_CUSTOMER_CONTACT> __list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
			IDataReader rs = null;
			int counter = 0;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"a\" = ?)";
				selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,selectStmt)) {	
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_CONTACT_ID", CUSTOMER_CONTACT_ID);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							counter++;
							__list.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				selectStmt = null;
				return __list;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			 
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByCUSTOMER_CONTACT_ID(String CUSTOMER_CONTACT_ID) {
			return FindByCUSTOMER_CONTACT_ID(CUSTOMER_CONTACT_ID, 0, 1000000);
		}
		
		/**
		* Finds WELRANO_CUSTOMER_CONTACT entity class by the value of field CUSTOMER_ID.
		* primary column: CUSTOMER_ID<br>
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByCUSTOMER_ID(String CUSTOMER_ID, int skip, int take) {
			skip = skip + 1;
			ConnectionWrapper _conn = null;
			GenericList<WELRANO_CUSTOMER_CONTACT> __list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
			IDataReader rs = null;
			int counter = 0;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"b\" = ?)";
				selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,selectStmt)) {	
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							counter++;
							__list.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				selectStmt = null;
				return __list;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			 
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByCUSTOMER_ID(String CUSTOMER_ID) {
			return FindByCUSTOMER_ID(CUSTOMER_ID, 0, 1000000);
		}
		
		/**
		* Finds WELRANO_CUSTOMER_CONTACT entity class by the value of field PARTNER_ID.
		* primary column: PARTNER_ID<br>
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByPARTNER_ID(String PARTNER_ID, int skip, int take) {
			skip = skip + 1;
			ConnectionWrapper _conn = null;
			GenericList<WELRANO_CUSTOMER_CONTACT> __list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
			IDataReader rs = null;
			int counter = 0;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"l\" = ?)";
				selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,selectStmt)) {	
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							counter++;
							__list.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				selectStmt = null;
				return __list;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			 
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByPARTNER_ID(String PARTNER_ID) {
			return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
		}
		
		/**
		* Finds WELRANO_CUSTOMER_CONTACT entity class by the value of field SALES_ORGANIZATION_ID.
		* primary column: SALES_ORGANIZATION_ID<br>
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take) {
			skip = skip + 1;
			ConnectionWrapper _conn = null;
			GenericList<WELRANO_CUSTOMER_CONTACT> __list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
			IDataReader rs = null;
			int counter = 0;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"o\" = ?)";
				selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,selectStmt)) {	
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							counter++;
							__list.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				selectStmt = null;
				return __list;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			 
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID) {
			return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
		}
		
		/**
		* Finds WELRANO_CUSTOMER_CONTACT entity class by primary key values.
		* @return one instance of WELRANO_CUSTOMER_CONTACT
		*/
		public static WELRANO_CUSTOMER_CONTACT FindByPrimaryKey(String CUSTOMER_CONTACT_ID, String CUSTOMER_ID, String PARTNER_ID, String SALES_ORGANIZATION_ID) {
			WELRANO_CUSTOMER_CONTACT theObject = null;
			IDataReader rs = null;
			int counter = 0;				
			ConnectionWrapper _conn = null;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
		    	String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"a\" = ? AND x.\"b\" = ? AND x.\"l\" = ? AND x.\"o\" = ?)";
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,sql)) {	
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_CONTACT_ID", CUSTOMER_CONTACT_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_ID", CUSTOMER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
		com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT __theObject = new WELRANO_CUSTOMER_CONTACT();
							__theObject.Bind(profile, rs);
							counter++;
							theObject = __theObject;
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				sql = null;
				return theObject;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}				
		}
		
		/**
		* Finds WELRANO_CUSTOMER_CONTACT entity class by the value of field BIRTHDAY.
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByBirthdayMonth(System.Nullable<int> MONTH, int skip, int take) {
			skip = skip + 1;
			ConnectionWrapper _conn = null;
			GenericList<WELRANO_CUSTOMER_CONTACT> __list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
			IDataReader rs = null;
			int counter = 0;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( MONTH(x.\"g\") = ?)";
				selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,selectStmt)) {	
					com.sybase.afx.db.CommandUtil.SetNullableInt(_conn.GetConnectionProfile(), command, "MONTH", MONTH);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							counter++;
							__list.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				selectStmt = null;
				return __list;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			 
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByBirthdayMonth(System.Nullable<int> MONTH) {
			return FindByBirthdayMonth(MONTH, 0, 1000000);
		}
	
		/**
		* Finds WELRANO_CUSTOMER_CONTACT entity class by the value of field MOBILE_ID.
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByMobileID(String MOBILE_ID, int skip, int take) {
			skip = skip + 1;
			ConnectionWrapper _conn = null;
			GenericList<WELRANO_CUSTOMER_CONTACT> __list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
			IDataReader rs = null;
			int counter = 0;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"m\" = ?)";
				selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,selectStmt)) {	
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "MOBILE_ID", MOBILE_ID);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							counter++;
							__list.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				selectStmt = null;
				return __list;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			 
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByMobileID(String MOBILE_ID) {
			return FindByMobileID(MOBILE_ID, 0, 1000000);
		}
	
		/**
		* Finds WELRANO_CUSTOMER_CONTACT entity class by the value of field CUSTOMER_MOBILE_ID.
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByCustomerMobileID(String CUSTOMER_MOBILE_ID, int skip, int take) {
			skip = skip + 1;
			ConnectionWrapper _conn = null;
			GenericList<WELRANO_CUSTOMER_CONTACT> __list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
			IDataReader rs = null;
			int counter = 0;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_customer_contact\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"n\" = ?)";
				selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,selectStmt)) {	
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CUSTOMER_MOBILE_ID", CUSTOMER_MOBILE_ID);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							counter++;
							__list.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				selectStmt = null;
				return __list;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			 
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> FindByCustomerMobileID(String CUSTOMER_MOBILE_ID) {
			return FindByCustomerMobileID(CUSTOMER_MOBILE_ID, 0, 1000000);
		}
		
	       /**
	         * Create the subscription. If a synchronization is due, unsynchronized pending changes are discarded.
	         * Call Synchronize() if you need to save pending changes.
	         * @param _username User name (authentication parameter) this subscription belongs to.
	         */
#if SMARTDEVICE
		new
#endif
	        internal static void Subscribe_pull(String _username, String PARTNER_ID) {
	            Subscribe_pull(false, _username, PARTNER_ID);
	        }
	        
	        /**
	         * Create the subscription with the parameter and sync automatically if it is required.
	         * @param _sync indicates if this method should call Synchronize().
	         * @param _username User name (authentication parameter) this subscription belongs to.
	         */
	        
	        private static void Subscribe_pull(bool _sync, String _username, String PARTNER_ID) {
				CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq curObject = CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.FindSub(_username,PARTNER_ID);
				if (curObject == null || curObject.IsDeleted) {
					curObject = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq();
					curObject.Username = _username;
				}	
				curObject.PARTNER_IDParam = PARTNER_ID;
				if (curObject.IsDirty || curObject.IsNew) {
					curObject.Save();
					if (_sync) {
					    CYVANIXDB.Synchronize("SyncCustomerContact");
						curObject = CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.FindSub(_username,PARTNER_ID);
                    }
				}

				if (_sync && curObject.RemoteId == null) {
					throw new SynchronizeRequiredException(23501,
						"Illegal key generator status: the key generator must be populated first.");
				}
	        }
	            
	        /**
	         * Delete the subscription for the current user
	         */
	        internal static void Unsubscribe_all_pull() {
	            foreach(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq curObject in CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.FindAll()) {
	                curObject.Delete();
	            }
	        }						
	        /**
		* Obtain a list of objects that have not been submitted.
		* <p>
		*  @return a list of un-submitted WELRANO_CUSTOMER_CONTACT objects
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> GetPendingObjects(int skip, int take) {
			ConnectionWrapper _conn = null;
			try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> getPendingObjects(int skip, int take)", "Begin WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }

				_conn = CYVANIXDB.AcquireDBReadConnection();

				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer_contact\" x where x.\"_pc\" <> 'N'";
				
                skip = skip + 1;

                selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;

				GenericList<WELRANO_CUSTOMER_CONTACT> list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
				
                FindWithoutParameters<WELRANO_CUSTOMER_CONTACT>(_conn, skip, take, list, selectStmt, typeof(WELRANO_CUSTOMER_CONTACT));

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> getPendingObjects(int skip, int take) with result count [" + list.Size() + "]",
                        "End WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + list.Size() + "]");
                }
                return list;
			} catch (PersistenceException) {
				// Re-throw PersistenceExceptions
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> GetPendingObjects() {
			return GetPendingObjects(0, 1000000);
		}
		
		/**
		* Obtain a list of objects that have not been submitted.
		* <p>
		*  @return a list of un-submitted WELRANO_CUSTOMER_CONTACT objects
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> GetPendingObjects(char pendingChange, int skip, int take) {
			skip = skip + 1;
			ConnectionWrapper _conn = null;
			GenericList<WELRANO_CUSTOMER_CONTACT> __list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
			IDataReader rs = null;
			int counter = 0;
			try {
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer_contact\" x where x.\"_pc\" = ?";
				selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;
				using(IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,selectStmt)) {
					com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", pendingChange);
					using (rs = command.ExecuteReader()) {
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) {
							WELRANO_CUSTOMER_CONTACT theObject = new WELRANO_CUSTOMER_CONTACT();
							theObject.Bind(profile, rs);
							counter++;
							__list.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, counter);
						}
						if (command != null) {
							command.Dispose();
						}
					}
				}
				selectStmt = null;
				return __list;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (_conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			 
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> GetPendingObjects(char pendingChange) {
			return GetPendingObjects(pendingChange, 0, 1000000);
		}
			        
	    /**
		* Obtain a list of objects that have not been replayed.
		* <p>
		*  @return a list of not-replayed WELRANO_CUSTOMER_CONTACT objects
		*/
		public static GenericList<WELRANO_CUSTOMER_CONTACT> GetReplayPendingObjects(int skip, int take) {
			ConnectionWrapper _conn = null;
			try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> getReplayPendingObjects(int skip, int take)", "Begin WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }

				_conn = CYVANIXDB.AcquireDBReadConnection();

				String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"r\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer_contact\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"r\" from \"cyvanix_1_5_0_0_welrano_customer_contact_os\" x_os where x_os.\"r\" = x.\"r\")))) and ( x.\"_rp\" != 0)";
				
                skip = skip + 1;

                selectStmt = "select " + "top " + take + " start at " + skip + " " + selectStmt;

				GenericList<WELRANO_CUSTOMER_CONTACT> list = new GenericList<WELRANO_CUSTOMER_CONTACT>();
				
                FindWithoutParameters<WELRANO_CUSTOMER_CONTACT>(_conn, skip, take, list, selectStmt, typeof(WELRANO_CUSTOMER_CONTACT));

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> getReplayPendingObjects(int skip, int take) with result count [" + list.Size() + "]",
                        "End WELRANO_CUSTOMER_CONTACT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + list.Size() + "]");
                }
                return list;
			} catch (PersistenceException) {
				// Re-throw PersistenceExceptions
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> GetReplayPendingObjects() {
			return GetReplayPendingObjects(0, 1000000);
		}	        	
		public static GenericList<WELRANO_CUSTOMER_CONTACTSubscription> GetSubscriptions() {
			GenericList<WELRANO_CUSTOMER_CONTACTSubscription> subscriptions = new GenericList<WELRANO_CUSTOMER_CONTACTSubscription>();

		    foreach(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq pq in CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.FindAll()) {
	                WELRANO_CUSTOMER_CONTACTSubscription subscription = new WELRANO_CUSTOMER_CONTACTSubscription();
	                subscription.PARTNER_ID = pq.PARTNER_IDParam;
					subscriptions.Add(subscription);
	        }	
	        return subscriptions;
		}
		
		public static void AddSubscription(WELRANO_CUSTOMER_CONTACTSubscription subscription) {
			String username = CYVANIXDB.GetSyncUsername();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_CUSTOMER_CONTACT -- void AddSubscription(CYVANIX.WELRANO_CUSTOMER_CONTACTSubscription subscription) [subscription=WELRANO_CUSTOMER_CONTACT|username=" + username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            }

            CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq theSub = CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.FindSub(username, subscription.PARTNER_ID);
			if (theSub == null) {
				theSub = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq();
				theSub.Username = username;
				theSub.PARTNER_IDParam = subscription.PARTNER_ID;
				theSub.Save();
	            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
	            {
	                Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_CUSTOMER_CONTACT -- void AddSubscription(CYVANIX.WELRANO_CUSTOMER_CONTACTSubscription subscription) [subscription=WELRANO_CUSTOMER_CONTACT|username=" + username + " result [success]");
	            }
            } else {
	            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
	            {
	                Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_CUSTOMER_CONTACT -- void AddSubscription(CYVANIX.WELRANO_CUSTOMER_CONTACTSubscription subscription) [subscription=WELRANO_CUSTOMER_CONTACT|username=" + username + " result [subscription already exists]");
	            }
            }
        }
		
		public static void RemoveSubscription(WELRANO_CUSTOMER_CONTACTSubscription subscription) {
			String username = CYVANIXDB.GetSyncUsername();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_CUSTOMER_CONTACT -- void RemoveSubscription(CYVANIX.WELRANO_CUSTOMER_CONTACTSubscription subscription) [subscription=WELRANO_CUSTOMER_CONTACT|username=" + username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            }

            CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq theSub = CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.FindSub(username, subscription.PARTNER_ID);
			if (theSub != null) {
				theSub.Delete();
	            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
	            {
	                Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_CUSTOMER_CONTACT -- void RemoveSubscription(CYVANIX.WELRANO_CUSTOMER_CONTACTSubscription subscription) [subscription=WELRANO_CUSTOMER_CONTACT|username=" + username + " result [success]");
	            }
            } else {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
	            {
	                Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_CUSTOMER_CONTACT -- void RemoveSubscription(CYVANIX.WELRANO_CUSTOMER_CONTACTSubscription subscription) [subscription=WELRANO_CUSTOMER_CONTACT|username=" + username + " result [subscription not found]");
	            }
            }
        }
		
        /**
	        * Returns current value of synchronization parameter with given name.
	        * @return the value of synchronization parameter with given name or <code>null</code> if synchronization parameters does not exist.
	 		*/
		[Obsolete("The method is obsolete.")]
		internal static WELRANO_CUSTOMER_CONTACTSynchronizationParameters GetSynchronizationParameters() {
            lock(typeof(WELRANO_CUSTOMER_CONTACT)) {
                if (_sp == null || (_sp.User_sp != null && !(CYVANIXDB.GetSyncUsername()).Equals(_sp.User_sp))) {
                    _sp = WELRANO_CUSTOMER_CONTACTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }

                if (_sp == null || _sp.IsDeleted) {
					_sp = new WELRANO_CUSTOMER_CONTACTSynchronizationParameters();
				}
			}
			return _sp;
		}
		
        /**
         * Returns the current synchronization parameters.
         */
         public static WELRANO_CUSTOMER_CONTACTSynchronizationParameters SynchronizationParameters {
            get {
                return GetSynchronizationParameters();
            }
        }
		
		public GenericList<ILogRecord> GetLogRecords() {
			return LogRecordImpl.FindByEntity("WELRANO_CUSTOMER_CONTACT", this.KeyToString());
		}

		public string LastOperation {
		    get {
		        if (!(CvpOperation.IsNull)) {
					return (string) ((com.sybase.afx.json.JsonObject) com.sybase.afx.json.JsonReader.Parse((string)__cvpOperation.Value)).Get("cvp_name");
				} else {
					if (this.PendingChange == 'C') {
						return "create";
					} else if (this.PendingChange == 'D') {
						return "delete";
					} else if (this.PendingChange == 'U') {
						return "update";
					}
				}
				return null;
		    }
		}
		
		internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {
		}
		
		/**
		* This method exists to simply code-gen backwards compatibility.  Use JsonUtil instead
		*/
#if SMARTDEVICE
		new
#endif
		public static WELRANO_CUSTOMER_CONTACT __fromJSON(Object _json) {
		   return FromJSON(_json);
		}
		
		internal static WELRANO_CUSTOMER_CONTACT FromJSON(Object _json) {
		    if (_json == null) {
				return null;
			} else {
	            WELRANO_CUSTOMER_CONTACT _object = new WELRANO_CUSTOMER_CONTACT();
		        _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
				return _object;
		    }
		}
		
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
		    this.CUSTOMER_CONTACT_ID = _json.GetString("CUSTOMER_CONTACT_ID");
		    this.CUSTOMER_ID = _json.GetString("CUSTOMER_ID");
		    this.NAME_LAST = _json.GetString("NAME_LAST");
		    this.NAME_FIRST = _json.GetString("NAME_FIRST");
		    this.PHONE = _json.GetString("PHONE");
		    this.EMAIL = _json.GetString("EMAIL");
		    this.BIRTHDAY = _json.GetNullableDate("BIRTHDAY");
		    this.PHONE_MOBILE = _json.GetString("PHONE_MOBILE");
		    this.DEPARTMENT_ID = _json.GetString("DEPARTMENT_ID");
		    this.FUNCTION_ID = _json.GetString("FUNCTION_ID");
		    this.PARTNER_ID = _json.GetString("PARTNER_ID");
		    this.MOBILE_ID = _json.GetString("MOBILE_ID");
		    this.CUSTOMER_MOBILE_ID = _json.GetString("CUSTOMER_MOBILE_ID");
		    this.SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
		    this.DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
		    this.BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
		    this.__pending = _json.GetBoolean("pending");
		    this.__pendingChange = _json.GetChar("pendingChange");
		    this.__replayPending = _json.GetLong("replayPending");
		    this.__replayFailure = _json.GetLong("replayFailure");
		    this.__surrogateKey = _json.GetLong("surrogateKey");
		    this.__replayCounter = _json.GetLong("_rc");
		    this.__disableSubmit = _json.GetBoolean("disableSubmit");
		    this.__cvpOperationLength = _json.GetLong("cvpOperationLength");
		    this.__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
		    char operation = _json.GetChar("_op");
		    this._isNew = operation == 'C';
		    this._isDirty = operation == 'U';
		    this._isDeleted = operation == 'D';
		}
		
		/**
		* This method exists to simply code-gen backwards compatibility.  Use JsonUtil instead
		*/
#if SMARTDEVICE
		new
#endif
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_CONTACT _object) {
			return ToJSON(_object);
		}
		
		/**
		* This method exists to simply code-gen backwards compatibility.  Use JsonUtil instead
		*/
#if SMARTDEVICE
		new
#endif
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_CUSTOMER_CONTACT _object, bool _includeBigAttribute) {
			if (_includeBigAttribute) {
				return ToJSON(_object);
			} else {
				return ToJSONWithoutBigAttribute(_object);
			}
		}
		
		
		
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_CUSTOMER_CONTACT _object) {
			return ToJSON(_object, false, false, false);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_CUSTOMER_CONTACT _object) {
			return ToJSON(_object, false, false, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT _object) {
			return ToJSON(_object, false, true, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_CUSTOMER_CONTACT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			if (_object == null) {
				return null;
			} else {
				return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
			}
		}

		internal com.sybase.afx.json.JsonObject _toJSON() {
			return _toJSON(false, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
			return _toJSON(__buildGraph, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
		    if(IsNew) {
		      _json.Put("_op", 'C');
		    } else {
		      _json.Put("_op", PendingChange);
		    }
			_json.Put("CUSTOMER_CONTACT_ID", CUSTOMER_CONTACT_ID);
			_json.Put("CUSTOMER_ID", CUSTOMER_ID);
			_json.Put("NAME_LAST", NAME_LAST);
			_json.Put("NAME_FIRST", NAME_FIRST);
			_json.Put("PHONE", PHONE);
			_json.Put("EMAIL", EMAIL);
			_json.Put("BIRTHDAY", com.sybase.afx.util.DateUtil.ToString(BIRTHDAY));
			_json.Put("PHONE_MOBILE", PHONE_MOBILE);
			_json.Put("DEPARTMENT_ID", DEPARTMENT_ID);
			_json.Put("FUNCTION_ID", FUNCTION_ID);
			_json.Put("PARTNER_ID", PARTNER_ID);
			_json.Put("MOBILE_ID", MOBILE_ID);
			_json.Put("CUSTOMER_MOBILE_ID", CUSTOMER_MOBILE_ID);
			_json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
			_json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
			_json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
			_json.Put("pending", Pending);
			_json.Put("pendingChange", PendingChange);
			_json.Put("replayPending", ReplayPending);
			_json.Put("replayFailure", ReplayFailure);
			_json.Put("cvpOperation", CvpOperation);
			_json.Put("cvpOperationLobs", CvpOperationLobs);
			_json.Put("surrogateKey", SurrogateKey);
			_json.Put("_rc", ReplayCounter);
			_json.Put("disableSubmit", DisableSubmit);
			_json.Put("cvpOperationLength", CvpOperationLength);
			_json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
			return _json;
		}
	
		/**
		* This method exists to simply code-gen backwards compatibility.  Use JsonUtil instead
		*/
#if SMARTDEVICE
		new
#endif
		public static GenericList<WELRANO_CUSTOMER_CONTACT> __fromJSONList(Object __array) {
		    return FromJSONList(__array);
		}
		
		/**
		* This method exists to simply code-gen backwards compatibility.  Use JsonUtil instead
		*/
#if SMARTDEVICE
		new
#endif
		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_CUSTOMER_CONTACT> __array) {
			return ToJSONList(__array);
		}
		
		internal static GenericList<WELRANO_CUSTOMER_CONTACT> FromJSONList(Object __array) {
			com.sybase.afx.json.JsonArray _jsonArray = (com.sybase.afx.json.JsonArray) __array;
			if (_jsonArray == null) {
				return null;
			} else {
				GenericList<WELRANO_CUSTOMER_CONTACT> _list = new GenericList<WELRANO_CUSTOMER_CONTACT>(_jsonArray.Count);
				foreach (Object _item in _jsonArray) {
					_list.Add(FromJSON((com.sybase.afx.json.JsonObject)_item));
				}
				return _list;
			}
		}
		
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER_CONTACT> _list) {
			return ToJSONList(_list, false);
		}
	
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_CUSTOMER_CONTACT> _list) {
			return ToJSONList(_list, false, false);
		}
	
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER_CONTACT> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}
		
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_CUSTOMER_CONTACT> _list, bool __buildGraph, bool __includeBig) {
			if (_list == null) {
				return null;
			} else {
				com.sybase.afx.json.JsonArray _jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
				foreach (WELRANO_CUSTOMER_CONTACT _listItem in _list) {
					_jsonArray.Add(ToJSON(_listItem, __buildGraph, __includeBig));
				}
				return _jsonArray;
			}
		}
	} // class WELRANO_CUSTOMER_CONTACT
} // namespace CYVANIX
