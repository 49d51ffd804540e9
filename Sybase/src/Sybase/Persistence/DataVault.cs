using System;
using System.Text;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using Win32Host;
using static Win32Host.Kernel32;

namespace Sybase.Persistence {
	/// <summary>
	/// Provides an interface to a DataVault.
	/// </summary>
	public class DataVault {
		/// <summary>
		/// Stored value type -- unknown.
		/// </summary>
		private const byte TYPE_UNKNOWN = 0;
		/// <summary>
		/// Stored value type -- string.
		/// </summary>
		private const byte TYPE_STRING = 1;
		/// <summary>
		/// Stored value type -- byte array.
		/// </summary>
		private const byte TYPE_BINARY = 2;

		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_RETRY_LIMIT = "cO1LY{gW$A8=fzXh";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_RETRIES = "Dv7'PuTS2]oR;Aml";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_INTERNAL_PW = "Jb3}yH!uKyO>t0GE";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_INTERNAL_SALT = "Kr2@wMw]Hp+Ua5BZ";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_LOCK_TIMEOUT = "kQ<eV,6Tnb7x?VzI";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_UNLOCK_TIME = "UjdRw(pKz-eqAm*L";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_VALIDATION = "gLs4:aN#x9q.FdjZ";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_VAULT_VERSION = "y7Rv@pLu)BcN?3en";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_DEFAULT_PW_ALLOWED = "Ajr1~va9|UtKBlIk";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_MIN_LENGTH = "cV2qh%sBuA8@skLT";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_HAS_DIGITS = "ir7tR#b3MwCp*Clg";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_HAS_UPPER = "mEnq$u,4DQdNx6Sf";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_HAS_LOWER = "eDvG.n5oPeEk4%yO";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_HAS_SPECIAL = "wPo^H5ifOFp?z7dY";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_EXPIRATION_DAYS = "gFp;nxQ&2hM6jGcZ";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_EXPIRATION_TIME = "aUr=e8RMo*x0uHqf";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_PP_MIN_UNIQUE_CHARS = "b+3X(hSJc}ma9IyN";
		/// <summary>
		/// Configuration data name.
		/// </summary>
		private const string CFG_NAME_ROOT = "Sybase.Persistence.DataVault.Config.";
		/// <summary>
		/// Current DataVault storage format version.
		/// </summary>
		private const int CURRENT_VERSION = 2;
		/// <summary>
		/// Default DataVault storage format version.
		/// </summary>
		private const int DEFAULT_VERSION = 1;

		/// <summary>
		/// Root registry key
		/// </summary>
		protected const string STR_DATA_VAULT_REGKEY = "Software\\Sybase\\DataVault";
		/// <summary>
		/// "Type" registry subkey name
		/// </summary>
		protected const string STR_DATA_VAULT_TYPE_SUBKEY = "Data";
		/// <summary>
		/// Maximum length of a registry value name.
		/// </summary>
		private const int REG_NAME_MAX = 255;
		/// <summary>
		/// Maximum size of a registry value.
		/// </summary>
		private const int REG_VALUE_MAX = 4096;

		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_UNKNOWN = "DataVaultException of Unknown Cause.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_ALREADY_EXISTS = "DataVault already exists.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_DOES_NOT_EXIST = "DataVault does not exist.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_LOCKED = "DataVault is locked. Operation is invalid.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_INVALID_PASSWORD = "Invalid password. Cannot unlock DataVault.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_INVALID_ARG = "Invalid argument given.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_IO_WRITE_ERROR = "Error occurred while writing to the DataVault.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_IO_READ_ERROR = "Error occurred while reading from the DataVault.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_NAME_TOO_LONG = "Name exceeds maximum allowable size.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_VALUE_TOO_LARGE = "Value exceeds maximum allowable size.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_CONVERSION_ERROR = "String conversion error.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_INCOMPATIBLE_PASSWORD = "Password violates password policy.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_PASSWORD_EXPIRED = "Password has expired.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_TYPE_NOT_STRING = "Value was stored as byte array.";
		/// <summary>
		/// Error string.
		/// </summary>
		protected const string STR_TYPE_NOT_BINARY = "Value was stored as string.";

		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const bool DEF_PP_DEFAULT_PASSWORD_ALLOWED = true;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const int DEF_PP_MIN_LENGTH = 0;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const bool DEF_PP_HAS_DIGITS = false;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const bool DEF_PP_HAS_UPPER = false;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const bool DEF_PP_HAS_LOWER = false;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const bool DEF_PP_HAS_SPECIAL = false;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const int DEF_PP_EXPIRATION_DAYS = 0;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const int DEF_PP_MIN_UNIQUE_CHARS = 0;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const int DEF_PP_LOCK_TIMEOUT = 0;
		/// <summary>
		/// Default password policy values.
		/// </summary>
		public const int DEF_PP_RETRY_LIMIT = 0;


        private const uint INFINITE = 0xFFFFFFFF;
        private const string DATAVAULT_NAMED_MUTEX = "Sybase.Persistence.DataVault.Mutex";
        
		/// <summary>
		/// Vault name.
		/// </summary>
		private string m_sDataVaultID;

		/// <summary>
		/// Named mutex for synchronizing vault access.
		/// </summary>
        private IntPtr m_ipMutexHandle;

		/// <summary>
		/// Physical access to the data vault.
		/// </summary>
		private DataVaultStorage m_oStorage;
		/// <summary>
		/// Data encryption and decryption helper.
		/// </summary>
		private CryptoImpl m_oCrypto;
		/// <summary>
		/// Data encryption and decryption helper for retry limit / retries.
		/// </summary>
		private CryptoImpl m_oRetryCrypto;
		private int m_iVersion;

		/// <summary>
		/// Object wrapper for physical storage of the data vault.
		/// </summary>
		internal class DataVaultStorage {
			/// <summary>
			/// The data key within the faux registry key.
			/// </summary>
			private RegistryKey m_oVaultRegKey;
			/// <summary>
			/// The "Type" subkey within the data key
			/// </summary>
			private RegistryKey m_oVaultTypeSubKey;
			/// <summary>
			/// Vault name.
			/// </summary>
			private string m_sDataVaultID;

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="sDataVaultID">Vault name.</param>
			public DataVaultStorage(string sDataVaultID) {
				m_oVaultRegKey = null;
				m_sDataVaultID = sDataVaultID;
			}

			/// <summary>
			/// Destructor.
			/// </summary>
			~DataVaultStorage() {
				Close();
			}

			/// <summary>
			/// Closes and flushes the physical store resources.
			/// </summary>
			public void Close() {
				if (m_oVaultRegKey != null) {
					m_oVaultRegKey.Flush();
					m_oVaultRegKey.Close();
					m_oVaultRegKey = null;
				}
				if (m_oVaultTypeSubKey != null) {
					m_oVaultTypeSubKey.Flush();
					m_oVaultTypeSubKey.Close();
					m_oVaultTypeSubKey = null;
				}
			}

