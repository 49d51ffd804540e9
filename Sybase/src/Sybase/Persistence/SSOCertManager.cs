/*
 * Reads, exports and imports X.509 certificates in the current user's "MY" system store through
 * the CryptoAPI functions declared here. It also packs a certificate and a signature over it into
 * a small DER blob. The store methods open the store, walk it with CertEnumCertificatesInStore and
 * turn each context into a CertInfo via getCertInfo. An sCertID returned by
 * listAvailableCertificatesFromStore is therefore the key that importCertBlobFromStoreEx,
 * deleteCertFromStore and createPfxWithPrivateKey match on. importCertBlobFromStoreEx signs the
 * encoded certificate with its own private key through signBytes, then wraps certificate,
 * signature and a format number with makeCertBlob and getAsn1LengthBytes. Store work other than
 * importPfxIntoSystemStore runs under one shared static lock, and the file-based entry points only
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace Sybase.Persistence
{
    /// <summary>
    /// Every method declared directly on this class is static, and native failures surface as
    /// SSOCertManagerException carrying an error code constant such as E_CERT_MANAGER_ERROR.
    /// </summary>
    public class SSOCertManager
    {
        /// <summary>
        /// The listing, blob, delete and PFX-export methods take this lock so only one thread at a
        /// time opens and walks the store; importPfxIntoSystemStore does not take it.
        /// </summary>
        protected static Object s_oLock = new Object();

        /// <summary>
        /// Managed snapshot of one certificate's names and validity, filled by getCertInfo from a
        /// native context; it holds no native handle, so it stays usable after the store is closed.
        /// </summary>
        public class CertInfo
        {
            /// <summary>
            /// Full subject and issuer in X.500 string form from CertNameToStr;
            /// listAvailableCertificatesFromStore upper-cases these for its filters.
            /// </summary>
            public string sSubject;
            public string sIssuer;
            /// <summary>
            /// Validity bounds converted from the native FILETIME values with
            /// DateTime.FromFileTime, which yields local time.
            /// </summary>
            public DateTime dtNotBefore;
            public DateTime dtNotAfter;
            /// <summary>
            /// Decimal string of a hash over issuer, subject and the two raw FILETIME values; the
            /// ID-based methods compare it with Equals, and certificates equal in all four values
            /// share it.
            /// </summary>
            public string sCertID;
            /// <summary>
            /// Friendly name read with CERT_NAME_FRIENDLY_DISPLAY_TYPE; importPfxIntoSystemStore
            /// puts it into its add-failure message.
            /// </summary>
            public string sDisplayName;
            /// <summary>
            /// Simple display names of subject and issuer, both read with
            /// CERT_NAME_SIMPLE_DISPLAY_TYPE; the issuer one also uses CERT_NAME_ISSUER_FLAG.
            /// </summary>
            public string sSubjectCN;
            public string sIssuerCN;
            public override string ToString()
            {
                return sDisplayName;
            }
        }

        /// <summary>
        /// Result of importCertBlobFromStoreEx: the DER blob built by makeCertBlob, plus the
        /// certificate object created from the same store context.
        /// </summary>
        public class CertBlobInfo
        {
            public byte[] CertBlobValue;
            public X509Certificate2 CertificateValue;
        }

        /// <summary>
        /// Format number that makeCertBlob writes as the trailing INTEGER of the blob.
        /// </summary>
        protected const int SSO_CERT_FORMAT_1 = 1;
        /// <summary>
        /// Character capacity of the single StringBuilder that getCertInfo reuses for every name
        /// query; it is passed as the cch argument.
        /// </summary>
        internal const int MAX_STRING = 1024;

        // The DLL functions we need for reading the private store on Windows:
        #region dll_imports

        [DllImport("crypt32.DLL", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr CertOpenStore([In]IntPtr lpszStoreProvider,
                                                     [In]uint dwEncodingType,
                                                     [In]IntPtr hCryptProv,
                                                     [In]uint dwFlags,
                                                     [In]byte[] pvPara);

        /// <summary>
        /// Passing IntPtr.Zero starts a walk, and passing the current context returns the next one
        /// and releases the current one. The loops here stop when IntPtr.Zero comes back at the end
        /// of the store.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr CertEnumCertificatesInStore([In]IntPtr hCertStore, [In]IntPtr pPrevCertContext);

        [DllImport("crypt32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CertCloseStore([In]IntPtr hCertStore,[In]int iFlags);

        /// <summary>
        /// Called twice per export. The first call has pbData zero so that cbData receives the
        /// needed size; the second has a buffer of that size and writes the PFX.
        /// </summary>
        [DllImport("crypt32.DLL", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool PFXExportCertStoreEx([In] IntPtr hCertStore,
                                                          [In, Out] ref CRYPTOAPI_BLOB pPfx,
                                                          [In]StringBuilder szPassword,
                                                          [In] IntPtr pReserved,
                                                          [In] uint dwFlags);

        /// <summary>
        /// Loads a PFX blob into a new temporary memory store; callers close its handle in their
        /// finally blocks.
        /// </summary>
        [DllImport("crypt32.DLL", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr PFXImportCertStore([In] ref CRYPTOAPI_BLOB pPfx,
                                                          [In]StringBuilder szPassword,
                                                          [In] uint dwFlags);

        [DllImport("crypt32.DLL", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CertDeleteCertificateFromStore([In] IntPtr pCertContext);

        /// <summary>
        /// Used with CERT_STORE_ADD_REPLACE_EXISTING, so adding a certificate already in the target
        /// store overwrites it instead of failing.
        /// </summary>
        [DllImport("crypt32.DLL", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CertAddCertificateContextToStore([In] IntPtr hCertStore,
                                                                      [In] IntPtr pCertContext,
                                                                      [In] uint dwAddDisposition,
                                                                      [In] IntPtr ppStoreContext);

        /// <summary>
        /// Writes at most cch characters into the StringBuilder; getCertInfo throws when the
        /// returned count is zero.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern UInt32 CertGetNameString([In]IntPtr hCertContext,
                                                         [In]UInt32 uiType,
                                                         [In]UInt32 uiFlags,
                                                         [In]IntPtr pTypeParameter,
                                                         [In, Out]StringBuilder str,
                                                         [In]UInt32 cch);

        /// <summary>
        /// Turns an encoded name blob taken from CERT_INFO into text; with CERT_X500_NAME_STR the
        /// result is the comma-separated X.500 form.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern UInt32 CertNameToStr([In]UInt32 dwCertEncodingType,
                                                     [In]ref CRYPTOAPI_BLOB pName,
                                                     [In]UInt32 dwStrType,
                                                     [In, Out]StringBuilder str,
                                                     [In]UInt32 cch);

        /// <summary>
        /// Returns a provider handle and the key spec holding the certificate's private key.
        /// pfCallerFreeProv tells whether the caller must release the provider with
        /// CryptReleaseContext.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CryptAcquireCertificatePrivateKey([In]IntPtr pCert,
                                                                       [In]uint uiFlags,
                                                                       [In]IntPtr pvReserved,
                                                                       [In,Out] ref IntPtr phCryptProv,
                                                                       [In,Out] ref uint pdwKeySpec,
                                                                       [In,Out] ref Boolean pfCallerFreeProv);

        [DllImport("crypt32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CryptSignCertificate([In]IntPtr hCryptProv,
                                                          [In]uint dwKeySpec,
                                                          [In]uint dwCertEncodingType,
                                                          [In]IntPtr pbEncodedToBeSigned,
                                                          [In]uint cbEncodedToBeSigned,
                                                          [In]IntPtr pSignatureAlgorithm,
                                                          [In]IntPtr pvHashAuxInfo,
                                                          [In,Out]ref IntPtr pbSignature,
                                                          [In,Out]ref UInt32 pcbSignature);

        /// <summary>
        /// Creates a hash object on the private key's provider; signBytes uses it with CALG_SHA1.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CryptCreateHash([In]IntPtr hProv,
                                                     [In]int iAlgId,
                                                     [In]IntPtr hKey,
                                                     [In]int dwFlags,
                                                     [In,Out]ref IntPtr phHash);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CryptHashData([In]IntPtr hHash,
                                                   [In]IntPtr pbData,
                                                   [In]int dwDataLen,
                                                   [In]int dwFlags);

        /// <summary>
        /// With a null buffer this reports the required signature size in dwSigLen, and signBytes
        /// calls it that way first.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CryptSignHash([In]IntPtr hHash,
                                                   [In]int dwKeySpec,
                                                   [In]String sDescription,
                                                   int dwFlags,
                                                   [In]byte[] pbSignature,
                                                   [In,Out] ref int dwSigLen);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool CryptReleaseContext(IntPtr hProv, int dwFlags);
        #endregion

        protected const int PROV_RSA_FULL = 1; //PROV_RSA_FULL (value = 1)
        /// <summary>
        /// Name types for CertGetNameString: 4 gives the simple display name and 5 the friendly
        /// name.
        /// </summary>
        protected const int CERT_NAME_SIMPLE_DISPLAY_TYPE = 4;
        protected const int CERT_NAME_FRIENDLY_DISPLAY_TYPE = 5;
        /// <summary>
        /// Key spec used by the three-argument signBytes; importCertBlobFromStoreEx passes the spec
        /// reported by CryptAcquireCertificatePrivateKey instead.
        /// </summary>
        protected const uint AT_KEYEXCHANGE = 1; //The key exchange key pair.
        protected const int AT_SIGNATURE = 2; //The digital signature key pair.
        protected const int CERT_NAME_ISSUER_FLAG = 1;  // certificate issuer is retrieved
        protected const uint X509_ASN_ENCODING = 0x00000001;      // "X.509 ASN.1 encoding" option to several functions
        /// <summary>
        /// Same value as the literal flag 1 passed to CryptSignHash in signBytes, which leaves the
        /// hash OID out of the RSA signature.
        /// </summary>
        protected const int CRYPT_NOHASHOID = 0x00000001;

        /// <summary>
        /// CryptSignHash error for a buffer that is too small; signBytes accepts it on its size
        /// query.
        /// </summary>
        protected const int NTE_BAD_LEN = unchecked((int)0x80093004);
        public const int NTE_BAD_KEYSET = unchecked((int)0x80090016);

        protected const uint CERT_X500_NAME_STR = 3;
        /// <summary>
        /// Flags for PFXExportCertStoreEx. EXPORT_PRIVATE_KEYS includes the keys,
        /// REPORT_NO_PRIVATE_KEY makes the export fail when a certificate has no private key, and
        /// PKCS12_INCLUDE_EXTENDED_PROPERTIES carries extended properties into the PFX.
        /// </summary>
        private const uint REPORT_NO_PRIVATE_KEY = 0x0001;
        private const uint REPORT_NOT_ABLE_TO_EXPORT_PRIVATE_KEY = 0x0002;
        private const uint EXPORT_PRIVATE_KEYS = 0x0004;
        private const uint PKCS12_INCLUDE_EXTENDED_PROPERTIES = 0x0010;
        protected const int CERT_STORE_NO_CRYPT_RELEASE_FLAG = 0x00000001;
        /// <summary>
        /// Combined with CERT_STORE_PROV_SYSTEM, this opens a system store of the current user
        /// named by the Unicode bytes of CERT_STORE_NAME.
        /// </summary>
        protected const int CERT_SYSTEM_STORE_CURRENT_USER = 0x00010000;
        protected const int CERT_STORE_PROV_SYSTEM = 10;

        /// <summary>
        /// Import flag that marks private keys from a PFX as exportable. createPfxWithPrivateKey
        /// always sets it on its temporary store so the key can be exported a second time.
        /// </summary>
        private const uint CRYPT_EXPORTABLE = 0x00000001;
        private const uint CERT_STORE_ADD_REPLACE_EXISTING = 3;

        /// <summary>
        /// Error codes that createPfxWithPrivateKey reports as an inability to export the private
        /// key.
        /// </summary>
        private const uint CRYPT_E_NOT_FOUND = unchecked((uint)0x80092004);
        private const uint NTE_NO_KEY = unchecked((uint)0x8009000D);
        private const uint NTE_BAD_KEY_STATE = unchecked((uint)0x8009000B);

        /// <summary>
        /// Mirrors the native length-plus-pointer blob; the memory it points to belongs to whoever
        /// allocated it, such as AllocHGlobal in the PFX methods.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        internal struct CRYPTOAPI_BLOB
        {
            public Int32 cbData;
            public IntPtr pbData;
        }

        internal struct CRYPT_BIT_BLOB
        {
            public Int32 cbData;
            public IntPtr pbData;
            public Int32 cUnusedBits;
        }

        internal struct PCERT_EXTENSION
        {
            public IntPtr pszObjId;
            public Boolean fCritical;
            public CRYPTOAPI_BLOB Value;
        }

        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        internal struct CRYPT_ALGORITHM_IDENTIFIER
        {
            public IntPtr pszObjId;
            public CRYPTOAPI_BLOB Parameters;
        }

        internal struct CERT_PUBLIC_KEY_INFO
        {
            public CRYPT_ALGORITHM_IDENTIFIER Algorithm;
            public CRYPTOAPI_BLOB PublicKey;
        }

        protected const int ALG_CLASS_HASH = 32768;// (4 << 13)
        protected const int ALG_TYPE_ANY = 0;
        protected const int ALG_SID_SHA1 = 4;
        /// <summary>
        /// SHA-1 algorithm ID: 32768 | 0 | 4 = 32772, or 0x8004.
        /// </summary>
        protected const int CALG_SHA1 = (ALG_CLASS_HASH | ALG_TYPE_ANY | ALG_SID_SHA1);
        protected const string szOID_RSA_SHA1RSA = "1.2.840.113549.1.1.5";

        /// <summary>
        /// Name of the current user's personal certificate store, which every store method here
        /// opens.
        /// </summary>
        protected const string CERT_STORE_NAME = "MY";

        /// <summary>
        /// Sequential copy of the native certificate info; getCertInfo reads only Issuer, Subject,
        /// NotBefore and NotAfter from it.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        internal struct CERT_INFO
        {
            public Int32 dwVersion;
            public CRYPTOAPI_BLOB SerialNumber;
            public CRYPT_ALGORITHM_IDENTIFIER SignatureAlgorithm;
            public CRYPTOAPI_BLOB Issuer;
            /// <summary>
            /// FILETIME values held as 64-bit integers; they are converted with
            /// DateTime.FromFileTime and also folded into the certificate ID.
            /// </summary>
            public Int64 NotBefore;
            public Int64 NotAfter;
            public CRYPTOAPI_BLOB Subject;
            public CERT_PUBLIC_KEY_INFO SubjectPublicKeyInfo;
            public CRYPTOAPI_BLOB IssuerUniqueId;
            public CRYPTOAPI_BLOB SubjectUniqueId;
            public Int32 cExtension;
            public PCERT_EXTENSION rgExtension;
        }

        /// <summary>
        /// Native certificate context header. pbCertEncoded and cbCertEncoded give the DER
        /// certificate that importCertBlobFromStoreEx signs and copies, and pCertInfo leads to
        /// CERT_INFO.
        /// </summary>
        internal struct CERT_CONTEXT
        {
            public UInt32 dwCertEncodingType;
            public IntPtr pbCertEncoded;
            public Int32 cbCertEncoded;
            public IntPtr pCertInfo;
            public IntPtr hCertStore;
        }

        /// <summary>
        /// platform-independent stub for calling from portable code
        /// </summary>
        public static List<CertInfo> listAvailableCertificatesFromFileSystem(string sFolder, string sFileExtension) 
        {
            // Throws on every call, so on this platform callers must use the store-based methods
            // instead.
            throw new SSOCertManagerException("File-sourced certificates not supported on this platform", 
                SSOCertManagerException.E_CERT_MANAGER_ERROR );
        }

        /// <summary>
        /// platform-independent stub for calling from portable code
        /// </summary>
        public static CertInfo getCertInfoFromFile(string sFullPath, string sPassword)
        {
            // Throws on every call; getCertInfo reads store contexts, not files.
            throw new SSOCertManagerException("File-sourced certificates not supported on this platform", 
                SSOCertManagerException.E_CERT_MANAGER_ERROR );
        }


        /// <summary>
        /// platform-independent stub for calling from portable code
        /// </summary>
        public static byte[] importCertBlobFromFile(string sFullFilePath, string sPassword)
        {
            // Throws on every call; importCertBlobFromStore is the working counterpart.
            throw new SSOCertManagerException("File-sourced certificates not supported on this platform", 
                SSOCertManagerException.E_CERT_MANAGER_ERROR);
        }


        /// <summary>
        /// platform-independent stub for calling from portable code
        /// </summary>
        public static CertBlobInfo importCertBlobFromFileEx(string sFullFilePath, string sPassword)
        {
            // Throws on every call; importCertBlobFromStoreEx is the working counterpart.
            throw new SSOCertManagerException("File-sourced certificates not supported on this platform", 
                SSOCertManagerException.E_CERT_MANAGER_ERROR);
        }

        /// <summary>
        /// Works in Windows-only environments
        /// </summary>
        public static List<CertInfo> listAvailableCertificatesFromStore(string sFilterSubject, string sFilterIssuer)
        {
            lock (s_oLock)
            {
                // Stays empty when the store holds no certificates or none of them passes the
                // filters.
                List<CertInfo> oCertsList = new List<CertInfo>();
                IntPtr hCertStore = IntPtr.Zero;
                try
                {
                    // The byte array carries the store name "MY" as UTF-16, as the system store
                    // provider expects with this call.
                    hCertStore = CertOpenStore((System.IntPtr)CERT_STORE_PROV_SYSTEM, 0, IntPtr.Zero, CERT_SYSTEM_STORE_CURRENT_USER,
                        Encoding.Unicode.GetBytes(CERT_STORE_NAME));
                
                    if (hCertStore == IntPtr.Zero)
                    {
                        throw new SSOCertManagerException("Open store failed.", SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }
                    
                    IntPtr pCertContext = CertEnumCertificatesInStore(hCertStore, IntPtr.Zero);
                    while (pCertContext != IntPtr.Zero)
                    {
                        CertInfo ci = null;
                        try
                        {
                            ci = getCertInfo(pCertContext);
                        }
                        catch (SSOCertManagerException)
                        {
                            // A certificate whose names cannot be read is skipped after advancing
                            // the walk. Its error is rethrown only when it was the last
                            // certificate and nothing has been added to the list yet.
                            pCertContext = CertEnumCertificatesInStore(hCertStore, pCertContext);
                            if (pCertContext == IntPtr.Zero && oCertsList.Count == 0)
                            {
                                throw;
                            }

                            continue;
                        }


                        // The filters are case-insensitive substring tests. A null filter accepts
                        // everything, and a certificate must match both non-null filters; for
                        // example the filter "test" matches the subject "CN=Test User".
                        string sSubject = ci.sSubject.ToUpper();
                        string sIssuer = ci.sIssuer.ToUpper();

                        if (sFilterSubject != null )
                        {
                            if ( sSubject.IndexOf(sFilterSubject.ToUpper()) < 0 )
                                ci = null;
                        }

                        if (sFilterIssuer != null )
                        {
                            if ( sIssuer.IndexOf(sFilterIssuer.ToUpper()) < 0 )
                                ci = null;
                        }

                        if (ci != null)
                        {
                            oCertsList.Add(ci);
                        }

                        pCertContext = CertEnumCertificatesInStore(hCertStore, pCertContext);
                    }

                    CertCloseStore(hCertStore, 0);
                }
                catch (SSOCertManagerException)
                {
                    // SSOCertManagerException passes through unchanged; any other exception is
                    // wrapped with E_CERT_MANAGER_ERROR.
                    throw;
                }
                catch (System.Exception exc)
                {
                    throw new SSOCertManagerException(exc, SSOCertManagerException.E_CERT_MANAGER_ERROR);
                }

                return oCertsList;
            }
        }

        public static byte[] importCertBlobFromStore(string sCertId, string sPassword)
        {
            // Convenience form that keeps only the blob; a missing ID still throws
            // E_CERT_ID_NOT_FOUND from the Ex method.
            return importCertBlobFromStoreEx(sCertId, sPassword).CertBlobValue;
        }

        /// <summary>
        /// Finds the first certificate whose sCertID equals sCertId and returns it with a signature
        /// made by its own private key. Unlike the listing, a certificate whose names cannot be
        /// read aborts the search with getCertInfo's exception.
        /// </summary>
        public static CertBlobInfo importCertBlobFromStoreEx(string sCertId, string sPassword)
        {
            lock (s_oLock)
            {
                IntPtr hCertStore = IntPtr.Zero;
                CertBlobInfo cbi = new CertBlobInfo();

                try
                {
                    hCertStore = CertOpenStore((System.IntPtr)CERT_STORE_PROV_SYSTEM, 0, IntPtr.Zero, CERT_SYSTEM_STORE_CURRENT_USER,
                        Encoding.Unicode.GetBytes(CERT_STORE_NAME));

                    if (hCertStore == IntPtr.Zero)
                    {
                        throw new SSOCertManagerException("Open store failed.",
                            SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }

                    IntPtr pCertContext = CertEnumCertificatesInStore(hCertStore, IntPtr.Zero);
                    while (pCertContext != IntPtr.Zero)
                    {
                        // Cleared on each pass, so the not-found check after the loop sees null
                        // unless the break below was reached.
                        cbi.CertBlobValue = null;
                        cbi.CertificateValue = null;

                        CertInfo ci = getCertInfo(pCertContext);
                        // A null sCertId makes Equals throw NullReferenceException, which the
                        // outer catch wraps as E_CERT_MANAGER_ERROR.
                        if (ci != null &&
                            sCertId.Equals(ci.sCertID))
                        {
                            // Copies the context header to reach the pointer and length of the DER
                            // certificate bytes.
                            CERT_CONTEXT cc = (CERT_CONTEXT)Marshal.PtrToStructure(pCertContext, typeof(CERT_CONTEXT));

                            IntPtr hKey = IntPtr.Zero;

                            uint dwKeySpec = (uint)0;
                            Boolean bWereCallerFreeProv;
                            bWereCallerFreeProv = true;

                            // On success, hKey is the provider holding the certificate's key and
                            // dwKeySpec names the key pair; both go to signBytes.
                            if (CryptAcquireCertificatePrivateKey(pCertContext, 0, IntPtr.Zero, ref hKey,
                                                                   ref dwKeySpec, ref bWereCallerFreeProv) == true)
                            {
                                // SHA-1 signs the encoded certificate bytes directly in native
                                // memory, using the certificate's own key.
                                byte[] signature = signBytes(hKey, cc.pbCertEncoded, cc.cbCertEncoded, dwKeySpec);
                                
                                // The provider is released only when CryptoAPI reports that the
                                // caller owns it.
                                if (bWereCallerFreeProv == true)
                                {
                                    CryptReleaseContext(hKey, 0);
                                }

                                // Managed copy of the DER certificate, which makeCertBlob wraps
                                // together with the signature and format 1.
                                byte[] certByteArr = new byte[cc.cbCertEncoded];

                                Marshal.Copy(cc.pbCertEncoded, certByteArr, 0, cc.cbCertEncoded);
                                cbi.CertBlobValue = makeCertBlob(certByteArr, signature, SSO_CERT_FORMAT_1);
                                // Built from the same context, so CertificateValue and the blob
                                // describe the same certificate.
                                cbi.CertificateValue = new X509Certificate2(pCertContext);

                                // Leaving the loop keeps the filled values; CertCloseStore in the
                                // finally block still runs.
                                break;
                            }
                            else
                            {
                                Marshal.GetLastWin32Error();
                                // A matching certificate without an accessible private key ends
                                // the search with this error instead of looking for another match.
                                throw new SSOCertManagerException("Cannot access private key.",
                                    SSOCertManagerException.E_CERT_MANAGER_ERROR);
                            }
                        }

                        pCertContext = CertEnumCertificatesInStore(hCertStore, pCertContext);
                    }
                }
                catch (SSOCertManagerException)
                {
                    throw;
                }
                catch (System.Exception exc)
                {
                    throw new SSOCertManagerException(exc, SSOCertManagerException.E_CERT_MANAGER_ERROR);
                }
                finally
                {
                    // Closes the store on every path, including after the break and after
                    // exceptions.
                    if (IntPtr.Zero != hCertStore)
                    {
                        CertCloseStore(hCertStore, 0);
                    }
                }

                // Still null only when the walk ended without a match.
                if (cbi.CertBlobValue == null)
                {
                    throw new SSOCertManagerException("Certificate ID not found.",
                        SSOCertManagerException.E_CERT_ID_NOT_FOUND);
                }

                return cbi;
            }
        }

        /// <summary>
        /// Loads a PFX file into a temporary store and copies each certificate in it into the
        /// user's MY store, replacing existing copies. Native failures throw with the Win32 code in
        /// hex. Other exceptions, such as those from opening the file, propagate as they are.
        /// </summary>
        public static void importPfxIntoSystemStore(string sFile, string sPassword, bool bMakePrivateKeyExportable)
        {
            IntPtr hCertStore = IntPtr.Zero;
            IntPtr hTempStore = IntPtr.Zero;
            CRYPTOAPI_BLOB pfxBlob = new CRYPTOAPI_BLOB();
            pfxBlob.pbData = IntPtr.Zero;
            FileStream fs = null;

            try
            {
                // The prefix makes sFile resolve against the current working directory.
                fs = File.OpenRead(@".\" + sFile);
                byte[] b = new byte[fs.Length];
                fs.Read(b, 0, (int)fs.Length);
                // The stream is closed and nulled at once so the finally block does not close it
                // again.
                fs.Close();
                fs = null;

                // The PFX bytes go into unmanaged memory because the blob passes a raw pointer;
                // the finally block frees it.
                pfxBlob.pbData = Marshal.AllocHGlobal(b.Length);
                pfxBlob.cbData = (Int32)b.Length;
                Marshal.Copy(b, 0, pfxBlob.pbData, b.Length);

                // bMakePrivateKeyExportable decides whether the private keys imported here may be
                // exported again later.
                hTempStore = PFXImportCertStore(ref pfxBlob, new StringBuilder(sPassword), (uint)(bMakePrivateKeyExportable ? CRYPT_EXPORTABLE : 0));
                if (IntPtr.Zero == hTempStore)
                {
                    int iLastError = Marshal.GetLastWin32Error();
                    throw new SSOCertManagerException("Could not import PFX file into temporary store: 0x" + iLastError.ToString("X"), SSOCertManagerException.E_CERT_MANAGER_ERROR);
                }


                hCertStore = CertOpenStore((System.IntPtr)CERT_STORE_PROV_SYSTEM, 0, IntPtr.Zero, CERT_SYSTEM_STORE_CURRENT_USER,
                    Encoding.Unicode.GetBytes(CERT_STORE_NAME));

                if (hCertStore == IntPtr.Zero)
                {
                    int iLastError = Marshal.GetLastWin32Error();
                    throw new SSOCertManagerException("Open system store failed: 0x" + iLastError.ToString("X"),
                        SSOCertManagerException.E_CERT_MANAGER_ERROR);
                }

                // Walks the temporary store, not the system store, so every certificate from the
                // PFX is copied.
                IntPtr pCertContext = CertEnumCertificatesInStore(hTempStore, IntPtr.Zero);
                while (pCertContext != IntPtr.Zero)
                {
                    if (!CertAddCertificateContextToStore(hCertStore, pCertContext, CERT_STORE_ADD_REPLACE_EXISTING, IntPtr.Zero))
                    {
                        int iLastError = Marshal.GetLastWin32Error();
                        // getCertInfo is used only to name the failing certificate in the message;
                        // if it throws, its exception replaces this one.
                        CertInfo ci = getCertInfo(pCertContext);
                        throw new SSOCertManagerException("Add certificate to store failed for certificate [" + ci.sDisplayName + "]: 0x" + iLastError.ToString("X"), SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }
                    pCertContext = CertEnumCertificatesInStore(hTempStore, pCertContext);
                }

            }
            finally
            {
                // Each resource is released only if it was obtained, so a failure at any step
                // cleans up exactly what exists.
                if (IntPtr.Zero != hTempStore)
                {
                    CertCloseStore(hTempStore, 0);
                }

                if (IntPtr.Zero != hCertStore)
                {
                    CertCloseStore(hCertStore, 0);
                }

                if (IntPtr.Zero != pfxBlob.pbData)
                {
                    Marshal.FreeHGlobal(pfxBlob.pbData);
                }

                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Deletes the first certificate whose sCertID equals sCertId and returns quietly when none
        /// matches. Every exception, including an SSOCertManagerException from getCertInfo, is
        /// wrapped in a new SSOCertManagerException with E_CERT_MANAGER_ERROR.
        /// </summary>
        internal static void deleteCertFromStore(string sCertId)
        {
            IntPtr hCertStore = IntPtr.Zero;
            lock (s_oLock)
            {
                try
                {
                    hCertStore = CertOpenStore((System.IntPtr)CERT_STORE_PROV_SYSTEM, 0, IntPtr.Zero, CERT_SYSTEM_STORE_CURRENT_USER,
                        Encoding.Unicode.GetBytes(CERT_STORE_NAME));

                    if (hCertStore == IntPtr.Zero)
                    {
                        int iLastError = Marshal.GetLastWin32Error();
                        throw new SSOCertManagerException("Open system store failed: 0x" + iLastError.ToString("X"),
                            SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }

                    IntPtr pCertContext = CertEnumCertificatesInStore(hCertStore, IntPtr.Zero);
                    while (pCertContext != IntPtr.Zero)
                    {
                        CertInfo ci = getCertInfo(pCertContext);
                        if (ci != null &&
                            sCertId.Equals(ci.sCertID))
                        {
                            // The delete releases the context, so the loop breaks instead of
                            // advancing from it.
                            CertDeleteCertificateFromStore(pCertContext);
                            break;
                        }

                        pCertContext = CertEnumCertificatesInStore(hCertStore, pCertContext);
                    }
                }
                catch (Exception exc)
                {
                    throw new SSOCertManagerException(exc, SSOCertManagerException.E_CERT_MANAGER_ERROR);
                }
                finally
                {
                    if (IntPtr.Zero != hCertStore)
                    {
                        CertCloseStore(hCertStore, 0);
                    }
                }
            }

        }

        /// <summary>
        /// Builds a password-protected PFX holding only the certificate with the given ID and its
        /// private key. It exports the whole MY store with keys, re-imports that into a temporary
        /// store with exportable keys, deletes every other certificate there, and exports what is
        /// left. The same password protects the intermediate PFX and the returned one.
        /// </summary>
        public static byte[] createPfxWithPrivateKey(string sCertId, string sPassword)
        {
            IntPtr hCertStore = IntPtr.Zero;
            IntPtr hTempStore = IntPtr.Zero;
            CRYPTOAPI_BLOB pfxBlob = new CRYPTOAPI_BLOB();
            // A zero pbData makes the first PFXExportCertStoreEx call a size query that fills
            // cbData.
            pfxBlob.pbData = IntPtr.Zero;

            lock (s_oLock)
            {
                try
                {
                    hCertStore = CertOpenStore((System.IntPtr)CERT_STORE_PROV_SYSTEM, 0, IntPtr.Zero, CERT_SYSTEM_STORE_CURRENT_USER,
                        Encoding.Unicode.GetBytes(CERT_STORE_NAME));

                    if (hCertStore == IntPtr.Zero)
                    {
                        int iLastError = Marshal.GetLastWin32Error();
                        throw new SSOCertManagerException("Open system store failed: 0x" + iLastError.ToString("X"),
                            SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }

                    // This first call only sizes the export; the second call, after allocation,
                    // writes the PFX bytes.
                    if (!PFXExportCertStoreEx(hCertStore, ref pfxBlob, new StringBuilder(sPassword), IntPtr.Zero, EXPORT_PRIVATE_KEYS))
                    {
                        int iLastError = Marshal.GetLastWin32Error();
                        throw new SSOCertManagerException("Failed in getting size for export of system store: 0x" + iLastError.ToString("X"),
                            SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }

                    pfxBlob.pbData = Marshal.AllocHGlobal(pfxBlob.cbData);

                    if (!PFXExportCertStoreEx(hCertStore, ref pfxBlob, new StringBuilder(sPassword), IntPtr.Zero, EXPORT_PRIVATE_KEYS))
                    {
                        int iLastError = Marshal.GetLastWin32Error();
                        throw new SSOCertManagerException("Could not export system store: 0x" + iLastError.ToString("X"),
                            SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }

                    // The system store is closed as soon as its PFX copy exists, and the handle is
                    // zeroed so the finally block does not close it twice.
                    CertCloseStore(hCertStore, 0);
                    hCertStore = IntPtr.Zero;

                    // CRYPT_EXPORTABLE on this import lets the final export include the private
                    // key again.
                    hTempStore = PFXImportCertStore(ref pfxBlob, new StringBuilder(sPassword), CRYPT_EXPORTABLE);
                    if (IntPtr.Zero == hTempStore)
                    {
                        int iLastError = Marshal.GetLastWin32Error();
                        throw new SSOCertManagerException("Could not import system store into temporary store: 0x" + iLastError.ToString("X"),
                            SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }

                    // delete all certs except the one we want
                    Boolean bFoundCert = false;
                    IntPtr pCertContext = CertEnumCertificatesInStore(hTempStore, IntPtr.Zero);
                    while (pCertContext != IntPtr.Zero)
                    {
                        CertInfo ci = getCertInfo(pCertContext);
                        if (ci != null &&
                            !sCertId.Equals(ci.sCertID))
                        {
                            // The successor is fetched before deleting, so the walk continues from
                            // a context other than the one being removed.
                            IntPtr pKillMe = pCertContext;
                            pCertContext = CertEnumCertificatesInStore(hTempStore, pCertContext);
                            CertDeleteCertificateFromStore(pKillMe);
                        }
                        else
                        {
                            // Every certificate kept counts as found; with duplicate IDs, all the
                            // matches stay in the exported PFX.
                            bFoundCert = true;
                            pCertContext = CertEnumCertificatesInStore(hTempStore, pCertContext);
                        }
                    }

                    // With no match the temporary store holds nothing useful, so nothing is
                    // exported.
                    if (!bFoundCert)
                    {
                        throw new SSOCertManagerException("Designated CertID not found in certificate store",
                            SSOCertManagerException.E_CERT_ID_NOT_FOUND);
                    }

                    // The first buffer is freed and pbData zeroed so the next call is again a size
                    // query, and so the finally block does not free it twice.
                    Marshal.FreeHGlobal(pfxBlob.pbData);
                    pfxBlob.pbData = IntPtr.Zero;

                    // This export adds extended properties and fails when the certificate lacks a
                    // private key; the three codes checked below produce a message about the
                    // private key.
                    if (!PFXExportCertStoreEx(hTempStore, ref pfxBlob, new StringBuilder(sPassword), IntPtr.Zero,
                        PKCS12_INCLUDE_EXTENDED_PROPERTIES | REPORT_NO_PRIVATE_KEY | EXPORT_PRIVATE_KEYS))
                    {
                        uint iLastError = (uint)Marshal.GetLastWin32Error();
                        if (iLastError == CRYPT_E_NOT_FOUND || iLastError == NTE_NO_KEY || iLastError == NTE_BAD_KEY_STATE)
                        {
                            throw new SSOCertManagerException("Unable to export private key: 0x" + iLastError.ToString("X"),
                                SSOCertManagerException.E_CERT_MANAGER_ERROR);
                        }

                        throw new SSOCertManagerException("Failed in getting size for export of temp store: " + iLastError.ToString("X"),
                            SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }

                    pfxBlob.pbData = Marshal.AllocHGlobal(pfxBlob.cbData);

                    if (!PFXExportCertStoreEx(hTempStore, ref pfxBlob, new StringBuilder(sPassword), IntPtr.Zero,
                        PKCS12_INCLUDE_EXTENDED_PROPERTIES | REPORT_NO_PRIVATE_KEY | EXPORT_PRIVATE_KEYS))
                    {
                        uint iLastError = (uint)Marshal.GetLastWin32Error();
                        if (iLastError == CRYPT_E_NOT_FOUND || iLastError == NTE_NO_KEY || iLastError == NTE_BAD_KEY_STATE)
                        {
                            throw new SSOCertManagerException("Unable to export private key: " + iLastError.ToString("X"),
                                SSOCertManagerException.E_CERT_MANAGER_ERROR);
                        }

                        throw new SSOCertManagerException("Could not export temp store: " + iLastError.ToString("X"),
                            SSOCertManagerException.E_CERT_MANAGER_ERROR);
                    }

                    // Copies the native PFX into a managed array; the finally block frees the
                    // native buffer after the return value is ready.
                    byte[] ba = new byte[pfxBlob.cbData];
                    Marshal.Copy(pfxBlob.pbData, ba, 0, pfxBlob.cbData);
                    return ba;

                }
                catch (SSOCertManagerException)
                {
                    // SSOCertManagerException passes through unchanged, and anything else is
                    // wrapped with E_CERT_MANAGER_ERROR.
                    throw;
                }
                catch (Exception exc)
                {
                    throw new SSOCertManagerException(exc, SSOCertManagerException.E_CERT_MANAGER_ERROR);
                }
                finally
                {
                    if (IntPtr.Zero != hTempStore)
                    {
                        CertCloseStore(hTempStore, 0);
                    }

                    if (IntPtr.Zero != hCertStore)
                    {
                        CertCloseStore(hCertStore, 0);
                    }

                    if (IntPtr.Zero != pfxBlob.pbData)
                    {
                        Marshal.FreeHGlobal(pfxBlob.pbData);
                    }
                }
            }
        }
        //retreival functions
        protected static CertInfo getCertInfo(IntPtr pCertContext)
        {
            // Fills a CertInfo from a native certificate context with five name queries and the
            // validity period. It throws E_CERT_MANAGER_ERROR as soon as any query returns zero
            // characters. One StringBuilder serves all queries, so each result is copied out with
            // ToString before the next call overwrites it.
            CertInfo result = new CertInfo();
            // Holds the buffer capacity in characters and is passed as the cch argument of each
            // name call.
            UInt32 uiFlags = MAX_STRING;
            StringBuilder str = new StringBuilder(MAX_STRING);
            UInt32 uiCchResult = CertGetNameString(
                pCertContext,
                CERT_NAME_FRIENDLY_DISPLAY_TYPE,
                0,
                IntPtr.Zero,
                str,
                uiFlags);
            if (uiCchResult > 0)
            {
                result.sDisplayName = str.ToString();
            }
            else
            {
                throw new SSOCertManagerException("Unable to read friendly subject.", SSOCertManagerException.E_CERT_MANAGER_ERROR);
            }

            // The context header leads to CERT_INFO, whose encoded Issuer and Subject blobs
            // CertNameToStr turns into text.
            CERT_CONTEXT ctx = (CERT_CONTEXT)Marshal.PtrToStructure(pCertContext, typeof(CERT_CONTEXT));
            CERT_INFO ci = (CERT_INFO)Marshal.PtrToStructure(ctx.pCertInfo, typeof(CERT_INFO));

            uiCchResult = CertNameToStr(X509_ASN_ENCODING, ref ci.Issuer,
                                                            CERT_X500_NAME_STR, str, uiFlags);
            if (uiCchResult > 0)
            {
                result.sIssuer = str.ToString();
            }
            else
            {
                throw new SSOCertManagerException("Unable to read issuer.", SSOCertManagerException.E_CERT_MANAGER_ERROR);
            }

            // CERT_NAME_ISSUER_FLAG makes this query read the issuer's simple name instead of the
            // subject's.
            uiCchResult = CertGetNameString(
                pCertContext,
                CERT_NAME_SIMPLE_DISPLAY_TYPE,
                CERT_NAME_ISSUER_FLAG,
                IntPtr.Zero,
                str,
                uiFlags);
            if (uiCchResult > 0)
            {
                result.sIssuerCN = str.ToString();
            }
            else
            {
                throw new SSOCertManagerException("Unable to read Issuer CN.", SSOCertManagerException.E_CERT_MANAGER_ERROR);
            }

            uiCchResult = CertNameToStr(X509_ASN_ENCODING, ref ci.Subject,
                                                            CERT_X500_NAME_STR, str, uiFlags);
            if (uiCchResult > 0)
            {
                result.sSubject = str.ToString();
            }
            else
            {
                throw new SSOCertManagerException("Unable to read subject.", SSOCertManagerException.E_CERT_MANAGER_ERROR);
            }

            uiCchResult = CertGetNameString(
                pCertContext,
                CERT_NAME_SIMPLE_DISPLAY_TYPE,
                0,
                IntPtr.Zero,
                str,
                uiFlags);
            if (uiCchResult > 0)
            {
                result.sSubjectCN = str.ToString();
            }
            else
            {
                throw new SSOCertManagerException("Unable to read CN.", SSOCertManagerException.E_CERT_MANAGER_ERROR);
            }

            // FromFileTime converts the UTC FILETIME values into local time.
            result.dtNotBefore = DateTime.FromFileTime(ci.NotBefore);
            result.dtNotAfter = DateTime.FromFileTime(ci.NotAfter);
            // The ID joins issuer, subject and the raw FILETIME numbers, then hashes the string. A
            // renewed certificate with new validity dates gets a different ID, while two
            // certificates equal in all four values get the same one. The hash comes from
            // String.GetHashCode.
            string sNonUniqueId = result.sIssuer + result.sSubject + ci.NotBefore.ToString() + ci.NotAfter.ToString();
            result.sCertID = sNonUniqueId.GetHashCode().ToString();

            return result;
        }

        /// <summary>
        /// Encodes a length in DER form. Below 128 it is a single byte; otherwise it is 0x80 plus
        /// the count of length bytes, followed by the length big-endian. For example 300 (0x012C)
        /// gives 0x82 0x01 0x2C, 127 gives 0x7F, 128 gives 0x81 0x80, and zero gives 0x00.
        /// </summary>
        protected static byte[] getAsn1LengthBytes(int iLengthVal)
        {
            byte[] baLength = null;

            if (iLengthVal < 128)
            {
                baLength = new byte[1];
                baLength[0] = (byte)iLengthVal;
            }
            else
            {
                int iTemp = iLengthVal;
                int iLengthBytes = 0;
                // Counts significant bytes by shifting right 8 bits until nothing is left: 300
                // becomes 1, then 0, so two bytes.
                for (iTemp = iLengthVal; iTemp != 0; iTemp >>= 8)
                {
                    iLengthBytes++;
                }

                baLength = new byte[iLengthBytes + 1];
                baLength[0] = (byte)((int)iLengthBytes | 0x80);

                // Writes from the last slot backwards, low byte first, so the result is
                // big-endian; for 300, 0x2C goes to index 2 and 0x01 to index 1.
                for (iTemp = iLengthVal; iTemp != 0; iTemp >>= 8)
                {
                    byte b = (byte)(iTemp & 0xff);
                    baLength[iLengthBytes--] = b;
                }
            }

            return baLength;
        }

        /// <summary>
        /// Builds a DER SEQUENCE of two OCTET STRINGs, the certificate and the signature, followed
        /// by the format value. The format is written with INTEGER tag 0x02 and a fixed one-byte
        /// length, so byteAlgorithm is the single value byte.
        /// </summary>
        protected static byte[] makeCertBlob(byte[] baCert, byte[] baSig, byte byteAlgorithm)
        {
            /*
             Signature ::= SEQUENCE {
                certificate            OCTET STRING,
                signature              OCTET STRING,
                algorithm              [0] INTEGER OPTIONAL
             }    */

            int iAlhorithmLength = 2; // format: [0] [0x1]
            byte[] baCertLength = getAsn1LengthBytes(baCert.Length);
            byte[] baSigLength = getAsn1LengthBytes(baSig.Length);

            // Content length is the tag byte, length bytes and value of each of the three
            // elements. With a 500-byte certificate and a 128-byte signature it is 1+3+500 +
            // 1+2+128 + 1+2 = 638.
            int iSeqBytes = 1 + baCertLength.Length + baCert.Length + 1 + baSigLength.Length + baSig.Length + 1 + iAlhorithmLength;
            byte[] baSeqByteLength = getAsn1LengthBytes(iSeqBytes);

            // Adds the outer tag and its length bytes: 638 encodes as 0x82 0x02 0x7E, so the total
            // is 1+3+638 = 642 bytes.
            int iTotalLength = 1 + baSeqByteLength.Length + iSeqBytes;
            byte[] baTotal = new byte[iTotalLength];

            // k is the write cursor; each step advances it by the bytes written, and it ends
            // exactly at iTotalLength.
            int k = 0;
            baTotal[k++] = 0x30; //Sequence
            Array.Copy(baSeqByteLength, 0, baTotal, k, baSeqByteLength.Length);
            k += baSeqByteLength.Length;
            // 0x04 is the OCTET STRING tag, used here for the certificate and again below for the
            // signature.
            baTotal[k++] = 0x04;
            Array.Copy(baCertLength, 0, baTotal, k, baCertLength.Length);
            k += baCertLength.Length;
            Array.Copy(baCert, 0, baTotal, k, baCert.Length);
            k += baCert.Length;
            baTotal[k++] = 0x04;
            Array.Copy(baSigLength, 0, baTotal, k, baSigLength.Length);
            k += baSigLength.Length;
            Array.Copy(baSig, 0, baTotal, k, baSig.Length);
            k += baSig.Length;
            baTotal[k++] = 0x02;
            baTotal[k++] = 1;
            baTotal[k++] = byteAlgorithm;

            return baTotal;

        }

        protected static byte[] signBytes(IntPtr hPrivKey, IntPtr pbBytesToSign, int iBytesLen)
        {
            // Without an explicit key spec, the signature uses the key-exchange key pair.
            return signBytes(hPrivKey, pbBytesToSign, iBytesLen, AT_KEYEXCHANGE);
        }

        /// <summary>
        /// Hashes the native bytes with SHA-1 on the given provider, signs the hash with the key in
        /// dwKeySpec and returns the signature with its byte order reversed. Failures throw
        /// E_SIGNATURE_ERROR with the decimal Win32 code.
        /// </summary>
        private static byte[] signBytes(IntPtr hPrivKey, IntPtr pbBytesToSign, int iBytesLen, uint dwKeySpec)
        {
            IntPtr phHash = IntPtr.Zero;
            if (!CryptCreateHash(hPrivKey, CALG_SHA1, (System.IntPtr)0, 0, ref phHash))
            {
                int iLastError = Marshal.GetLastWin32Error();
                throw new SSOCertManagerException("CryptCreateHash error : " + iLastError, SSOCertManagerException.E_SIGNATURE_ERROR);
            }

            if (!CryptHashData(phHash, pbBytesToSign, iBytesLen, 0))
            {
                int iLastError = Marshal.GetLastWin32Error();
                throw new SSOCertManagerException("CryptHashData error : " + iLastError, SSOCertManagerException.E_SIGNATURE_ERROR);
            }

            int sigLength = 0;
            // Size query: with a null buffer CryptSignHash fills sigLength. An NTE_BAD_LEN failure
            // still counts as a size answer; any other failure throws.
            if (!CryptSignHash(phHash, (int)dwKeySpec, null, 1, null, ref sigLength))
            {
                int iLastError = Marshal.GetLastWin32Error();
                if (iLastError != NTE_BAD_LEN)
                {
                    throw new SSOCertManagerException("CryptSignHash error : " + iLastError, SSOCertManagerException.E_SIGNATURE_ERROR);
                }
            }

            // The buffer is sized from the query, and the second call may lower sigLength to the
            // bytes actually written.
            byte[] signature = new byte[sigLength];
            if (!CryptSignHash(phHash, (int)dwKeySpec, null, 1, signature, ref sigLength))
            {
                int iLastError = Marshal.GetLastWin32Error();
                throw new SSOCertManagerException("CryptSignHash error : " + iLastError, SSOCertManagerException.E_SIGNATURE_ERROR);
            }

            // CryptoAPI returns the signature little-endian, and swapping the ends makes it
            // big-endian. For example 01 02 03 becomes 03 02 01; with an odd length the middle
            // byte stays put.
            for (int i = 0; i < sigLength / 2; i++)
            {
                byte tempByte = signature[i];
                signature[i] = signature[sigLength - i - 1];
                signature[sigLength - i - 1] = tempByte;
            }

            return signature;
        }
    }
}
