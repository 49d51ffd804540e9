
namespace CYVANIX {
	public partial class OfflineAuthentication {
		public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
			return CYVANIXDB.GetSynchronizationGroup("");
		}

		public static bool Login(string user, string password) {
			OfflineAuthentication oa = OfflineAuthentication.Find(user);
			if (oa == null) {
				return false;
			}
			return oa.PasswordHash == StableHashCode(password);
		}

		// string.GetHashCode gives another value in each run of the program, so the kept hash is
		// taken from the password's SHA-256 digest, which a later run computes the same.
		private static int StableHashCode(string password) {
			return System.BitConverter.ToInt32(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(password)), 0);
		}

		public static void Store(string user, string password) {
			OfflineAuthentication oa = OfflineAuthentication.Find(user);
			if (oa == null) {
				oa = new OfflineAuthentication();
				oa.User = user;
				oa.PasswordHash = StableHashCode(password);
				oa.Create();
			} else {
				oa.PasswordHash = StableHashCode(password);
				oa.Update();
			}
		}
	}
}