			/// <summary>
			/// Returns true if the requested data vault store exists in the physical storage.
			/// </summary>
			/// <param name="sDataVaultID">Name of the requested data vault store.</param>
			/// <returns>True if the data vault exists.</returns>
			public static bool StoreExists(string sDataVaultID) {
				if (sDataVaultID.Length > REG_NAME_MAX) {
					throw new DataVaultException(DataVaultException.NAME_TOO_LONG, STR_NAME_TOO_LONG);
				}
				RegistryKey validActiveKey = s_keyBase.OpenSubKey(STR_DATA_VAULT_REGKEY + @"\" + sDataVaultID);
				if (validActiveKey != null) {
					validActiveKey.Close();
					return true;
				}
				return false;
			}

			/// <summary>
			/// Returns true if the requested data vault store exists in the physical storage.
			/// </summary>
			/// <returns>True if the data vault exists.</returns>
			public bool Exists() {
				RegistryKey validActiveKey = s_keyBase.OpenSubKey(STR_DATA_VAULT_REGKEY + @"\" + m_sDataVaultID);
				if (validActiveKey != null) {
					validActiveKey.Close();
					return true;
				}
				return false;
			}

			/// <summary>
			/// Deletes a physical data vault store for the given user.
			/// </summary>
			/// <param name="sDataVaultID">Name of the data vault store to delete.</param>
			public static void DeleteStore(string sDataVaultID) {
				RegistryKey validActiveKey = s_keyBase.OpenSubKey(STR_DATA_VAULT_REGKEY + @"\" + sDataVaultID);
				if (validActiveKey != null) {
					validActiveKey.Close();
					s_keyBase.DeleteSubKeyTree(STR_DATA_VAULT_REGKEY + @"\" + sDataVaultID);
				}

              validActiveKey = s_keyBase.OpenSubKey(STR_DATA_VAULT_REGKEY + @"\" + sDataVaultID);
				if (validActiveKey != null) {
					validActiveKey.Close();
					s_keyBase.DeleteSubKeyTree(STR_DATA_VAULT_REGKEY + @"\" + sDataVaultID);
				}
			}

			/// <summary>
			/// Returns all names currently in the data vault.
			/// </summary>
			/// <returns>Names of the name-value pairs in the vault. Names will be UTF-8 encoded then
			/// Base64 encoded.</returns>
			public String[] GetValueNames() {
				return GetRegKey().GetValueNames();
			}

			/// <summary>
			/// Deletes the value associated with "sName". If the value does not exist, the operation
			/// is considered successful.
			/// </summary>
			/// <param name="sName">Name.</param>
			public void DeleteValue(string sName) {
				if (sName.Length > REG_NAME_MAX) {
					throw new DataVaultException(DataVaultException.NAME_TOO_LONG, STR_NAME_TOO_LONG);
				}
				try {
					GetRegKey().DeleteValue(sName);
				} catch (Exception) { }
			}
			/// <summary>
			/// Deletes the value's type data associated with "sName". If the value does not exist,
			/// the operation is considered successful.
			/// </summary>
			/// <param name="sName">Name.</param>
			public void DeleteType(string sName) {
				if (sName.Length > REG_NAME_MAX) {
					throw new DataVaultException(DataVaultException.NAME_TOO_LONG, STR_NAME_TOO_LONG);
				}
				try {
					GetTypeSubKey().DeleteValue(sName);
				} catch (Exception) { }
			}

			/// <summary>
			/// Sets the value associated with "sName" to "baValue". If the value previously existed
			/// it will be overwritten.
			/// </summary>
			/// <param name="sName">Name.</param>
			/// <param name="baValue">Value.</param>
			public void SetValue(string sName, byte[] baValue) {
				if (baValue.Length > REG_VALUE_MAX) {
					throw new DataVaultException(DataVaultException.VALUE_TOO_LARGE, STR_VALUE_TOO_LARGE);
				}
				if (sName.Length > REG_NAME_MAX) {
					throw new DataVaultException(DataVaultException.NAME_TOO_LONG, STR_NAME_TOO_LONG);
				}
				GetRegKey().SetValue(sName, baValue, RegistryValueKind.Binary);
			}
			/// <summary>
			/// Sets the type of the value associated with "sName" to "iType".
			/// </summary>
			/// <param name="sName">Name.</param>
			/// <param name="iType">Type.</param>
			public void SetType(string sName, int iType) {
				GetTypeSubKey().SetValue(sName, iType, RegistryValueKind.DWord);
			}

			/// <summary>
			/// Returns the stored value as byte[] associated with "sName". If value is not found,
			/// returns null.
			/// </summary>
			/// <param name="name">Name.</param>
			/// <returns>Value for name. If name is unknown, returns null.</returns>
			public byte[] GetValue(string name) {
					byte[] o = (byte[])GetRegKey().GetValue(name, null);
					return o;
			}
  			/// <summary>
			/// Returns the stored value's type associated with "name". If value is not found,
			/// returns 0.
			/// </summary>
			/// <param name="name">Name.</param>
			/// <returns>Type for name. If name is unknown, returns 0.</returns>
			public int GetType(string name) {
				if (string.IsNullOrEmpty(name)) {
					throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
				}
				int o = (int)GetTypeSubKey().GetValue(name, 0);
				return o;
			}

			/// <summary>
			/// Returns the registry key for the data vault.
			/// </summary>
			/// <returns>The data vault registry key.</returns>
			private RegistryKey GetRegKey() {
				if (m_oVaultRegKey == null) {
					String[] sSubKeys = STR_DATA_VAULT_REGKEY.Split(new char[] {'\\'});
					RegistryKey oRegKey = s_keyBase;
					foreach (String sSubKey in sSubKeys) {
						if (sSubKey.Length > 0 )
							oRegKey = oRegKey.CreateSubKey(sSubKey);
					}
					m_oVaultRegKey = oRegKey.CreateSubKey(m_sDataVaultID);
				}
				return m_oVaultRegKey;
			}
			
			/// <summary>
			/// Returns the "Type" subkey.
			/// </summary>
			/// <returns>The type key.</returns>
			private RegistryKey GetTypeSubKey() {
				if (m_oVaultTypeSubKey == null) {
					RegistryKey ok = GetRegKey();
					m_oVaultTypeSubKey = ok.CreateSubKey(STR_DATA_VAULT_TYPE_SUBKEY);
				}

				return m_oVaultTypeSubKey;
			}
		}

		/// <summary>
		/// An implementation of Rijndael crytography.
		/// </summary>
		protected class CryptoImpl {
			private const string DEFAULT_PW_SUFFIX = "m0J;qRwS-7xK^gVm";
			private const string DEFAULT_SALT_SUFFIX = "a#4uSp3BlF$qZO`h";

			/// <summary>
			/// The underlying Rijndael crypto object.
			/// </summary>
			private RijndaelManaged m_oRMCrypto;

			/// <summary>
			/// Constructor. Sets key, IV, etc.
			/// </summary>
			/// <param name="sPassword">User password to generate cryptographic values with.</param>
			/// <param name="sSalt">Password salt to generate cryptographic values with.</param>
			/// <param name="sVaultId">Vault Id to generate salt with.</param>
			public CryptoImpl(string sPassword, string sSalt, string sVaultId) {
				// If the program did not specify a default password, use a value derived from the vault id.
				if (string.IsNullOrEmpty(sPassword)) {
					sPassword = GenerateDefaultString(sVaultId + DEFAULT_PW_SUFFIX);
				}
				// Same with salt.
				if (string.IsNullOrEmpty(sSalt)) {
					sSalt = GenerateDefaultString(sVaultId + DEFAULT_SALT_SUFFIX);
				}
				m_oRMCrypto = new RijndaelManaged();
				m_oRMCrypto.Key = TruncateHash(sPassword + sSalt, m_oRMCrypto.KeySize / 8);
				m_oRMCrypto.IV = TruncateHash(sPassword + sSalt, m_oRMCrypto.BlockSize / 8);
			}

			/// <summary>
			/// Hashes sKey into a 160 bit value (SHA-1), then truncates it to the given length. The
			/// truncation method used is simply copying the left-most bits given the requested
			/// length is less than the hashed length.
			/// </summary>
			/// <param name="sKey">String to hash.</param>
			/// <param name="iLength">The desired length to truncate the hashed result to.</param>
			/// <returns>Truncated hash value.</returns>
			private byte[] TruncateHash(string sKey, int iLength) {
				// Take the hash of the key
				if (sKey.Length < iLength) {
					sKey += CFG_INTERNAL_SALT;
				}
				SHA1Managed oHashedKey = new SHA1Managed();
				byte[] baHashedKey = oHashedKey.ComputeHash(Encoding.UTF8.GetBytes(sKey));
				byte[] baTruncatedKey = new byte[iLength];
				int iIndex = (iLength < baHashedKey.Length) ? iLength : baHashedKey.Length;
				Array.Copy(baHashedKey, baTruncatedKey, iIndex);
				return baTruncatedKey;
			}

			/// <summary>
			/// Generates a soft-coded default string derived from sString.
			/// </summary>
			/// <param name="sString">Prefix string.</param>
			/// <returns>A derived string from the given string.</returns>
			public string GenerateDefaultString(string sString) {
				byte[] baTruncatedValue = TruncateHash(sString, 16);
				return Encoding.UTF8.GetString(baTruncatedValue, 0, baTruncatedValue.Length);
			}
			/// <summary>
			/// Clears all key and IV values, as well as releases unmanaged resources.
			/// </summary>
			public void Clear() {
				if (m_oRMCrypto != null) {
					m_oRMCrypto.Clear();
					m_oRMCrypto = null;
				}
			}
			/// <summary>
			/// Encrypts the given data using the keying information provided at construction.
			/// </summary>
			/// <param name="baDataToEncrypt">Data to encrypt.</param>
			/// <returns>Encrypted data.</returns>
			public byte[] Encrypt(byte[] baDataToEncrypt) {
				MemoryStream oMStream = null;
				CryptoStream oCStream = null;

				try {
					oMStream = new MemoryStream();
					oCStream = new CryptoStream(oMStream, m_oRMCrypto.CreateEncryptor(), CryptoStreamMode.Write);
					oCStream.Write(baDataToEncrypt, 0, baDataToEncrypt.Length);
					oCStream.FlushFinalBlock();
					return oMStream.ToArray();
				} finally {
					if (oCStream != null) {
						oCStream.Close();
					}
					if (oMStream != null) {
						oMStream.Close();
					}
				}
			}
			/// <summary>
			/// Decrypts the given data using the keying information provided at construction.
			/// </summary>
			/// <param name="baDataToDecrypt">Data to decrypt.</param>
			/// <returns>Decrypted data.</returns>
			public byte[] Decrypt(byte[] baDataToDecrypt) {
				MemoryStream oMStream = null;
				CryptoStream oCStream = null;

				try {
					oMStream = new MemoryStream();
					oCStream = new CryptoStream(oMStream, m_oRMCrypto.CreateDecryptor(), CryptoStreamMode.Write);
					oCStream.Write(baDataToDecrypt, 0, baDataToDecrypt.Length);
					oCStream.FlushFinalBlock();
					return oMStream.ToArray();
				} finally {
					if (oCStream != null) {
						oCStream.Close();
					}
					if (oMStream != null) {
						oMStream.Close();
					}
				}
			}
		}

		/// <summary>
		/// Contains name and type of a name-value pair.
		/// </summary>
		public class DVDataName {
			public DVDataName() {}
			/// <summary>
			/// The name of the pair.
			/// </summary>
			public string name;
			/// <summary>
			/// The type of the value in the pair.
			/// </summary>
			public DVDataType type;
		};
		/// <summary>
		/// Lists known types for values stored in the DataVault.
		/// </summary>
		public enum DVDataType {
			Unknown = 0,
			String = 1,
			Binary = 2
		};

		/// <summary>
		/// A class to encapsulate all password policies.
		/// </summary>
		public class PasswordPolicy {
			public PasswordPolicy() {
				this.defaultPasswordAllowed = DataVault.DEF_PP_DEFAULT_PASSWORD_ALLOWED;
				this.minimumLength = DataVault.DEF_PP_MIN_LENGTH;
				this.hasDigits = DataVault.DEF_PP_HAS_DIGITS;
				this.hasUpper = DataVault.DEF_PP_HAS_UPPER;
				this.hasLower = DataVault.DEF_PP_HAS_LOWER;
				this.hasSpecial = DataVault.DEF_PP_HAS_SPECIAL;
				this.expirationDays = DataVault.DEF_PP_EXPIRATION_DAYS;
				this.minUniqueChars = DataVault.DEF_PP_MIN_UNIQUE_CHARS;
				this.lockTimeout = DataVault.DEF_PP_LOCK_TIMEOUT;
				this.retryLimit = DataVault.DEF_PP_RETRY_LIMIT;
			}
			/// <summary>
			/// Specifies whether the default password value is allowed when setting a new password.
			/// </summary>
			public bool defaultPasswordAllowed { get; set; }
			/// <summary>
			/// Specifies the minimum length of the password.
			/// </summary>
			public int minimumLength { get; set; }
			/// <summary>
			/// Specifies that the password must have at least 1 digit in it (0 - 9).
			/// </summary>
			public bool hasDigits { get; set; }
			/// <summary>
			/// Specifies that the password must have at least 1 uppercase character in it (A - Z).
			/// </summary>
			public bool hasUpper { get; set; }
			/// <summary>
			/// Specifies that the password must have at least 1 lowercase character in it (a - z).
			/// </summary>
			public bool hasLower { get; set; }
			/// <summary>
			/// Specifies that the password must have at least 1 special character (non-alphanumeric) in it.
			/// </summary>
			public bool hasSpecial { get; set; }
			/// <summary>
			/// Specifies the amount of time (in days) until the current password expires.
			/// </summary>
			public int expirationDays { get; set; }
			/// <summary>
			/// Specifies that the password must have at least N unique characters in it.
			/// </summary>
			public int minUniqueChars { get; set; }
			/// <summary>
			/// Specifies the amount of time (in seconds) to keep the vault unlocked for without activity.
			/// </summary>
			public int lockTimeout { get; set; }
			/// <summary>
			/// Specifies the number of retries to allow before deleting the vault.
			/// </summary>
			public int retryLimit { get; set; }
		}

		/////////////////////////////////////////////////////////////////////////////
		// METHODS - INSTANCE
		/////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="sDataVaultID">Vault name.</param>
		private DataVault(string sDataVaultID) {
            m_ipMutexHandle = IntPtr.Zero;
            m_sDataVaultID = sDataVaultID;
            m_oStorage = new DataVaultStorage(m_sDataVaultID);
			m_oRetryCrypto = new CryptoImpl(CFG_INTERNAL_PW, CFG_INTERNAL_SALT, sDataVaultID);
			m_oCrypto = null;
		}

		/// <summary>
		/// Releases the encryption object and the mutex handle.
		/// </summary>
		public void Dispose() {
			if (m_oCrypto != null) {
				m_oCrypto.Clear();
				m_oCrypto = null;
			}

            if (m_ipMutexHandle != IntPtr.Zero)
                CloseHandle(m_ipMutexHandle);
		}

		/////////////////////////////////////////////////////////////////////////////
		// METHODS - STATIC - ACCESS
		/////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Creates a new data vault in physical storage. The data vault is left empty.
		/// </summary>
		/// <param name="sDataVaultID">Vault name.</param>
		/// <param name="sPassword">User password to generate cryptographic values with.</param>
		/// <param name="sSalt">Password salt to generate cryptographic values with.</param>
		/// <returns>A new data vault object, unlocked with the given keying information.</returns>
		public static DataVault CreateVault(string sDataVaultID, string sPassword, string sSalt) {
			if (string.IsNullOrEmpty(sDataVaultID)) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			if (VaultExists(sDataVaultID)) {
				throw new DataVaultException(DataVaultException.ALREADY_EXISTS, STR_ALREADY_EXISTS);
			}
			if (sDataVaultID.Length > REG_NAME_MAX) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			DataVault oDataVault = null;
			try {
				lock (DataVault.s_oDataVaults) {
					oDataVault = new DataVault(sDataVaultID);
					oDataVault.Unlock(sPassword, sSalt);
					DataVault.s_oDataVaults.Add(sDataVaultID, oDataVault);
				}
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_UNKNOWN, e.Message);
				throw new DataVaultException(DataVaultException.UNKNOWN, sError);
			}
			return oDataVault;
		}

		/// <summary>
		/// Returns a DataVault pointer to the DataVault.
		/// </summary>
		/// <param name="sDataVaultID">Vault name.</param>
		/// <returns>A pointer to the DataVault.</returns>
		public static DataVault GetVault(string sDataVaultID) {
			if (string.IsNullOrEmpty(sDataVaultID)) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			try {
				lock (DataVault.s_oDataVaults) {
					if (DataVault.s_oDataVaults.ContainsKey(sDataVaultID)) {
						return (DataVault.s_oDataVaults[sDataVaultID]);
					} else {
						if (DataVault.VaultExists(sDataVaultID)) {
							DataVault oDataVault = new DataVault(sDataVaultID);
							DataVault.s_oDataVaults.Add(sDataVaultID, oDataVault);
							return oDataVault;
						}
					}
				}
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_UNKNOWN, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			}
			throw new DataVaultException(DataVaultException.DOES_NOT_EXIST, STR_DOES_NOT_EXIST);
		}

		/// <summary>
		/// Verifies if the given DataVault already exists. In other words, returns true if
		/// the DataVault exists, otherwise false.
		/// </summary>
		/// <param name="sDataVaultID">Vault name.</param>
		/// <returns>True if a valid DataVault.</returns>
		public static bool VaultExists(string sDataVaultID) {
			if (string.IsNullOrEmpty(sDataVaultID)) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			lock (DataVault.s_oDataVaults) {
				if (DataVault.s_oDataVaults.ContainsKey(sDataVaultID)) {
					return true;
				} else if (DataVaultStorage.StoreExists(sDataVaultID)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Deletes the physical DataVault with the given name and releases its cached instance.
		/// </summary>
		/// <param name="sDataVaultID">Vault name.</param>
		public static void DeleteVault(string sDataVaultID) {
			if (!VaultExists(sDataVaultID)) {
				throw new DataVaultException(DataVaultException.DOES_NOT_EXIST, STR_DOES_NOT_EXIST);
			}

			lock (DataVault.s_oDataVaults) {
				if (DataVault.s_oDataVaults.ContainsKey(sDataVaultID)) {
					DataVault oDataVault = DataVault.s_oDataVaults[sDataVaultID];
					oDataVault.m_oStorage.Close();
					DataVault.s_oDataVaults.Remove(sDataVaultID);
				}
                IntPtr ipNullPtr = IntPtr.Zero;
                IntPtr ipMutexHandle = CreateMutex(ipNullPtr, false, DATAVAULT_NAMED_MUTEX);
                if (ipMutexHandle != IntPtr.Zero)
                {
                    WaitForSingleObject(ipMutexHandle, INFINITE);
                    DataVaultStorage.DeleteStore(sDataVaultID);
                    ReleaseMutex(ipMutexHandle);
                    CloseHandle(ipMutexHandle);
                    ipMutexHandle = IntPtr.Zero;
                }
                else
                {
                    DataVaultStorage.DeleteStore(sDataVaultID);
                }
			}
		}

		/// <summary>
		/// Prepares the data vault for reading and writing. If the given keying information is
		/// valid and the data vault is locked, the data vault is unlocked for reading and writing.
		/// If the passwords do not match and the data vault is locked, an exception is thrown.
		/// If the DataVault is currently unlocked, the on-disk data will be valdiated with the provided
		/// password and saved in memory for further operations.
		/// </summary>
		/// <param name="sPassword">User password to generate cryptographic values with.</param>
		/// <param name="sSalt">Password salt to generate cryptographic values with.</param>
		public void Unlock(string sPassword, string sSalt) {
			LockMutex();

			try {
				bool bUnlocked = false;

				if (m_oCrypto != null) {
					if (IsValidKey()) {
						bUnlocked = true;
					} else {
						m_oCrypto = new CryptoImpl(sPassword, sSalt, m_sDataVaultID);
						if (IsValidKey()) {
							bUnlocked = true;
						}
					}
				} else {
					m_oCrypto = new CryptoImpl(sPassword, sSalt, m_sDataVaultID);
					if (DataVaultStorage.StoreExists(m_sDataVaultID)) {
						if (IsValidKey()) {
							// Handle versioning as well...
							m_iVersion = GetConfigInt(CFG_VAULT_VERSION, m_oCrypto);
							if (IsExpired()) {
								Lock();
								throw new DataVaultException(DataVaultException.PASSWORD_EXPIRED, STR_PASSWORD_EXPIRED);
							}

							try {
								ValidatePassword(sPassword);
							} catch (Exception) {
								Lock();
								throw;
							}

							bUnlocked = true;
						}
					} else {
						SetConfigString(CFG_VALIDATION, CFG_VALIDATION, m_oCrypto);
						SetConfigInt(CFG_RETRY_LIMIT, 0, m_oRetryCrypto);
						SetConfigInt(CFG_RETRIES, 0, m_oRetryCrypto);
						SetConfigInt(CFG_VAULT_VERSION, CURRENT_VERSION, m_oCrypto);
						m_iVersion = CURRENT_VERSION;
						bUnlocked = true;
					}
				}

				// If key validation passed, set state to unlocked and reset counters
				if (bUnlocked) {
					SetConfigInt(CFG_RETRIES, 0, m_oRetryCrypto);
					SetUnlockTime();
				} else {
					// if vault exists, check if we should delete vault
					if (DataVaultStorage.StoreExists(m_sDataVaultID)) {
						int iRetryLimit = GetConfigInt(CFG_RETRY_LIMIT, m_oRetryCrypto);
						if (iRetryLimit > 0) {
							int iRetries = GetConfigInt(CFG_RETRIES, m_oRetryCrypto);
							iRetries++;

							if (iRetries >= iRetryLimit) {
								DataVault.DeleteVault(m_sDataVaultID);
								throw new DataVaultException(DataVaultException.DOES_NOT_EXIST, STR_DOES_NOT_EXIST);
							} else{
								SetConfigInt(CFG_RETRIES, iRetries, m_oRetryCrypto);
							}
						}
						throw new DataVaultException(DataVaultException.LOCKED, STR_LOCKED);
					}
					else {
						throw new DataVaultException(DataVaultException.DOES_NOT_EXIST, STR_DOES_NOT_EXIST);
					}
				}
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_LOCKED, e.Message);
				throw new DataVaultException(DataVaultException.LOCKED, sError);
			} finally {
				UnlockMutex();
			}
		}

		/// <summary>
		/// Locks the data vault. I.e., the reference to the DataVault's underlying encryption object is dereferenced.
		/// </summary>
		public void Lock()
		{
			LockMutex();

			try {
				if (m_oCrypto != null) {
					m_oCrypto.Clear();
				}
				m_oCrypto = null;
			} finally {
				UnlockMutex();
			}
		}

		/// <summary>
		/// Checks to see if the vault is locked.
		/// </summary>
		/// <returns>True if locked; false if not.</returns>
		public bool IsLocked() {
			LockMutex();

			try {
				CheckLock();
				ValidateKey();
			} catch (Exception) {
				return true;
			} finally {
				UnlockMutex();
			}

			// If CheckLock and ValidateKey pass, then the vault is unlocked.
			return false;
		}

		/// <summary>
		/// Changes the keying information that data vault locking and unlocking. The password
		/// and salt are hashed and these keying values are used instead of the passwords and salt.
		/// If a change from default password to a user password occurs, an EXPIRATION attribute
		/// may NOT be added (as that transition forbids expiration values). In other transitions,
		/// the expiration time will be retained.
		/// </summary>
		/// <param name="sOldPassword">User password to generate cryptographic values with.</param>
		/// <param name="sOldSalt">Password salt to generate cryptographic values with.</param>
		/// <param name="sNewPassword">User password to generate cryptographic values with.</param>
		/// <param name="sNewSalt">Password salt to generate cryptographic values with.</param>
		public void ChangePassword(string sOldPassword, string sOldSalt, string sNewPassword, string sNewSalt) {
			m_oCrypto = new CryptoImpl(sOldPassword, sOldSalt, m_sDataVaultID);

			if (IsValidKey()) {
				ChangePassword(sNewPassword, sNewSalt);
			} else {
				if (DataVaultStorage.StoreExists(m_sDataVaultID)) {
					int iRetryLimit = GetConfigInt(CFG_RETRY_LIMIT, m_oRetryCrypto);
					if (iRetryLimit > 0) {
						int iRetries = GetConfigInt(CFG_RETRIES, m_oRetryCrypto) + 1;
						if (iRetries >= iRetryLimit) {
							DataVault.DeleteVault(m_sDataVaultID);
							throw new DataVaultException(DataVaultException.DOES_NOT_EXIST, STR_DOES_NOT_EXIST);
						}
						SetConfigInt(CFG_RETRIES, iRetries, m_oRetryCrypto);
					}
				}
				throw new DataVaultException(DataVaultException.INVALID_PASSWORD, STR_INVALID_PASSWORD);
			}
		}

		/// <summary>
		/// Changes the password and salt (the keying material) for decryption.
		/// If a change from default password to a user password occurs, an EXPIRATION attribute
		/// may NOT be added (as that transition forbids expiration values).
		/// </summary>
		/// <param name="sPassword">User password to generate cryptographic values with.</param>
		/// <param name="sSalt">Password salt to generate cryptographic values with.</param>
		///
		// It is difficult to support partial data vault modifications.
		//
		// Modification has to:
		// 
		//   1. Read the current keying material
		//   2. Read all name-value pairs, encrypt them with the new keying material
		//   3. Store new password check value and save changed time
		//   5. Delete all Read/Decrypt/Delete/Overwrite/Store name-value pairs
		//   4. Store new keying material
		//
		// Process is delayed until all enumeration, etc. has been performed. This
		// is to avoid attempted decryption of a new name-value pair with the old
		// key because the new key value was already saved -- that futility also
		// avoids the uncertainty of the state of the data vault if a failure
		// occured at some point.
		public void ChangePassword(string sPassword, string sSalt) {
			LockMutex();

			try {
				CheckLock();
				ValidatePassword(sPassword);
				ValidateKey();

				// Save the retry-limit to "re-stuff" the encryption object.
				int iRetryLimit = GetConfigInt(CFG_RETRY_LIMIT, m_oRetryCrypto);
				try {
					SetConfigString(CFG_RETRY_LIMIT, null, m_oRetryCrypto);
					SetConfigString(CFG_RETRIES, null, m_oRetryCrypto);
				} catch (Exception) { }

				// Create a new encryption object.
				CryptoImpl oNewEncrypt = new CryptoImpl(sPassword, sSalt, m_sDataVaultID);

				// Re-key all name-value pairs.
				String[] baNames = m_oStorage.GetValueNames();
				foreach (String sEncName in baNames) {
					string sNewEncName = null;
					try {
						byte[] baEncName = Convert.FromBase64String(sEncName);
						byte[] baDecName = m_oCrypto.Decrypt(baEncName);
						String sName = Encoding.UTF8.GetString(baDecName, 0, baDecName.Length);

						byte[] baEncValue = m_oStorage.GetValue(sEncName);
						byte[] baDecValue = m_oCrypto.Decrypt(baEncValue);
						int iType = m_oStorage.GetType(sEncName);

						sNewEncName = Convert.ToBase64String(oNewEncrypt.Encrypt(Encoding.UTF8.GetBytes(sName)));
						SetBytes(sName, baDecValue, iType, oNewEncrypt);
					} catch (Exception) {
						// ignore "stateless" values
					} finally {
						// remove existing name/value pair
						if (sEncName != sNewEncName) {
							try { m_oStorage.DeleteValue(sEncName); } catch (Exception) {}
						}
						if (m_iVersion > DEFAULT_VERSION && sEncName != sNewEncName) {
							try { m_oStorage.DeleteType(sEncName); } catch (Exception) {}
						}
					}
				}
				m_oCrypto.Clear();
				m_oCrypto = null;

				m_oCrypto = oNewEncrypt;

				// Reset retry limits
				SetConfigInt(CFG_RETRY_LIMIT, iRetryLimit, m_oRetryCrypto);
				SetConfigInt(CFG_RETRIES, 0, m_oRetryCrypto);

				// Reset the version number
				SetConfigInt(CFG_VAULT_VERSION, CURRENT_VERSION, m_oCrypto);

				SetUnlockTime();

				// Reset the expiration date (in case we go from default to non-default settings).
				int iExpiry = GetConfigInt(CFG_PP_EXPIRATION_DAYS, m_oCrypto);
				SetPasswordExpirationTime(iExpiry);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_WRITE_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_WRITE_ERROR, sError);
			} finally {
				UnlockMutex();
			}
		}

		/// <summary>
		/// Determines if the default password is being used to protect the vault data.
		/// </summary>
		/// <returns>True if using default password, false otherwise.</returns>
		public bool IsDefaultPasswordUsed() {
			try {
				CryptoImpl oCrypto = new CryptoImpl(null, null, m_sDataVaultID);
				String sConfigValue = GetConfigString(CFG_VALIDATION, oCrypto);

				if (sConfigValue.CompareTo(CFG_VALIDATION) == 0) {
					return true;
				}
			} catch (Exception) {
				// ignore
			}
			return false;
		}

		/// <summary>
		/// Deletes the entire entry (name-value) for sName irrespective of its type in the DataVault.
		/// </summary>
		/// <param name="sName">The name of the key to delete.</param>
		public void DeleteValue(string sName) {
			SetValue(sName, null);
		}

		/// <summary>
		/// Sets a string to the DataVault identified by the name "sName".
		/// If a string with the name "sName" already exists in the DataVault,
		/// then it is overwritten.
		/// </summary>
		/// <param name="sName">The key of the string to set.</param>
		/// <param name="sValue">The value of the string to set.</param>
		public void SetString(string sName, string sValue) {
			try {
				if (sValue == null) {
					SetValue(sName, null);
				} else {
					SetTypedValue(sName, Encoding.UTF8.GetBytes(sValue), (int)DVDataType.String);
				}
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_WRITE_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_WRITE_ERROR, sError);
			}
		}

		/// <summary>
		/// Sets a byte array (BLOB) to the DataVault identified by the name "sName".
		/// If a byte array with the name "sName" already exists in the DataVault,
		/// then it is overwritten.
		/// </summary>
		/// <param name="sName">The key of the byte array to set.</param>
		/// <param name="baValue">The value of the byte array to set.</param>
		public void SetValue(string sName, Byte[] baValue) {
			SetTypedValue(sName, baValue, (int)DVDataType.Binary);
		}

		/// <summary>
		/// Sets a name/value pair to the DataVault identified by the name "sName".
		/// If a value with the name "sName" already exists in the DataVault,
		/// then it is overwritten.
		/// </summary>
		/// <param name="sName">The key of the name/value pair.</param>
		/// <param name="baValue">The value of the name/value pair.</param>
		/// <param name="iType">The type of the value.</param>
		public void SetTypedValue(string sName, Byte[] baValue, int iType) {
			if (string.IsNullOrEmpty(sName)) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			LockMutex();

			try {
				CheckLock();
				ValidateKey();
				SetBytes(sName, baValue, iType, m_oCrypto);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_WRITE_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_WRITE_ERROR, sError);
			} finally {
				UnlockMutex();
			}
		}


		private void SetBytes(string sName, byte[] baValue, int iType, CryptoImpl oCrypto) {
			try {
				byte[] baEncName = oCrypto.Encrypt(Encoding.UTF8.GetBytes(sName));
				string sEncName = Convert.ToBase64String(baEncName);

				if (baValue == null) {
					m_oStorage.DeleteValue(sEncName);
					m_oStorage.DeleteType(sEncName);
				} else {
					byte[] baEncValue = oCrypto.Encrypt(baValue);
					m_oStorage.SetValue(sEncName, baEncValue);
					m_oStorage.SetType(sEncName, iType);
				}
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_READ_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			}
		}

		private void ValidatePassword(String sNewPassword) {
			if (GetConfigInt(CFG_PP_DEFAULT_PW_ALLOWED, m_oCrypto) == 1) {
				// Any password, even null is allowed.
				return;
			}
			// All other policies require a non-null password.
			if (sNewPassword == null || sNewPassword.Length == 0) {
				throw new DataVaultException(50, STR_INCOMPATIBLE_PASSWORD);
			}

			int iLength = sNewPassword.Length;

			// Check minimum length
			if (iLength < GetConfigInt(CFG_PP_MIN_LENGTH, m_oCrypto)) {
				throw new DataVaultException(DataVaultException.PASSWORD_UNDER_MIN_LENGTH, STR_INCOMPATIBLE_PASSWORD);
			}

			char[] baPassword = sNewPassword.ToCharArray();

			bool bHasDigits = (GetConfigInt(CFG_PP_HAS_DIGITS, m_oCrypto) != 0);
			bool bHasUpper = (GetConfigInt(CFG_PP_HAS_UPPER, m_oCrypto) != 0);
			bool bHasLower = (GetConfigInt(CFG_PP_HAS_LOWER, m_oCrypto) != 0);
			bool bHasSpecial = (GetConfigInt(CFG_PP_HAS_SPECIAL, m_oCrypto) != 0);
			String uniqueChars = "";

			for (int i = 0; i < iLength; i++) {
				if (bHasDigits && Char.IsDigit(baPassword[i])) {
					bHasDigits = false;
				}
				if (bHasUpper && Char.IsUpper(baPassword[i])) {
					bHasUpper = false;
				}
				if (bHasLower && Char.IsLower(baPassword[i])) {
					bHasLower = false;
				}
				if (bHasSpecial && !Char.IsLetterOrDigit(baPassword[i])) {
					bHasSpecial = false;
				}

				// collect distinct characters
				if (-1 == uniqueChars.IndexOf(baPassword[i])) {
					uniqueChars += baPassword[i];
				}
			}

			// Check digits
			if (bHasDigits) {
				throw new DataVaultException(DataVaultException.PASSWORD_REQUIRES_DIGIT, STR_INCOMPATIBLE_PASSWORD);
			}
			// Check uppercase
			if (bHasUpper) {
				throw new DataVaultException(DataVaultException.PASSWORD_REQUIRES_UPPER, STR_INCOMPATIBLE_PASSWORD);
			}
			// Check lowercase
			if (bHasLower) {
				throw new DataVaultException(DataVaultException.PASSWORD_REQUIRES_LOWER, STR_INCOMPATIBLE_PASSWORD);
			}
			// Check special
			if (bHasSpecial) {
				throw new DataVaultException(DataVaultException.PASSWORD_REQUIRES_SPECIAL, STR_INCOMPATIBLE_PASSWORD);
			}
			// Check unique characters
			if (uniqueChars.Length < GetConfigInt(CFG_PP_MIN_UNIQUE_CHARS, m_oCrypto)) {
				throw new DataVaultException(DataVaultException.PASSWORD_UNDER_MIN_UNIQUE, STR_INCOMPATIBLE_PASSWORD);
			}
		}

		private bool IsExpired() {
			DateTime utcExpirationDate;

			try {
				utcExpirationDate = GetPasswordExpirationTime();
				if (DateTime.UtcNow.CompareTo(utcExpirationDate) < 0) {
					return false;
				}
			} catch (Exception) {
				return false;
			}
			// The existing password has expired, can't unlock vault.
			return true;
		}

		/// <summary>
		/// Sets the value of a named configuration name.
		/// </summary>
		/// <param name="sName">Name of the configuration value, e.g. CFG_VALIDATION.</param>
		/// <param name="sValue">Value of the configuration value.</param>
		/// <param name="oCrypto">The oCrypto object for encrypting the data.</param>
		protected void SetConfigString(string sName, string sValue, CryptoImpl oCrypto) {
			string sConfigName = CFG_NAME_ROOT + m_sDataVaultID + sName;
			if (sValue == null) {
				SetBytes(sConfigName, null, (int)DVDataType.String, oCrypto);
			} else {
				SetBytes(sConfigName, Encoding.UTF8.GetBytes(sValue), (int)DVDataType.String, oCrypto);
			}
		}

		/// <summary>
		/// Sets the value of a named configuration name.
		/// </summary>
		/// <param name="sName">Name of the configuration value, e.g. CFG_RETRY_LIMIT.</param>
		/// <param name="iValue">Value of the configuration value.</param>
		/// <param name="oCrypto">The oCrypto object for encrypting the data.</param>
		protected void SetConfigInt(string sName, int iValue, CryptoImpl oCrypto) {
			string sConfigName = CFG_NAME_ROOT + m_sDataVaultID + sName;
			SetBytes(sConfigName, BitConverter.GetBytes(iValue), (int)DVDataType.Binary, oCrypto);
		}

		/// <summary>
		/// Sets the unlock time to now.
		/// </summary>
		protected void SetUnlockTime() {
			string sConfigName = CFG_NAME_ROOT + m_sDataVaultID + CFG_UNLOCK_TIME;
			DateTime now = DateTime.UtcNow;
			SetBytes(sConfigName, BitConverter.GetBytes(now.Ticks), (int)DVDataType.Binary, m_oCrypto);
		}

		/// <summary>
		/// Sets the password expiration date.
		/// </summary>
		/// <param name="iDays">Days after the current date in which the password will expire. If 0, then
		/// there is no expiration of the password.</param>
		protected void SetPasswordExpirationTime(int iDays) {
			string sConfigName = CFG_NAME_ROOT + m_sDataVaultID + CFG_PP_EXPIRATION_TIME;
			if (iDays < 0) {
				iDays = 0;
			}
			if (iDays == 0) {
				try {
					// Instead of storing the "0" value, simply remove the existing expiration value.
					SetBytes(sConfigName, null, (int)DVDataType.Binary, m_oCrypto);
				} catch (DataVaultException oError) {
					if (oError.GetErrorCode() != DataVaultException.IO_READ_ERROR) {
						throw;
					}
					// Otherwise silently ignore ...
				}
			} else {
				DateTime newExpirationTime = DateTime.UtcNow;
				newExpirationTime = newExpirationTime.AddDays(iDays);

				SetBytes(sConfigName, BitConverter.GetBytes(newExpirationTime.Ticks), (int)DVDataType.Binary, m_oCrypto);
			}
		}


		/// <summary>
		/// Returns the string associated with the key "sName" in the DataVault.
		/// </summary>
		/// <param name="sName">The key of the string to retrieve.</param>
		/// <returns>
		/// The value associated with the key "sName", or <c>null</c> if the key is
		/// not found in the DataVault.</returns>
		public string GetString(string sName) {
			CheckLock();
			if (GetValueType(sName) == TYPE_BINARY) {
				String sError = string.Format("{0} ({1})", STR_TYPE_NOT_STRING, sName);
				throw new DataVaultException(DataVaultException.DATA_TYPE_ERROR, sError);
			}

			byte[] baValue = GetBinaryValue(sName);
			if (baValue == null) {
				return null;
			}

			try {
				String sValue = Encoding.UTF8.GetString(baValue, 0, baValue.Length);
				return sValue;
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_CONVERSION_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.CONVERSION_ERROR, sError);
			}
		}

		/// <summary>
		/// Returns the byte array (BLOB) associated with the key "sName" in the DataVault.
		/// </summary>
		/// <param name="sName">The name of the byte array to retrieve.</param>
		/// <returns>
		/// The value associated with the key "sName", or <c>null</c> if the key is
		/// not found in the DataVault.</returns>
		public Byte[] GetValue(string sName) {
			CheckLock();
			if (GetValueType(sName) == TYPE_STRING) {
				String sError = string.Format("{0} ({1})", STR_TYPE_NOT_BINARY, sName);
				throw new DataVaultException(DataVaultException.DATA_TYPE_ERROR, sError);
			}
			return GetBinaryValue(sName);
		}

		/// <summary>
		/// Returns the value associated with the key "sName" in the DataVault.
		/// </summary>
		/// <param name="sName">The name of the byte array to retrieve.</param>
		/// <returns>
		/// The value associated with the key "sName", or <c>null</c> if the key is
		/// not found in the DataVault.</returns>
		private Byte[] GetBinaryValue(string sName) {
			if (string.IsNullOrEmpty(sName)) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			LockMutex();

			Byte[] baValue = null;
			try {
				ValidateKey();
				baValue = GetBytes(sName, m_oCrypto);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_READ_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			} finally {
				UnlockMutex();
			}
			return baValue;
		}

		/// <summary>
		/// Returns the array of all value names and their respective types.
		/// </summary>
		/// <returns>
		/// An array of data names; empty if no names exist in the DataVault.</returns>
		public DVDataName[] GetDataNames() {
			LockMutex();

			try {
				CheckLock();
				ValidateKey();

				// Also be sure to remove config items.
				byte[] baEncRetryLimit = m_oRetryCrypto.Encrypt(Encoding.UTF8.GetBytes(CFG_NAME_ROOT + m_sDataVaultID + CFG_RETRY_LIMIT));
				string sEncRetryLimit = Convert.ToBase64String(baEncRetryLimit);
				byte[] baEncRetries = m_oRetryCrypto.Encrypt(Encoding.UTF8.GetBytes(CFG_NAME_ROOT + m_sDataVaultID + CFG_RETRIES));
				string sEncRetries = Convert.ToBase64String(baEncRetries);

				String[] baNames = m_oStorage.GetValueNames();
				ArrayList oNames = new ArrayList();

				byte[] baDecName = null;
				foreach (String sEncName in baNames) {
					try {
						if (sEncName == sEncRetryLimit || sEncName == sEncRetries) {
							continue;
						}
						byte[] baEncName = Convert.FromBase64String(sEncName);
						baDecName = m_oCrypto.Decrypt(baEncName);
						string sName = Encoding.UTF8.GetString(baDecName, 0, baDecName.Length);

						// Filter DataVault internal entries, essentially all entries with the CFG_NAME_ROOT prefix
						if (sName.StartsWith(CFG_NAME_ROOT)) {
							continue;
						}
						
						DVDataName o = new DVDataName();
						o.name = sName;
						switch (m_oStorage.GetType(sEncName)) {
						case TYPE_STRING:
							o.type = DVDataType.String;
							break;
						case TYPE_BINARY:
							o.type = DVDataType.Binary;
							break;
						default:
							o.type = DVDataType.Unknown;
							break;
						}
						oNames.Add(o);
					} catch (Exception) {
						// ignore
					}
				}

				return (DVDataName[])oNames.ToArray(typeof(DVDataName));
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_READ_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			} finally {
				UnlockMutex();
			}
		}

		private byte[] GetBytes(string sName, CryptoImpl oCrypto) {
			try {
				byte[] baEncName = oCrypto.Encrypt(Encoding.UTF8.GetBytes(sName));
				string sEncName = Convert.ToBase64String(baEncName);

				byte[] baEncValue = m_oStorage.GetValue(sEncName);
				return (baEncValue == null) ? null : oCrypto.Decrypt(baEncValue);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_READ_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			}
		}

		/// <summary>
		/// Returns the stored type of the value associated with the key "sName" in the DataVault.
		/// </summary>
		/// <param name="sName">The name of the value.</param>
		/// <returns>
		/// The stored type, or 0 if the key is not found in the DataVault.</returns>
		private int GetValueType(string sName) {
			if (string.IsNullOrEmpty(sName)) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}
			int type;

			try {
				byte[] baEncName = m_oCrypto.Encrypt(Encoding.UTF8.GetBytes(sName));
				string sEncName = Convert.ToBase64String(baEncName);
				type = m_oStorage.GetType(sEncName);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_READ_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			}

			return type;
		}

		/// <summary>
		/// Hands back a config value associated with "sName".
		/// </summary>
		/// <param name="sName">Name of the config option, e.g. CFG_LOCK_TIMEOUT.</param>
		/// <param name="oCrypto">The oCrypto object for decrypting the data.</param>
		/// <returns>
		/// The string value.
		/// </returns>
		protected string GetConfigString(string sName, CryptoImpl oCrypto) {
			try {
				string sConfigName = CFG_NAME_ROOT + m_sDataVaultID + sName;
				byte[] baBytes = GetBytes(sConfigName, oCrypto);

				return (baBytes == null) ? null : Encoding.UTF8.GetString(baBytes, 0, baBytes.Length);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_READ_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			}
		}

		/// <summary>
		/// Hands back an integer value associated with "sName".
		/// </summary>
		/// <param name="sName">Name of the config option, e.g. CFG_LOCK_TIMEOUT.</param>
		/// <param name="oCrypto">The oCrypto object for encrypting the data.</param>
		/// <returns>
		/// The value associated with the key "sName", or its default if the key is not found.
		/// </returns>
		private int GetConfigInt(string sName, CryptoImpl oCrypto) {
			string sConfigName = CFG_NAME_ROOT + m_sDataVaultID + sName;
			byte[] baBytes = GetBytes(sConfigName, oCrypto);
			if (baBytes == null) {
				switch (sName) {
				case CFG_RETRY_LIMIT:
					return DataVault.DEF_PP_RETRY_LIMIT;
				case CFG_LOCK_TIMEOUT:
					return DataVault.DEF_PP_LOCK_TIMEOUT;
				case CFG_PP_DEFAULT_PW_ALLOWED:
					return DataVault.DEF_PP_DEFAULT_PASSWORD_ALLOWED ? 1 : 0;
				case CFG_PP_MIN_LENGTH:
					return DataVault.DEF_PP_MIN_LENGTH;
				case CFG_PP_HAS_DIGITS:
					return DataVault.DEF_PP_HAS_DIGITS ? 1 : 0;
				case CFG_PP_HAS_UPPER:
					return DataVault.DEF_PP_HAS_UPPER ? 1 : 0;
				case CFG_PP_HAS_LOWER:
					return DataVault.DEF_PP_HAS_LOWER ? 1 : 0;
				case CFG_PP_HAS_SPECIAL:
					return DataVault.DEF_PP_HAS_SPECIAL ? 1 : 0;
				case CFG_PP_EXPIRATION_DAYS:
					return DataVault.DEF_PP_EXPIRATION_DAYS;
				case CFG_PP_MIN_UNIQUE_CHARS:
					return DataVault.DEF_PP_MIN_UNIQUE_CHARS;
				case CFG_VAULT_VERSION:
					return DEFAULT_VERSION;
				}
			}
			return (baBytes == null) ? 0 : BitConverter.ToInt32(baBytes, 0);
		}

		/// <summary>
		/// Returns the unlock time. The unlock time is the moment when the Unlock() method of this object
		/// was invoked to gain access to the on-disk resource.
		/// </summary>
		/// <returns>The unlock time.</returns>
		protected DateTime GetUnlockTime() {
			string sConfigName = CFG_NAME_ROOT + m_sDataVaultID + CFG_UNLOCK_TIME;
			byte[] baBytes = GetBytes(sConfigName, m_oCrypto);
			Int64 ticks = (baBytes == null) ? 0 : BitConverter.ToInt64(baBytes, 0);
			return new DateTime(ticks);
		}

		/// <summary>
		/// Returns the current password expiration time.
		/// </summary>
		/// <returns>The expiration time, or DateTime.MaxValue if none is stored.</returns>
		protected DateTime GetPasswordExpirationTime() {
			string sConfigName = CFG_NAME_ROOT + m_sDataVaultID + CFG_PP_EXPIRATION_TIME;
			byte[] baBytes = GetBytes(sConfigName, m_oCrypto);
			if (baBytes != null) {
				return new DateTime(BitConverter.ToInt64(baBytes, 0));
			}
			return DateTime.MaxValue;
		}

		/// <summary>
		/// Sets the number of seconds to hold the unlocked state after use.
		/// </summary>
		/// <param name="iPeriod">Seconds. A value of zero is “infinite”, indicating the
		/// vault is never re-locked.</param>
		public void SetLockTimeout(int iPeriod) {
			if (iPeriod < 0) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			LockMutex();

			try {
				CheckLock();
				ValidateKey();
				SetConfigInt(CFG_LOCK_TIMEOUT, iPeriod, m_oCrypto);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_WRITE_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_WRITE_ERROR, sError);
			} finally {
				UnlockMutex();
			}
		}

