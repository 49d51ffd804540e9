
/*
 * Keeps one locally stored record per user name, holding an integer password hash, in a single
 * table keyed by the user. Find runs a keyed select and fills each instance through Bind, Load
 * turns a missing row into ObjectNotFoundException, and Save chooses Create or Update from the
 * _isNew and _isDirty flags that the setters, Bind and the write methods maintain. Refresh and
 * Merge move state between instances with CopyAll for the fields and CopyFlags for the flags. Each
 * database method takes a connection from CYVANIXDB, releases it in a finally block, and rethrows
 * data errors as PersistenceException.
 */
namespace CYVANIX {
	public partial class OfflineAuthentication: Sybase.Persistence.ILocalBusinessObject, Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData {
		public Sybase.Reflection.ClassMetaData GetClassMetaData() {
			return META_DATA;
		}

		public static Sybase.Reflection.EntityMetaData GetMetaData() {
			return META_DATA;
		}

		public static Sybase.Persistence.EntityClass GetMetaClass() {
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		private int __passwordHash;
		public int PasswordHash {
			get { return __passwordHash; }
			set { 
				// Only a real change sets the dirty flag, so assigning the current value leaves a
				// clean instance clean and Save then has nothing to do.
				if (__passwordHash != value) _isDirty = true;
				__passwordHash = value; 
			}
		}

		private string __user;
		public string User {
			get { return __user; }
			set { 
				if (__user != value) _isDirty = true;
				__user = value; 
			}
		}

		protected bool _isDirty = false;

		/// <summary>
		/// Starts true so that Save on a fresh instance inserts it; Bind, Create, Delete and Update
		/// all clear it.
		/// </summary>
		protected bool _isNew = true;

		protected bool _isDeleted = false;

		public OfflineAuthentication() {
			_init();
		}

		protected void _init() {
		}

		public bool IsDirty {
			get { return _isDirty; }
			set { _isDirty = value; }
		}

		public bool IsNew {
			get { return _isNew; }
		}

		public bool IsDeleted {
			get { return _isDeleted; }
		}

		public string _pk() {
			return __user;
		}

		public string KeyToString() {
			return System.Convert.ToString(__user);
		}

		/// <summary>
		/// Identity is the user key alone: an instance with a null user is never equal to another,
		/// even if the password hashes match.
		/// </summary>
		public override bool Equals(object that) {
			OfflineAuthentication o = that as OfflineAuthentication;
			if (o == null) {
				return false;
			}

			string lpk = _pk();
			string rpk = o._pk();

			if (lpk == null || rpk == null) {
				return false;
			}
			return lpk.Equals(rpk);
		}

		public override int GetHashCode() {
			try {
				return _pk().GetHashCode();
			} catch (System.Exception ) {
				return __user.GetHashCode();
			}
		}

		/// <summary>
		/// Copies only the two fields; the new, dirty and deleted flags move separately through
		/// CopyFlags.
		/// </summary>
		public void CopyAll(OfflineAuthentication entity) {
			__passwordHash = entity.__passwordHash;
			__user = entity.__user;
		}

		public void CopyFlags(OfflineAuthentication entity) {
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
		}

		public void Refresh() {
			// An instance that was never stored has no row to reload. For a stored one, Load
			// throws ObjectNotFoundException if the row has been removed, before anything is
			// copied, so this instance is left unchanged.
			if (!_isNew) {
				OfflineAuthentication f = Load(_pk());
				CopyAll(f);
				CopyFlags(f);
				_isNew = false;
				_isDirty = false;
			}
		}

		static OfflineAuthentication _find(string id, string sql, bool findOs, bool findNonPending) {
			Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB .AcquireDBReadConnection();
			System.Data.IDataReader rs = null;
			int count = 0;
			try {
				OfflineAuthentication __returnValue = null;

				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "user", id);

					using (rs = stmt.ExecuteReader())
					{
						 Sybase.Persistence.ConnectionProfile _profile = _conn.GetConnectionProfile();
						 // If several rows match, each one replaces the previous result, so the
						 // last row read is returned; with no match the result stays null and
						 // Close receives a count of 0.
						 while ( com.sybase.afx.db.ReaderUtil.Read(_profile,rs)) {
							__returnValue = new OfflineAuthentication();
							__returnValue.Bind(_profile, rs);
							count++;
						}
						if (rs != null) com.sybase.afx.db.ReaderUtil.Close(_profile, rs, count);
						if (stmt != null) stmt.Dispose();
					}
				}

				return __returnValue;
			} catch (System.Data.DataException sqlEx) {
				throw new Sybase.Persistence.PersistenceException(21012, sqlEx.ToString(), sqlEx);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public static OfflineAuthentication Find(string id) {
			// The select list order matters: Bind reads column "b" at index 0 as passwordHash and
			// column "a" at index 1 as user.
			return _find(id,"select \"b\",\"a\" from co_cyvanix_1_5_0_0_offlineauthentication where \"a\"=?",false,false);
		}

		protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs) {
			__passwordHash = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "passwordHash", 0);
			__user = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "user", 1);
			_isNew = false;
			_isDirty = false;
		}

		public static OfflineAuthentication Load(string id) {
			OfflineAuthentication theObject = Find(id);
			if (theObject == null) {
				throw new Sybase.Persistence.ObjectNotFoundException(22400);
			}
			return theObject;
		}

		public void Save() {
			// A new instance is inserted whatever its dirty flag is; an unchanged stored instance
			// causes no database call.
			if (_isNew) {
				Create();
				return;
			}
			if (_isDirty) {
				Update();
			}
		}

		public static OfflineAuthentication Merge(OfflineAuthentication entity) {
			OfflineAuthentication theObject = Find(entity._pk());
			if (theObject == null) {
				theObject = new OfflineAuthentication();
			}
			// Save then acts on the flags copied from the incoming entity, not on whether Find
			// located a row.
			theObject.CopyAll(entity);
			theObject.CopyFlags(entity);
			theObject.Save();
			return theObject;
		}

		private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn, string sql, OfflineAuthentication __theObject ) {
			using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
			// Parameters follow the insert column order, with passwordHash for "b" and user for
			// "a".
			com.sybase.afx.db.CommandUtil.SetInt(_conn.GetConnectionProfile(), stmt, "passwordHash", __theObject.PasswordHash);
			com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "user", __theObject.User);

			stmt.ExecuteNonQuery();
			stmt.Dispose();
			}
		}

		public void Create() {
			Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB .AcquireDBWriteConnection();
			try {
				CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_offlineauthentication (\"b\",\"a\") values (?,?)", this);
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;

				 return ;
			} catch (Sybase.Persistence.PersistenceException e) {
				throw;
			} catch (System.Data.DataException sqlEx) {
				throw new Sybase.Persistence.PersistenceException(21012, sqlEx.ToString(), sqlEx);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public void Delete() {
			Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB .AcquireDBWriteConnection();
			try {
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_offlineauthentication where \"a\"=?")) {
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "user", User);

					stmt.ExecuteNonQuery();
					stmt.Dispose();
				}
				_isNew = false;
				_isDeleted = true;

				return ;
			} catch (System.Data.DataException sqlEx) {
				throw new Sybase.Persistence.PersistenceException(21012, sqlEx.ToString(), sqlEx);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public void Update() {
			Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB .AcquireDBWriteConnection();
			try {
				// The row is matched by User, so changing User and then calling Update targets a
				// row under the new name instead of renaming the stored one.
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_offlineauthentication set \"b\"=? where \"a\"=?")) {
					com.sybase.afx.db.CommandUtil.SetInt(_conn.GetConnectionProfile(), stmt, "passwordHash", PasswordHash);
					com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "user", User);

					stmt.ExecuteNonQuery();
					stmt.Dispose();
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;

				return ;
			} catch (System.Data.DataException sqlEx) {
				throw new Sybase.Persistence.PersistenceException(21012, sqlEx.ToString(), sqlEx);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		private static CYVANIX.intrnl.OfflineAuthenticationMetaData META_DATA = new CYVANIX.intrnl.OfflineAuthenticationMetaData();

	}
}
