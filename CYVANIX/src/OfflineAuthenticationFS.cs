
namespace CYVANIX {
	public partial class OfflineAuthentication {
		public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
			return CYVANIXDB.GetSynchronizationGroup("");
		}

		public static bool Login(string user, string password) {
			OfflineAuthentication oa = OfflineAuthentication.Find(user);
			// An unknown user always fails. Otherwise the login succeeds only when the password's
			// hash equals the hash that Store saved.
			if (oa == null) {
				return false;
			}
			return oa.PasswordHash == password.GetHashCode();
		}

		public static void Store(string user, string password) {
			OfflineAuthentication oa = OfflineAuthentication.Find(user);
			if (oa == null) {
				oa = new OfflineAuthentication();
				oa.User = user;
				oa.PasswordHash = password.GetHashCode();
				oa.Create();
			} else {
				oa.PasswordHash = password.GetHashCode();
				oa.Update();
			}
		}
	}
}