		/// <summary>
		/// Returns the amount of time to remain unlocked.
		/// </summary>
		/// <returns>The time in seconds to keep the vault unlocked.</returns>
		public int GetLockTimeout() {
			LockMutex();
			int iLockTimeout = 0;

			try {
				CheckLock();
				ValidateKey();
				iLockTimeout = GetConfigInt(CFG_LOCK_TIMEOUT, m_oCrypto);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_READ_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			} finally {
				UnlockMutex();
			}
			return iLockTimeout;
		}

		/// <summary>
		/// Resets the unlock timeout value to the current time.
		/// </summary>
		public void ResetTimeout() {
			LockMutex();

			try {
				CheckLock();
				ValidateKey();
				SetUnlockTime();
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_WRITE_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_WRITE_ERROR, sError);
			} finally {
				UnlockMutex();
			}
		}

		/// <summary>
		/// Sets the number of retries to allow before self-destructing the DataVault. A value of
		/// zero (0) means “infinite,” i.e. the DataVault will never self-destruct.
		/// Once the retry limit has been exceeded, the DataVault is deleted.
		/// </summary>
		/// <param name="iLimit">Number of retries to allow before self-destructing.
		/// A value of zero (0) means “infinite”.</param>
		public void SetRetryLimit(int iLimit) {
			if (iLimit < 0) {
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			LockMutex();

			try {
				CheckLock();
				ValidateKey();
				SetConfigInt(CFG_RETRY_LIMIT, iLimit, m_oRetryCrypto);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_WRITE_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_WRITE_ERROR, sError);
			} finally {
				UnlockMutex();
			}
		}

