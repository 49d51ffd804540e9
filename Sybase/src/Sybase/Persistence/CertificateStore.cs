using System;
using Sybase.Collections;


using System.Collections.Generic;



namespace Sybase.Persistence 
{
	/// <summary>
	/// A certificate store capable of storing and retrieving certificates.
	/// A local processor-embedded store can be retrieved using LocalStore() 
	/// or GetDefault().
	/// 
	/// <param>Not public. Intended for internal use only.</param>
	/// </summary>
    public class CertificateStore 
	{
		/// <summary>
		/// This is the only store name LocalStore accepts. The comparison is case-sensitive, and
		/// any other name throws ObjectNotFoundException.
		/// </summary>
		private const string DEFAULT_STORE= "MY";

		
		/// <summary>
		/// There is one shared instance. GetDefault and LocalStore("MY") both return it, so every
		/// caller sees the same object.
		/// </summary>
		private static readonly CertificateStore instance = new CertificateStore();
		
		private CertificateStore()
		{
			
		}
		
	
		/// <summary>
		/// Returns the labels of all certificates currently present in this store.
		/// 
		/// </summary>
		/// <returns> StringList The certificate label </returns>
		/// <exception cref="PersistenceException"> 
		/// If an error occurred while obtaining the certificate labels. 
		/// </exception>
		public Sybase.Collections.StringList CertificateLabels()
		{
            // Null filters mean no subject or issuer filtering, so every certificate in the store
            // is listed.
            return CertificateLabels(null, null);
		}

		/// <summary>
		/// Returns the labels of all certificates currently present in this store. 
		/// Can filter based on subject and issuer.  Filters can handle wildcard(*) as well as ? handling. The search is case insensitive.
		/// 
		/// </summary>
		/// <returns> StringList The certificate label </returns>
		/// <exception cref="PersistenceException"> 
		/// If an error occurred while obtaining the certificate labels. 
		/// </exception>
		public Sybase.Collections.StringList CertificateLabels(string filterSubject, string filterIssuer)
		{
			List<SSOCertManager.CertInfo> certLst = new List<SSOCertManager.CertInfo>();
			Sybase.Collections.StringList rc = new Sybase.Collections.StringList();
			try
			{
                // Wildcard and case-insensitive matching of the filters happen inside the
                // certificate manager, not here.
                certLst = SSOCertManager.listAvailableCertificatesFromStore(filterSubject, filterIssuer);
			}
			catch (SSOCertManagerException cex)
			{
				// Manager error code 4 becomes ObjectNotFoundException 22400, and every other
				// manager failure becomes PersistenceException 21012. The original exception is
				// kept as the inner cause.
				if (cex.GetErrorCode() == 4)
					throw new ObjectNotFoundException(22400, cex.Message, cex);
				else
					throw new PersistenceException(21012, cex.Message, cex);
			}

			// A label is the certificate subject, so each returned entry can be passed straight to
			// GetPublicCertificate or GetSignedCertificate. No match yields an empty list, not
			// null.
			foreach (SSOCertManager.CertInfo ci in certLst)
			{
				rc.Add(ci.sSubject);
			}
            return rc;
		}

		/// <summary>
		/// Returns a reference to the default certificate store.
		/// References to the same certificate store will be returned
		/// from many calls.
		/// </summary>
		/// <returns> Default installed certificate store.
		/// </returns>
		public static CertificateStore GetDefault()
		{
			return instance;
		}
		
		/// <summary> Extracts a certificate without a corresponding private key
		/// (to be signed)
		/// by the server. The certificate and all associated informaation
		/// is returned in a <c>LoginCertificate</c> class.
		/// 
		/// In order to have a useful certificate the label has to match the
		/// X.509 subject (fields concatenated in order CN, OU, O, L, S, C,
		/// UID -- but only if these items are included).
		/// 
		/// </summary>
		/// <param name="label"> A certificate reference </param>
		/// <returns> A <c>LoginCertificate</c> object
		/// containing the subject, issuer and certificate </returns>
		/// <exception cref="ObjectNotFoundException">  </exception>
		/// <exception cref="PersistenceException">  </exception>
		public LoginCertificate GetPublicCertificate(string label)
		{
			return GetCertificate(label, null, false);
		}

