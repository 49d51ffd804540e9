/*
 * Wraps the Windows CryptoAPI in Advapi32.dll to turn a text key into an RC4 key handle and to
 * encrypt or decrypt byte arrays with that handle. GenerateKey gets a provider context through
 * GetCryptProvider, hashes the UTF-8 bytes of the key with SHA and derives the key from that hash.
 * The caller passes the returned handle to Encrypt and Decrypt, and finally to DestroyKey. The
 * provider handle is cached in a static field and reused for every later key.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace com.sybase.afx.db
{
	/// <summary>
	/// Summary description for SQLiteWinEncryptUtil.
	/// </summary>
	public abstract class SQLiteWinEncryptUtil
	{
		#region Constants
		private const string MS_ENHANCED_PROV	      = "Microsoft Enhanced Cryptographic Provider v1.0";

		private const string MS_DEF_RSA_SIG_PROV      = "Microsoft RSA Signature Cryptographic Provider";

		private const uint   PROV_RSA_FULL	      = 1;

		private const uint   ALG_CLASS_HASH		  = (4<<13);

		private const uint   ALG_TYPE_ANY             = (0);

		private const uint   ALG_CLASS_DATA_ENCRYPT       = (3<<13);

		private const uint   ALG_TYPE_STREAM	      = (4<<9);
 
		private const uint   ALG_SID_RC4		  = 1;

		private const uint   ALG_SID_SHA		  = 4;

		/// <summary>
		/// Combines class, type and id bits: (3&lt;&lt;13)|(4&lt;&lt;9)|1 = 0x6000|0x800|1 =
		/// 0x6801.
		/// </summary>
		private const uint   CALG_RC4                 = (ALG_CLASS_DATA_ENCRYPT|ALG_TYPE_STREAM|ALG_SID_RC4);

		/// <summary>
		/// Computes (4&lt;&lt;13)|0|4, which gives 0x8004.
		/// </summary>
		private const uint   CALG_SHA		      = (ALG_CLASS_HASH |ALG_TYPE_ANY|ALG_SID_SHA);

		private const uint   CALG_SHA1                = CALG_SHA;

		/// <summary>
		/// Combined with a null container name, this flag asks for a context with no persisted key
		/// container, which is enough for hashing and session keys.
		/// </summary>
		private const uint   CRYPT_VERIFYCONTEXT      = unchecked((uint)0xF0000000 );
		#endregion

		[DllImport("Advapi32.dll")]
		static extern bool CryptAcquireContext(ref System.IntPtr phProv,
			string pszContainer, 
			string pszProvider, 
			uint dwProvType, 
			uint dwFlags );

		[DllImport("Advapi32.dll")]
		static extern bool CryptEncrypt(System.IntPtr hKey,
			System.IntPtr hHash,
			bool Final,
			uint dwFlags,
			byte[] pbData,
			ref uint pdwDataLen,
			uint dwBufLen);

		[DllImport("Advapi32.dll")]
		static extern bool CryptDecrypt(System.IntPtr hKey,
			System.IntPtr hHash,
			bool Final,
			uint dwFlags,
			byte[] pbData,
			ref uint pdwDataLen);

		[DllImport("Advapi32.dll")]
		static extern bool CryptCreateHash(System.IntPtr hProv,
			uint Algid,
			System.IntPtr hKey,
			uint dwFlags,
			ref System.IntPtr phHash);

		[DllImport("Advapi32.dll")]
		static extern bool CryptDestroyHash(System.IntPtr hHash);

		[DllImport("Advapi32.dll")]
		static extern bool CryptHashData(System.IntPtr hHash,
			byte[] pbData,
			uint dwDataLen,
			uint dwFlags);
		
		[DllImport("Advapi32.dll")]
		static extern bool CryptDeriveKey(System.IntPtr hProv,
			uint Algid,
			System.IntPtr hBaseData,
			uint dwFlags,
			ref System.IntPtr phKey);
		
		[DllImport("Advapi32.dll")]
		static extern bool CryptDestroyKey(System.IntPtr hKey);

		[DllImport("Advapi32.dll")]
		static extern bool CryptReleaseContext(System.IntPtr hProv,
			uint dwFlags);

		/// <summary>
		/// Holds the provider context shared by all keys; it stays zero until the first successful
		/// acquisition.
		/// </summary>
		static IntPtr _hProv = IntPtr.Zero;

		/// <summary>
		/// Returns IntPtr.Zero when no provider context or hash object can be obtained. The hash
		/// only feeds key derivation and is destroyed right after it, so the derived key handle is
		/// all the caller keeps, and the caller releases it with DestroyKey.
		/// </summary>
		public static IntPtr GenerateKey( String key )
		{
			IntPtr enKey = IntPtr.Zero;
			IntPtr hHash = IntPtr.Zero;
			IntPtr hProv = GetCryptProvider();

			if( hProv == IntPtr.Zero )
			{
			return enKey;
			}

			byte[] data_Source = System.Text.Encoding.UTF8.GetBytes(key);
			if(CryptCreateHash( hProv, CALG_SHA, IntPtr.Zero, 0, ref hHash ) == true)
			{
			if(CryptHashData(hHash, data_Source, (uint)data_Source.Length, 0)== true)
			{
			CryptDeriveKey( hProv, CALG_RC4, hHash,0, ref enKey);
			}
			CryptDestroyHash(hHash);
			}
			return enKey;
		}

		public static void DestroyKey( IntPtr enKey )
		{
			CryptDestroyKey(enKey);
		}

		/// <summary>
		/// Copies the first length bytes into a buffer of exactly that size, so data itself is left
		/// untouched and length must not exceed data.Length. The API updates len to the output size
		/// and the result is trimmed to it; RC4 is a stream cipher, so 16 input bytes give a len of
		/// 16. Returns null for null data or when the call fails.
		/// </summary>
		public static Byte[] Encrypt( IntPtr enKey, Byte[] data, int length )
		{
			if( data == null )
			{
			return null;
			}

			Byte[] data_En = null; //RC4 data buffer
			uint   len;
			data_En = new Byte[length];
			System.Buffer.BlockCopy(data,0,data_En,0,length);
			len	= (uint)length;
			uint   bufLen = (uint)data_En.Length;

			if( CryptEncrypt( enKey, IntPtr.Zero, true, 0, data_En , ref len , bufLen ) == false )
			{
			return null;
			}

			Byte[] data_output = new Byte[(int)len];
			System.Buffer.BlockCopy(data_En,0,data_output,0,(int)len);

			return data_output; // return data
		}

		/// <summary>
		/// Mirrors Encrypt: it decrypts a private copy in place, then returns only the first len
		/// bytes the API reports. Returns null for null data or when the call fails.
		/// </summary>
		public static Byte[] Decrypt( IntPtr enKey, Byte[] data, int length  )
		{
			if( data == null )
			{
			return null;
			}

			Byte[] data_copy = new Byte[length];
			System.Buffer.BlockCopy(data,0,data_copy,0,length);
			uint   len;

			len = (uint)length;			

			if( CryptDecrypt( enKey, IntPtr.Zero, true, 0, data_copy , ref len ) == false )
			{
			return null;
			}
			Byte[] data_output = new Byte[(int)len];
			System.Buffer.BlockCopy(data_copy,0,data_output,0,(int)len);
			return data_output; //return decrypt data
		}
		
		/// <summary>
		/// Acquires the context lazily on first use and stores it in _hProv. If acquisition fails
		/// the field stays zero, so the next call tries again.
		/// </summary>
		private static IntPtr GetCryptProvider()
		{
			if( _hProv == IntPtr.Zero )
			{
			//initialized CSP
			if( CryptAcquireContext( ref _hProv, null, MS_ENHANCED_PROV,PROV_RSA_FULL, CRYPT_VERIFYCONTEXT) == false )
			{
			return IntPtr.Zero;
			}

			}
			return _hProv;
		}
	}
}