		/// <summary>
		/// Returns the retry limit value.
		/// </summary>
		/// <returns>The number of retries allowed before self-desctruction.</returns>
		public int GetRetryLimit() {
			LockMutex();
			int iValue = 0;

			try {
				CheckLock();
				ValidateKey();
				iValue = GetConfigInt(CFG_RETRY_LIMIT, m_oRetryCrypto);
			} catch (DataVaultException) {
				throw;
			} catch (Exception e) {
				String sError = string.Format("{0} ({1})", STR_IO_READ_ERROR, e.Message);
				throw new DataVaultException(DataVaultException.IO_READ_ERROR, sError);
			} finally {
				UnlockMutex();
			}
			return iValue;
		}

		/// <summary>
		/// Sets the password policy for this DataVault. The provided policy will replace any existing
		/// policy, changing or clearing any of the following values. The vault is locked afterwards.
		/// </summary>
		/// <param name="oPolicy">The policy object.</param>
		public void SetPasswordPolicy(PasswordPolicy oPolicy) {
			if (oPolicy == null) {
				oPolicy = new PasswordPolicy();
			}
			if (oPolicy.expirationDays < 0 || oPolicy.lockTimeout < 0 || oPolicy.minUniqueChars < 0 ||
				oPolicy.minimumLength < 0 || oPolicy.retryLimit < 0)
			{
				throw new DataVaultException(DataVaultException.INVALID_ARG, STR_INVALID_ARG);
			}

			try {
				CheckLock();
				ValidateKey();

				DateTime oldExpDate = GetPasswordExpirationTime();

				SetConfigInt(CFG_RETRY_LIMIT, oPolicy.retryLimit, m_oRetryCrypto);
				SetConfigInt(CFG_PP_DEFAULT_PW_ALLOWED, oPolicy.defaultPasswordAllowed ? 1 : 0, m_oCrypto);
				SetConfigInt(CFG_PP_EXPIRATION_DAYS, oPolicy.expirationDays, m_oCrypto);
				SetConfigInt(CFG_PP_HAS_DIGITS, oPolicy.hasDigits ? 1 : 0, m_oCrypto);
				SetConfigInt(CFG_PP_HAS_LOWER, oPolicy.hasLower ? 1 : 0, m_oCrypto);
				SetConfigInt(CFG_PP_HAS_SPECIAL, oPolicy.hasSpecial ? 1 : 0, m_oCrypto);
				SetConfigInt(CFG_PP_HAS_UPPER, oPolicy.hasUpper ? 1 : 0, m_oCrypto);
				SetConfigInt(CFG_LOCK_TIMEOUT, oPolicy.lockTimeout, m_oCrypto);
				SetConfigInt(CFG_PP_MIN_LENGTH, oPolicy.minimumLength, m_oCrypto);
				SetConfigInt(CFG_PP_MIN_UNIQUE_CHARS, oPolicy.minUniqueChars, m_oCrypto);

				// Set expiration time only if:
				//  A) There is no current expiration time.
				//  B) There is no new expiration time.
				//  C) The new expiration time is earlier than the old one.
				//
				// No exceptions for not setting the expiration time are needed as GetPasswordExpirationTime
				// returns MaxValue if there is no expiration time stored...
				if (oldExpDate.Ticks == 0 || oPolicy.expirationDays == 0) {
					SetPasswordExpirationTime(oPolicy.expirationDays);
				} else {
					DateTime newExpDate = DateTime.UtcNow;
					newExpDate = newExpDate.AddDays(oPolicy.expirationDays);
					if (oldExpDate.CompareTo(newExpDate) > 0) {
						SetPasswordExpirationTime(oPolicy.expirationDays);
					}
				}
			} catch (Exception) {
				throw;
			} finally {
				Lock();
			}
		}

