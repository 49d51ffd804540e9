using System;
using com.sybase.afx.util;
using com.sybase.sup.client.sellario;
using Sybase.Collections;
using Sybase.MessagingClientLib;
using Sybase.Persistence;
using MessagingClient = Sybase.MessagingClientLib.MessagingClient;

namespace Sybase.Mobile {
    /// <summary>
    /// The ConnectionProperties  object contains the user ID and password credentials to enable  
    /// access to the network.
    /// </summary>
    public class ConnectionProperties {
        /// <summary>
        /// These are the only values NetworkProtocol accepts, compared without regard to case.
        /// </summary>
        public const String NETWORK_PROTOCOL_HTTP = "http";
        public const String NETWORK_PROTOCOL_HTTPS = "https";
        private String activationCode;
        private String networkProtocol;
        private int portNumber;
        private String serverName;
        private LoginCertificate loginCertificate;
        private LoginCredentials loginCredentials;
        private LoginCredentials httpCredentials;
        private String securityConfiguration;
        /// <summary>
        /// Defaults to the empty string rather than null, so appending it to a URL works without a
        /// null check.
        /// </summary>
        private String urlSuffix = "";
        private String userName;
        private String passWord;
        /// <summary>
        /// "0" means no server farm is used.
        /// </summary>
        private String farmId = "0";
        private StringProperties oHeaders;
        private StringProperties oCookies;

        /// <summary>
        /// Plain pass-through; the value is not checked.
        /// </summary>
        public String SecurityConfiguration {
            get {
                return securityConfiguration;
            }
            set {
                securityConfiguration = value;
            }
        }

        /// <summary>
        /// The ActivationCode is required once when connecting to a mobile application for the first time.
        /// </summary>
        public String ActivationCode {
            get {
                return activationCode;
            }

            set {
                activationCode = value;
            }
        }

        /// <summary>
        /// A supported TCP subprotocol used for communication between consumers
        /// (client applications) and providers (servers). Valid options are http or https.
        /// </summary>
        public String NetworkProtocol {
            get {
                return networkProtocol;
            }

            // Null is accepted and clears the protocol. A comma-separated list such as "http,
            // HTTPS" is also accepted; each item is trimmed and checked.
            set {
                if (value != null) {
                    String[] protocols = value.Split(',');
                    foreach (String protocol in protocols) {
                        String cProtocol = protocol.Trim();
                        if (!cProtocol.Equals(NETWORK_PROTOCOL_HTTP, StringComparison.InvariantCultureIgnoreCase)
                            && !cProtocol.Equals(NETWORK_PROTOCOL_HTTPS, StringComparison.InvariantCultureIgnoreCase))
                            throw new ConnectionPropertyException((int) ErrorCodes.MOBILE_CONFIGURATION_NETWORKPROTOCOL_ONLY_HTTP_OR_HTTPS, "Network protocol should only be \"http\" or \"https\".");
                    }
                }
                // The string is stored exactly as given, spaces and case included, but only after
                // every item has passed.
                networkProtocol = value;
            }
        }

        /// <summary>
        /// Gets or sets the login certificate for connection.
        /// </summary>
        public LoginCertificate LoginCertificate {
            get {
                return loginCertificate;
            }

            // UserName and PassWord come from whichever of the certificate or the credentials was
            // set last. Setting null leaves them unchanged.
            set {
                loginCertificate = value;
                if (loginCertificate != null) {
                    userName = loginCertificate.SubjectCN;
                    // For certificate login the password is the signed certificate encoded as
                    // Base64 text.
                    passWord = BinaryUtil.ToStringBase64(loginCertificate.SignedCertificate);
                }
            }
        }

        /// <summary>
        /// Gets or sets the login credentials for connection (username and password).
        /// </summary>
        public LoginCredentials LoginCredentials {
            get {
                return loginCredentials;
            }

            // Same rule as LoginCertificate: the last non-null setter wins for UserName and
            // PassWord.
            set {
                loginCredentials = value;
                if (loginCredentials != null) {
                    userName = loginCredentials.UserName;
                    passWord = loginCredentials.Password;
                }
            }
        }

        /// <summary>
        /// Gets or sets the markup language username and password for connection.
        /// </summary>
        public LoginCredentials HTTPCredentials {
            get {
                return httpCredentials;
            }

            // Kept apart from LoginCredentials; setting this does not change UserName or PassWord.
            set {
                httpCredentials = value;
            }
        }

        /// <summary>
        /// The port number used for communication between the device application and its associated servers.
        /// </summary>
        public Int32 PortNumber {
            get {
                return portNumber;
            }

            set {
                portNumber = value;
            }
        }

        /// <summary>
        /// The network name of the cluster of servers required to synchronize enterprise data with a local store.
        /// </summary>
        public String ServerName {
            get {
                return serverName;
            }

            set {
                serverName = value;
            }
        }

        /// <summary>
        /// The URL suffix appended to the URL when externalizing Data Objects or Messages.
        /// </summary>
        public String UrlSuffix {
            get {
                return urlSuffix;
            }

            set {
                urlSuffix = value;
            }
        }

        /// <summary>
        /// The FarmId the "farm" of SUP Servers on which the mobile application is deployed. 
        /// </summary>
        public String FarmId {
            get {
                return farmId;
            }

            set {
                farmId = value;
            }
        }

        /// <summary>
        /// Read-only; it is set only through LoginCertificate or LoginCredentials.
        /// </summary>
        public String UserName {
            get {
                return userName;
            }
        }

        public String PassWord {
            get {
                return passWord;
            }
        }

        /// <summary>
        /// Gets or sets the HTTP headers used in subsequent HTTP may included DO, Offline Request, Online Request or Message Call request
        /// </summary>
        /// <returns> HTTP Request Headers </returns>
        public StringProperties HttpHeaders {
            get {
                return oHeaders;
            }

            // Setting this pushes both headers and cookies to the messaging client right away, so
            // a change takes effect for later requests without any other call.
            set {
                oHeaders = value;
                SetImoHttpContext();
            }
        }

        /// <summary>
        /// Gets or sets the HTTP cookies used in subsequent HTTP may included DO, Offline Request, Online Request or Message Call request
        /// </summary>
        /// <returns> HTTP Request cookies </returns>
        public StringProperties HttpCookies {
            get {
                return oCookies;
            }

            set {
                oCookies = value;
                SetImoHttpContext();
            }
        }

        /// <summary>
        /// Sends the headers and the cookies together, so changing one of them sends the current
        /// value of the other again.
        /// </summary>
        private void SetImoHttpContext() {
            MessagingClient.GetInstance().setHTTPHeaders(
                  MessageUtil.TranslateHttpHeaders(HttpHeaders), MessageUtil.TranslateHttpCookies(HttpCookies)
                  );
        }
    }
}
