/*
 * Holds a login certificate's subject and issuer names, validity dates and encoded bytes, and
 * stores it as JSON text in a DataVault under a caller-chosen label. The internal constructor
 * copies fields from the certificate-manager info and derives the common names from the
 * distinguished names. Save writes the ToJson output. Load reads the string back, parses it and
 * hands it to FromJson. FromJson obtains the object from the default CertificateStore using the
 * stored label and password, then overwrites its name and date fields. ToJson writes the internal
 * _label and _pfxPassword fields, which FromJson passes back to that store.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace Sybase.Persistence
{
    /**
     * This class represents SUP server login certificate.
     * <p>
     * A SUP client application writer does not need to worry about this class unless 
     * the application wants to for example query the details about the certificate.  
     * 
     * @see CertificateAuthentication
     */
    public class LoginCertificate
    {
        // Certificate details

        protected String _subjectCN;
        protected String _subjectDN;
        protected String _issuerCN;
        protected String _issuerDN;
        protected DateTime _notBefore;
        protected DateTime _notAfter;

        // for client
        // common encoded format for login certificate. The distinguishedName should be same 
        // as the one from _subjectDN.
        protected byte[] _distinguishedName;
        protected byte[] _signedCertificate;

        public String SubjectDN
        {
            get { return this._subjectDN; }
        }
        public String SubjectCN
        {
            get { return this._subjectCN; }
        }
        public String IssuerDN
        {
            get { return this._issuerDN; }
        }
        public String IssuerCN
        {
            get { return this._issuerCN; }
        }
        public DateTime NotBefore
        {
            get { return this._notBefore; }
        }
        public DateTime NotAfter
        {
            get { return this._notAfter; }
        }
        public byte[] DistinguishedName
        {
            get { return this._distinguishedName; }
        }
        public byte[] SignedCertificate
        {
            get { return this._signedCertificate; }
        }

        private LoginCertificate() { }

        internal LoginCertificate(SSOCertManager.CertInfo certInfo)
        {
            this._subjectDN = certInfo.sSubject;
            this._issuerDN = certInfo.sIssuer;
            this._notBefore = certInfo.dtNotBefore;
            this._notAfter = certInfo.dtNotAfter;

            // The byte form of the distinguished name is the UTF-8 encoding of the subject DN
            // string; a null subject makes GetBytes throw ArgumentNullException.
            this._distinguishedName = System.Text.Encoding.UTF8.GetBytes(_subjectDN);

            // Extract the CN from the subject and issuer DN
            this._subjectCN = this._subjectDN;
            // Splits on commas, trims each part and takes the text after the first part starting
            // with "CN="; "CN=host1, O=Example" gives "host1". If no part matches, the CN keeps
            // the whole DN, and the prefix test is case-sensitive.
            String[] subject = this._subjectCN.Split(new char[] { ',' });
            foreach (String s in subject)
            {
                String rdn = s.Trim();
                if (rdn.StartsWith("CN="))
                {
                    this._subjectCN = rdn.Substring(3);
                    break;
                }
            }
            // Does the same extraction for the issuer; the break keeps only the first CN part when
            // several are present.
            this._issuerCN = this._issuerDN;
            String[] issuer = this._issuerCN.Split(new char[] { ',' });
            foreach (String s in issuer)
            {
                String rdn = s.Trim();
                if (rdn.StartsWith("CN="))
                {
                    this._issuerCN = rdn.Substring(3);
                    break;
                }
            }

        }

        /**
         * Called internally to set the DER cert.
         */
        internal void SetSignedCertificate(byte[] cert)
        {
            // Stores the array reference as given, without copying it.
            this._signedCertificate = cert;
        }

        // Object serialization support and storage

        private JsonObject ToJson()
        {
            // Dates go through DateTimeUtil.ToString and the byte arrays are put as they are;
            // FromJson reads those two byte fields back as Base64 strings.
            JsonObject json = new JsonObject();
            json.Put("subjectDN", this.SubjectDN);
            json.Put("subjectCN", this.SubjectCN);
            json.Put("issuerDN", this.IssuerDN);
            json.Put("issuerCN", this.IssuerCN);
            json.Put("notBefore", DateTimeUtil.ToString(this.NotBefore));
            json.Put("notAfter", DateTimeUtil.ToString(this.NotAfter));
            json.Put("distinguishedName", this.DistinguishedName);
            json.Put("signedCertificate", this.SignedCertificate);
            json.Put("label", this._label);
            json.Put("password", this._pfxPassword);
            return json;
        }

        private static LoginCertificate FromJson(JsonObject json)
        {
            // The instance itself comes from the certificate store, looked up by the saved label
            // and password; the following lines overwrite its name, date and byte fields with the
            // saved values.
            LoginCertificate cert = CertificateStore.GetDefault().GetSignedCertificate(json.GetString("label"), json.GetString("password"));
            cert._subjectDN = json.GetString("subjectDN");
            cert._subjectCN = json.GetString("subjectCN");
            cert._issuerDN = json.GetString("issuerDN");
            cert._issuerCN = json.GetString("issuerCN");
            cert._notBefore = json.GetDateTime("notBefore");
            cert._notAfter = json.GetDateTime("notAfter");

            String distinguishedName = json.GetString("distinguishedName");
            cert._distinguishedName = BinaryUtil.FromStringBase64(distinguishedName);

            String signedCertificate = json.GetString("signedCertificate");
            cert.SetSignedCertificate(BinaryUtil.FromStringBase64(signedCertificate));

            return cert;
        }

        public static LoginCertificate Load(String label, DataVault vault)
        {
            // A missing label is reported as ObjectNotFoundException with code 22403 instead of
            // returning null.
            String certificate = vault.GetString(label);
            if (certificate == null)
            {
                throw new ObjectNotFoundException(22403, "Can't find the certificate with label: " + label, label);
            }

            return LoginCertificate.FromJson((JsonObject)JsonReader.Parse(certificate));
        }

        public void Save(String label, DataVault vault)
        {
            vault.SetString(label, this.ToJson().ToString());
        }

        public static void Delete(String label, DataVault vault)
        {
            // Deleting an absent label does nothing; otherwise the entry is cleared by writing
            // null under the label.
            String certificate = vault.GetString(label);
            if (certificate == null)
            {
                return;
            }

            vault.SetString(label, null);
        }

        /************************************************************************************************/
        /****************************** Package and internal stuff below ********************************/
        /************************************************************************************************/

        internal X509Certificate2 _certificateValue;
        /// <summary>
        /// These fields are set from inside the assembly rather than by the constructors; ToJson
        /// also writes _label and _pfxPassword into the saved JSON.
        /// </summary>
        internal byte[] _pfxFileContent;
        internal string _pfxPassword;
        internal string _label;


        internal X509Certificate2 CertificateValue
        {
            get { return this._certificateValue; }
        }

        internal byte[] PfxFileContent
        {
            get { return this._pfxFileContent; }
        }

        internal string PfxPassword
        {
            get { return this._pfxPassword; }
        }


    }
}