		/// <summary> Extracts a certificate with a corresponding private key
		/// (to be signed)
		/// by the server. The certificate and all associated informaation
		/// is returned in a <c>LoginCertificate</c> class.
		/// 
		/// In order to have a useful certificate the label has to match the
		/// X.509 subject (fields concatenated in order CN, OU, O, L, S, C,
		/// UID -- but only if these items are included).
		/// 
		/// </summary>
		/// <param name="label"> A certificate reference </param>
		/// <param name="password"> The password required to use the private key
		/// to sign a cetificate </param>
		/// <returns> A <c>LoginCertificate</c> object
		/// containing the subject, issuer and certificate </returns>
		/// <exception cref="ObjectNotFoundException">  </exception>
		/// <exception cref="PersistenceException">  </exception>
		public LoginCertificate GetSignedCertificate(string label, string password)
		{
			return GetCertificate(label, password, true);
		}

		/**
		 * Helper method to retrieve either a public or private certificate.
		 */
		private LoginCertificate GetCertificate(string label, string password, bool signCert)
		{
			// The full, unfiltered list is fetched. Manager exceptions thrown here propagate as
			// they are, unlike those from the import step below.
			List<SSOCertManager.CertInfo> certLst = SSOCertManager.listAvailableCertificatesFromStore(null, null);

			SSOCertManager.CertInfo ci = null;
			foreach (SSOCertManager.CertInfo item in certLst)
			{
				// The match on subject is exact and case-sensitive, unlike the label filters. When
				// two certificates share a subject, the first one listed wins.
				if (item.sSubject.Equals(label))
				{
					ci = item;
					break;
				}
			}
			
			// A missing label fails with 22403 before any import or password use is attempted.
			if (ci == null)
				throw new ObjectNotFoundException(22403, "Can't find certificat with label : " + label, new System.Object[]{label});

			
			LoginCertificate lc = null;
			try
			{
				// The password is passed through unchanged. On the public path it is always null.
				SSOCertManager.CertBlobInfo cbi = SSOCertManager.importCertBlobFromStoreEx(ci.sCertID, password);
				lc = new LoginCertificate(ci);
				// Only the signed path stores the signed blob. Both paths fill the certificate
				// value, the PFX content, the password and the label.
				if (signCert)
					lc.SetSignedCertificate(cbi.CertBlobValue);

				lc._certificateValue = cbi.CertificateValue;
				lc._pfxFileContent = SSOCertManager.createPfxWithPrivateKey(ci.sCertID, password);
				lc._pfxPassword = password;
				lc._label = label;
	
			}
			catch (SSOCertManagerException cex)
			{
				// Here both codes 4 and 2 map to not-found, whereas CertificateLabels maps only
				// code 4.
				if (cex.GetErrorCode() == 4 || cex.GetErrorCode() == 2)
					throw new ObjectNotFoundException(22400, cex.Message, cex);
				else
					throw new PersistenceException(21012, cex.Message, cex);
			}		
			return lc;
		}
		
		/// <summary>
		/// Gets a reference to a named certificate store local to the
		/// system.
		/// </summary>
		/// <param name="name"> The name of the certificate store
		/// </param>
		/// <returns> A local certificate store
		/// </returns>
		/// <exception cref="ObjectNotFoundException">  </exception>
		public static CertificateStore LocalStore(String name)
		{
		      // The name must be non-null. Only the default store name resolves to a store.
		      if (name.Equals(DEFAULT_STORE))
		    	  return instance;     
		      
		      throw new ObjectNotFoundException(22404, name);
		}

		/**
		* This function is not supported on dot NET <br />
		* <font color="red" size="3">DEPRECATED</font>
		* 
		* @param cp the profile to access the remote server
		* @return The remote certificate store object.
		*
		* @throws NotSupportedException Not Supported on dot net.
		*/
		public static CertificateStore RemoteStore(ConnectionProfile cp)
		{
		    // This always throws, whatever the profile. No remote store is ever returned on this
		    // platform.
		    throw new NotSupportedException("RemoteStore is not supported on windows mobile platform");
		}


        /// <summary>
        /// Import a Pfx file into system certificate store.
        /// </summary>
        /// <param name="sFile">Path to pfx file</param>
        /// <param name="sPassword">Password to pfx file</param>
        /// <param name="bMakePrivateKeyExportable">flag to make private key extractable from system certificate store 
        /// after the operation</param>
        public static void ImportPfxIntoSystemStore(String sFile, String sPassword, Boolean bMakePrivateKeyExportable)
        {
            // This delegates directly, so manager exceptions reach the caller untranslated.
            SSOCertManager.importPfxIntoSystemStore(sFile, sPassword, bMakePrivateKeyExportable);
        }

    }
}
