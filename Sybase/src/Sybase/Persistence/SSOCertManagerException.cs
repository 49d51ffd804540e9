using System;

namespace Sybase.Persistence
{
    /// <summary>
    /// Thrown when an error happened while managing certificates in the OTA sha256 SSO flow.
    /// </summary>
    internal class SSOCertManagerException : ApplicationException
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        public const int UNKNOWN = 0;
        /// <summary>
        /// Failed during cryptographic operation.
        /// </summary>
        public const int CRYPT_ERROR = 1;
        /// <summary>
        /// Failed because one of the need items did not exist in the password protected file.
        /// </summary>
        public const int DOES_NOT_EXIST = 2;
        /// <summary>
        /// Failed because password the is incorrect.
        /// </summary>
        public const int INVALID_PASSWORD = 3;
        /// <summary>
        /// Failed during read operation on the pasword protected file.
        /// </summary>
        public const int IO_READ = 4;
        /// <summary>
        /// Failed during write operation on the pasword protected file.
        /// </summary>
        public const int IO_WRITE = 5;
        /// <summary>
        /// The SHA256 SSO flow is not supported on this platform.
        /// </summary>
        public const int NOT_SUPPORTED = 6;
        /// <summary>
        /// For the given algorithm, no implementation exist. Implementation is similar to platform issue.
        /// </summary>
        public const int UNKNOWN_ALGORITHM = 7;
        // Failures of the certificate store and of signing are crypto errors; 4 is the code
        // CertificateStore reads as a certificate that is not found.
        public const int E_CERT_MANAGER_ERROR = CRYPT_ERROR;
        public const int E_SIGNATURE_ERROR = CRYPT_ERROR;
        public const int E_CERT_ID_NOT_FOUND = 4;

        /// <summary>
        /// Holds one of the code constants above, but neither constructor checks the range, so any
        /// int passed in is kept as given.
        /// </summary>
        private int m_iCode;

        /// <summary>
        /// Construct an instance of this exception.
        /// </summary>
        /// <param name="ex">The exception that this wrapper class wraps around.</param>
        /// <param name="code">The error code.</param>
        public SSOCertManagerException(Exception ex, int code) : base(ex.Message, ex.InnerException)
        {
            // The wrapped exception itself is not kept as the inner exception: only its message
            // and its own inner exception are passed on, so its type and stack trace are not kept
            // here. ex must not be null, or reading its Message throws before this line runs.
            m_iCode = code;
        }

        /// <summary>
        /// Construct an instance of this exception.
        /// </summary>
        /// <param name="sMessage">The message of this exception.</param>
        /// <param name="code">The error code.</param>
        public SSOCertManagerException(String sMessage, int code) : base(sMessage)
        {
            m_iCode = code;
        }

        /// <summary>
        /// Return the error code.
        /// </summary>
        /// <returns>The error code.</returns>
        public int GetErrorCode()
        {
            // Callers tell failure causes apart by this code rather than by exception subtype,
            // since every cause uses this one class.
            return m_iCode;
        }
    }
}