		/// <summary>
		/// Gets the password policy for this DataVault.
		/// </summary>
		/// <returns>An object containing the current password policy</returns>
		public PasswordPolicy GetPasswordPolicy() {
			CheckLock();
			ValidateKey();

			PasswordPolicy oPolicy = new PasswordPolicy();
			
			oPolicy.defaultPasswordAllowed = (GetConfigInt(CFG_PP_DEFAULT_PW_ALLOWED, m_oCrypto) == 1);
			oPolicy.minimumLength = GetConfigInt(CFG_PP_MIN_LENGTH, m_oCrypto);
			oPolicy.hasUpper = (GetConfigInt(CFG_PP_HAS_UPPER, m_oCrypto) == 1);
			oPolicy.hasLower = (GetConfigInt(CFG_PP_HAS_LOWER, m_oCrypto) == 1);
			oPolicy.hasDigits = (GetConfigInt(CFG_PP_HAS_DIGITS, m_oCrypto) == 1);
			oPolicy.hasSpecial = (GetConfigInt(CFG_PP_HAS_SPECIAL, m_oCrypto) == 1);
			oPolicy.minUniqueChars = GetConfigInt(CFG_PP_MIN_UNIQUE_CHARS, m_oCrypto);
			oPolicy.lockTimeout = GetConfigInt(CFG_LOCK_TIMEOUT, m_oCrypto);
			oPolicy.expirationDays = GetConfigInt(CFG_PP_EXPIRATION_DAYS, m_oCrypto);
			oPolicy.retryLimit = GetConfigInt(CFG_RETRY_LIMIT, m_oRetryCrypto);
			return oPolicy;
		}

