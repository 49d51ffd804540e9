using System;
using System.Collections.Generic;

using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;

namespace Sybase.MessagingClientLib
{
    /// <summary>
    /// This class contains the definition of all the listener interfaces of the messaging client
    /// </summary>
    public class MessagingClientListeners
    {
        /// <summary>
        /// Provides notification when the messaging client has successfully initalized its authentication 
        /// parameters and is ready to communicate. The Listener interface must be implemented by its delegate 
        /// and passed to the OnClientInitalize() method as a parameter.
        /// The OnClientInitialize() method is called when the client library has been initialized and either 
        /// has valid registration/user authentication parameters or no registration/user authentication parameters 
        /// stored that are necessary to initialize. For more information see UO_MobiLink_Messaging_00623.dita 
        /// (Client Library API Initialization)
        /// </summary>
        public interface ClientInitializeListener
        {
            /// <summary>
            /// Called once the client is ready to communicate.
            /// </summary>
            void OnClientInitialize();
        }

        /// <summary>
        /// Contains user credentials used for HTTP basic authentication
        /// </summary>
        public class HTTPAuthChallengeCredentials
        {
            /// <summary>
            /// Returned from GetCredentials to answer a basic-authentication challenge.
            /// </summary>
            public string sUserName; //!< User name
            public string sPassword; //!< Password of the user 
        }

        /// <summary>
        /// Called by the messaging client library if a HTTP authentication challenge occurs.
        /// See UO_MobiLink_Messaging_00453.dita (Using HTTP basic authentication)
        /// </summary>
        public interface HTTPAuthChallengeListener
        {
            /// <summary>
            /// Derived class must implement this method.
            /// This method will be invoked as a callback from messaging client so that user can 
            /// provide valid credentials.
            /// </summary>
            /// <param name="sHostName">Host Name</param>
            /// <param name="sOldUser">Old User Name</param>
            /// <param name="sRealm">Realm</param>
            /// <returns>User Credentials</returns>
            HTTPAuthChallengeCredentials GetCredentials(string sHostName, string sOldUser, string sRealm);
        }

        /// <summary>
        /// Called by the Sybase messaging client library when an HTTPS transport error occurs.
        /// See UO_MobiLink_Messaging_00462.dita (Retrieving transport layer error messages) 
        /// </summary>
        public interface HTTPErrorListener
        {
            /// <summary>
            /// Derived class must implemented this method.
            /// This method will be invoked as a callback from messaging client when a transport error occurs.
            /// </summary>
            /// <param name="iErrorCode">Error code</param>
            /// <param name="sMessage">Error message</param>
            /// <param name="headers">Dictionary containing all key value pairs 
            /// of HTTP (or HTTPS) headers returned by message based push server</param>
            void OnHTTPError(int iErrorCode, string sMessage, Dictionary<string, string[]> headers);
        }

        /// <summary>
        /// Called by the Sybase messaging client library when a token error occurs.
        /// See UO_MobiLink_Messaging_00625.dita (Retreiving registration/user authentication error messages) 
        /// </summary>
        public interface TokenErrorListener
        {
            /// <summary>
            /// Derived class must implemented this method.
            /// This method will be invoked as a callback from messaging client when a token error occurs.
            /// </summary>
            /// <param name="iErrorCode">Error code</param>
            /// <param name="sMessage">Error message</param>
            void OnTokenError(int iErrorCode, string sMessage);
        }

        /// <summary>
        /// Called by the Sybase messaging client library when a kill pill message has been 
        /// received by the messaging client library. 
        /// See UO_MobiLink_Messaging_00547.dita (Using in-band subscription management)  
        /// </summary>
        public interface KillPillListener
        {
            /// <summary>
            /// Derived class must implemented this method.
            /// This method will be invoked as a callback from sdk.  
            /// </summary>
            void OnKillPill();
        }

        /// <summary>
        /// Called by the Sybase messaging client library during client identification changes. The listener is 
        /// passed as a parameter into the method SetConfiguration() and enables the user to implment specific 
        /// logic in case of an any client identification change. The definition of the client identification is: 
        /// (a) <client identifier> for the device registration (b) <username> for the user authentiation.  
        /// See UO_MobiLink_Messaging_00622.dita (Changing registration/user authentication parameters)
        /// </summary>
        public interface ConfigurationChangeListener
        {
            /// <summary>
            /// Derived class must implemented this method.
            /// This method will be invoked as a callback from messaging client when a configuration property changes.
            /// </summary>
            /// <param name="iPropertyID">Property Identifier</param>
            /// <param name="oValue">New Property Value.</param>
            void OnConfigurationChange(int iPropertyID, object oValue);
        }


        /// <summary>
        /// Values for a connection state change
        /// </summary>
        public enum eConnectionStatus
        {
            /// <summary>
            /// Connected
            /// </summary>
            CONNECTED = 1,

            /// <summary>
            /// Disconnected
            /// </summary>
            DISCONNECTED = 2,

            /// <summary>
            /// Device is in flight mode
            /// </summary>
            DEVICE_IN_FLIGHT_MODE = 3,

            /// <summary>
            /// Device is out of network coverage
            /// </summary>
            DEVICE_OUT_OF_NETWORK_COVERAGE = 4,

            /// <summary>
            /// Waiting
            /// </summary>
            WAITING_TO_CONNECT = 5,

            /// <summary>
            /// Device is roaming
            /// </summary>
            DEVICE_ROAMING = 6,

            /// <summary>
            /// Unable to connect due to low storage on device
            /// </summary>
            DEVICE_LOW_STORAGE = 7,

            /// <summary>
            /// Connection is no longer required
            /// </summary>
            WAITING_FOR_NOTIFICATION = 8
        }

        /// <summary>
        /// Called by the Sybase messaging client library when a transport connection state 
        /// of the messaging client changes
        /// </summary>
        public interface ConnectionStateListener
        {
            /// <summary>
            /// iConnectionType, iError and sError carry extra detail alongside eStatus for the same
            /// state change.
            /// </summary>
            void OnConnectionStateChanged(eConnectionStatus eStatus, int iConnectionType,
                                          int iError, string sError);
        }

        /// <summary>
        /// Called when the server asks for a TLS client certificate. The returned X509Certificate2
        /// must hold a private key for the handshake to use it.
        /// </summary>
        public interface HTTPSClientCertificateListener
        {
            /// <summary>
            /// Called by the Sybase messaging client library when a SSL/TLS client certificate 
            /// authentication has been requested by the server side. 
            /// </summary>
            X509Certificate2 GetClientCertificate();
        }

        /// <summary>
        /// Summary of one certificate in the server's chain, as passed to IsServerTrusted.
        /// dtNotBefore and dtNotAfter bound the certificate's validity period. The CN fields hold
        /// the common-name part of the full subject and issuer names.
        /// </summary>
        public struct CertInfo
        {
            public string sSubject;
            public string sIssuer;
            public DateTime dtNotBefore;
            public DateTime dtNotAfter;
            public string sSubjectCN;
            public string sIssuerCN;
        }

        /// <summary>
        /// Called with the server's certificate chain when the library cannot verify it by itself.
        /// </summary>
        public interface CertificateChallengeListener
        {
            /// <summary>
            /// Return true to accept the server and continue the connection, or false to reject it.
            /// </summary>
            bool IsServerTrusted(CertInfo[] aoChain);
        }
    }
}