		/// <summary>
		/// Verifies that the vault is unlocked, exists and has not exceeded its lock timeout;
		/// re-locks the vault on timeout.
		/// </summary>
		private void CheckLock() {
			if (m_oCrypto == null) {
				throw new DataVaultException(DataVaultException.LOCKED, STR_LOCKED);
			}

			if (!m_oStorage.Exists()) {
				throw new DataVaultException(DataVaultException.DOES_NOT_EXIST, STR_DOES_NOT_EXIST);
			}

			int iTimeout = GetConfigInt(CFG_LOCK_TIMEOUT, m_oCrypto);

			// Check for timeout: Current time > unlock time + timeout or current time < unlock time
			if (iTimeout > 0) {
				DateTime timeNow = DateTime.UtcNow;
				DateTime timeUnlock = GetUnlockTime();
				DateTime timeTimeout = timeUnlock.AddSeconds(iTimeout);

				if (timeNow.CompareTo(timeTimeout) > 0 || timeNow.CompareTo(timeUnlock) < 0) {
					Lock();
					throw new DataVaultException(DataVaultException.LOCKED, STR_LOCKED);
				}
			}
		}

		private void ValidateKey() {
			if (!IsValidKey()) {
				throw new DataVaultException(DataVaultException.INVALID_PASSWORD, STR_INVALID_PASSWORD);
			}
		}

		/// <summary>
		/// Checks the current key against the verification value stored in the vault itself.
		/// </summary>
		/// <returns>True if the key is valid (and vault is unlocked), false if it is invalid (and the vault is
		/// subsequently locked).</returns>
		private bool IsValidKey() {
			if (m_oCrypto != null) {
				try {
					string sConfigValue = GetConfigString(CFG_VALIDATION, m_oCrypto);
					if (sConfigValue.CompareTo(CFG_VALIDATION) == 0) {
						return true;
					}
				} catch (Exception) {
					//ignore
				}
			}
			Lock();
			return false;
		}

        private void LockMutex()
        {
            if (m_ipMutexHandle == IntPtr.Zero)
            {
                try
                {
                    IntPtr ipNullPtr = IntPtr.Zero;
                    m_ipMutexHandle = CreateMutex(ipNullPtr, false, DATAVAULT_NAMED_MUTEX);
                    if (m_ipMutexHandle == IntPtr.Zero)
                    {
                        int iLastError = Marshal.GetLastWin32Error();
                        // the mutex handle could not be obtained, so continue without it
                        return;
                    }
                }
                catch (Exception)
                {
                    throw new DataVaultException(DataVaultException.IO_WRITE_ERROR, STR_IO_WRITE_ERROR);
                }
            }
            UInt32 uiWaitResult = WaitForSingleObject(m_ipMutexHandle, INFINITE);

        }

        private void UnlockMutex()
        {
            if (m_ipMutexHandle != IntPtr.Zero)
            {
                ReleaseMutex(m_ipMutexHandle);
            }
        }
		private static RegistryKey s_keyBase = Registry.CurrentUser;
		/// <summary>
		/// An object store.
		/// </summary>
		private static Dictionary<string, DataVault> s_oDataVaults = new Dictionary<string, DataVault>();
	}
}
