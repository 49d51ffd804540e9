/*
 * Wraps a process-wide messaging client in a singleton that tracks registration and connection
 * state and reports each change to an application callback. Setting ApplicationIdentifier
 * initializes the client, optionally under an instance id and data directory chosen first through
 * GetInstance, and creates ApplicationSettings. Registration, unregistration and connection calls
 * need that initialization. Each public operation locks the singleton, then either runs its
 * private worker on a new thread when the timeout is 0, or runs it inline and polls the volatile
 * status fields every 100 ms until a target state, an error state or the deadline. The listener
 * classes and the bundle download read credentials back from the singleton's ConnectionProperties.
 */
using System;
using System.Threading;
using Sybase.Collections;
using Sybase.MessagingClientLib;
using Sybase.Mobile;
using Sybase.Mobile.Util.APITrace;
using com.sybase.afx.json;
using com.sybase.afx.util;
using com.sybase.sup.client.sellario;
using Sybase.Persistence;
using static Sybase.MessagingClientLib.MessagingClientListeners;
using MessagingClientMoObject = Sybase.MessagingClientLib.MessagingClientMoObject;
using MessagingClient = Sybase.MessagingClientLib.MessagingClient;


namespace Sybase.Mobile {
    public partial class Application {

        /// <summary>
        /// Created eagerly, so every GetInstance overload returns this same object; the public
        /// register, unregister, connection and reset methods also use it as their lock.
        /// </summary>
        private static Application _instance = new Application();
        /// <summary>
        /// These four fields are volatile because worker threads write them while the timed waits
        /// in the public methods poll them from the calling thread; lastErrorCode stays -1 until
        /// the first recorded failure.
        /// </summary>
        private volatile int lastErrorCode = -1;
        private volatile Int32 connectionStatus = ConnectionState.NOT_INITIALIZED;
        private volatile Int32 registrationStatus = RegistrationState.NOT_REGISTERED;
        private volatile String lastErrorMessage = "";

        private String applicationIdentifier = null;
        /// <summary>
        /// Set to true only at the end of a successful CheckInitialize; GetInstance uses it to
        /// decide whether the instance id may still change, and CheckConnectionPropertiesConfigured
        /// requires it.
        /// </summary>
        private Boolean initFlag = false;
        /// <summary>
        /// Holds the user name joined with the security configuration; both it and password are
        /// copied from ConnectionProperties by RegisterApplication and later used by Register.
        /// </summary>
        private String userName = null;
        private String password = null;

        private IApplicationCallback applicationCallback;
        private ApplicationSettings applicationSettings = null;
        private ConnectionProperties connectionProperties = null;
        private CallableComponent _callableComponent;
        /// <summary>
        /// Holds the last timeout passed to RegisterApplication or UnregisterApplication; 0 makes
        /// the server calls in Register and Unregister use 3600 instead.
        /// </summary>
        private Int32 timeout = 0;

        private String _instanceId = null;
        private String _applicationDataDirectory = null;

        private Application() {
            this.connectionProperties = new ConnectionProperties();
            this.applicationCallback = new DefaultApplicationCallback();
        }

        public static Application GetInstance() {
            return _instance;
        }

        /// <summary>
        /// Before initialization it records the id and directory for CheckInitialize, overwriting
        /// earlier ones. Afterwards it returns the instance only for the same id, compared by
        /// string value, and ignores dataDirectory; any other id throws INSTANCE_NAME_MISMATCH.
        /// </summary>
        public static Application GetInstance(String instanceId, String dataDirectory) {
            if ((_instance.initFlag == false)) {
                _instance._instanceId = instanceId;
                _instance._applicationDataDirectory = dataDirectory;
                return _instance;
            }
            else {
                if ((_instance._instanceId == instanceId)) {
                    return _instance;
                }
                else {
                    throw new ApplicationRuntimeException(ApplicationError.INSTANCE_NAME_MISMATCH, "The instance id requested does not match the id of the active instance, only a single instance per process is allowed.");
                }
            }
        }

        public static Application GetInstance(String instanceId) {
            return GetInstance(instanceId, null);
        }

        public String InstanceId {
            get {
                return _instanceId;
            }
        }

        /// <summary>
        /// Called by StartClient; the messaging client counts as configured once
        /// RegisterApplication has passed it the server, port, farm id and user through
        /// SetConnectionProperties.
        /// </summary>
        private void CheckConnectionPropertiesConfigured() {
            if ((this.initFlag == false)) {
                throw new ApplicationRuntimeException(ApplicationError.APPLICATION_NOT_INITIALIZED, "Application has not been initialized.");
            }
            if ((MessagingClient.GetInstance().IsConfigured() == false)) {
                throw new ConnectionPropertyException(ApplicationError.CONNECTION_PROPERTIES_MISSING, "Application connection properties are missing.");
            }
        }

        public Int32 ConnectionStatus {
            get { return this.connectionStatus; }
            set { this.connectionStatus = value; }
        }

        public Int32 RegistrationStatus {
            get { return this.registrationStatus; }
            set { this.registrationStatus = value; }
        }

        public String ApplicationIdentifier {
            get {
                return this.applicationIdentifier;
            }
            // Accepts the first non-null value and later repeats of that same value; a different
            // value once one is set, or null, throws. Each accepted set calls CheckInitialize,
            // which only does work the first time.
            set {
                if ((this.applicationIdentifier != null && this.applicationIdentifier != value)) {
                    throw new ApplicationRuntimeException(ApplicationError.APPLICATION_IDENTIFIER_NOT_CHANGED, "The value does not match the current set value. The application identifier can not be changed once set.");
                }
                else {
                    if ((value == null)) {
                        throw new ApplicationRuntimeException(ApplicationError.APPLICATION_IDENTIFIER_ISNULL, "The application identifier can not be null.");
                    }
                    else {
                        this.applicationIdentifier = value;
                    }
                }

                CheckInitialize();
            }
        }

        public IApplicationCallback ApplicationCallback {
            get { return this.applicationCallback; }
            set { this.applicationCallback = value; }
        }

        public ApplicationSettings ApplicationSettings {
            get {
                return this.applicationSettings;
            }
        }

        public ConnectionProperties ConnectionProperties {
            get { return this.connectionProperties; }
        }

        /// <summary>
        /// Picks the InitInstance overload by which of instance id and data directory are set; a
        /// data directory without an instance id is not passed on. initFlag is set last, so if any
        /// step throws it stays false and the next identifier set retries from the start. Messaging
        /// errors are rethrown with their own error code.
        /// </summary>
        private void CheckInitialize() {
            if ((!this.initFlag)) {
                if ((this.applicationIdentifier != null)) {
                    try {
                        if ((this._instanceId != null)) {
                            if ((this._applicationDataDirectory != null)) {
                                MessagingClient.InitInstance(this._instanceId, this._applicationDataDirectory, this.applicationIdentifier);
                            }
                            else {
                                MessagingClient.InitInstance(this._instanceId, this.applicationIdentifier);
                            }
                        }
                        else {
                            MessagingClient.InitInstance(this.applicationIdentifier);
                        }
                        SetChallengeListeners();
                        this.applicationSettings = new ApplicationSettings();
                        this.initFlag = true;
                    }
                    catch (MessagingClientException ex) {
                        throw new ApplicationRuntimeException(ex.GetErrorCode(), "Initialize application failed. " + ex.Message,
                            ex);
                    }
                }
                else {
                    throw new ApplicationRuntimeException(ApplicationError.APPLICATION_IDENTIFIER_MISSING, "Application identifier is missing.");
                }
            }
        }

        /// <summary>
        /// Runs on the "register" thread or inline. Without an activation code it adds a device
        /// registration with the stored password. With one it only pings the messaging server. Any
        /// failure records the error, sets REGISTER_FAILED, notifies the callback and returns
        /// without starting the client; success falls through to StartClient.
        /// </summary>
        private void Register() {
            try {
                if ((this.connectionProperties.ActivationCode == null)) {
                    MclServerRmiCalls.MclServerRmiCalls mclServerRmiCalls = new MclServerRmiCalls.MclServerRmiCalls();
                    // For example RegisterApplication(0) leaves timeout at 0, so the server call
                    // gets 3600, while RegisterApplication(30) passes 30.
                    int actualTimeout = ((this.timeout > 0)
                        ? this.timeout
                        : 3600);
                    try {
                        mclServerRmiCalls.AddDeviceRegistration(this.password, false, actualTimeout);
                    }
                    catch (MessagingClientException me) {
                        // Codes 22 and 552 get exactly one retry on a fresh bridge object; a
                        // second failure, or any other code, is rethrown to the outer catch.
                        if ((me.GetErrorCode() == 22) ||
                            (me.GetErrorCode() == 552)) {

                            // restart rmi bridge
                            mclServerRmiCalls = new MclServerRmiCalls.MclServerRmiCalls();
                            mclServerRmiCalls.AddDeviceRegistration(this.password, false, actualTimeout); // send again.
                        }
                        else {
                            throw me;
                        }
                    }
                }
                else {
                    SupHandler.Instance.PingMessagingServer();
                }
            }
            catch (Exception ex) {
                APITrace.Error("Application -- private void Register() error \n" + ex.Message, ex);

                // For example a non-messaging exception records 14871
                // (APPLICATION_REGISTRATION_FAILURE), while a MessagingClientException records its
                // own code.
                this.lastErrorCode = GetErrorCode(ex, ApplicationError.APPLICATION_REGISTRATION_FAILURE);
                this.lastErrorMessage = ex.Message;
                this.registrationStatus = RegistrationState.REGISTER_FAILED;
                this.applicationCallback.OnRegistrationStatusChanged(this.registrationStatus, this.lastErrorCode, this.lastErrorMessage);
                return;
            }

            StartClient();
        }

        public void RegisterApplication() {
            RegisterApplication(0);
        }

        /// <summary>
        /// Pushes the connection settings into the messaging client, announces REGISTERING, then
        /// registers. Timeout 0 returns right after starting the thread; a positive timeout waits
        /// for the outcome. A negative timeout or an empty user name throws before the registration
        /// status changes.
        /// </summary>
        public void RegisterApplication(Int32 timeout) {
            lock (_instance) {
                String methodName = "Application -- void RegisterApplication(int timeout)";
                if (APITrace.IsEnabled) {
                    APITrace.Log("Begin " + methodName, "Begin " + methodName + " with parameters [" + timeout + "]");
                }
                if ((timeout < 0)) {
                    throw new ApplicationRuntimeException(ApplicationError.UNKNOWN_ERROR, "the timeout value should be greater than or equal to zero");
                }
                this.timeout = timeout;

                try {
                    MessagingClient client = MessagingClient.GetInstance();
                    String urlSuffix = this.connectionProperties.UrlSuffix;
                    // A null suffix writes nothing, so the client keeps whatever value it had
                    // before.
                    if ((urlSuffix != null)) {
                        client.SetConfigProperty(1305, urlSuffix);
                    }

                    String str_protocol = this.connectionProperties.NetworkProtocol;
                    if(str_protocol != null) {
                        str_protocol = str_protocol.ToLower();
                    }
                        
                    // The protocol is lowercased first, so "HTTPS" also sets true; null or any
                    // other value such as "http" sets false.
                    if("https".Equals(str_protocol)) {
                        client.SetConfigProperty(20, true);
                    }
                    else {
                        client.SetConfigProperty(20, false);
                    }

                    String username = this.connectionProperties.UserName;
                    if (username != null && username.Length > 0)
                    {
                        String securityconfig = this.connectionProperties.SecurityConfiguration;
                        if (securityconfig != null && securityconfig.Length > 0) {
                            // For example user name "user" and configuration "cfg" become
                            // "user@cfg"; a null or empty configuration leaves the name unchanged.
                            username = username + "@" + securityconfig;
                        }
                        this.userName = username;
                        this.password = this.connectionProperties.PassWord;
                        
                    }
                    else {
                        // This exception is not a MessagingClientException, so it passes the catch
                        // below unchanged.
                        throw new ConnectionPropertyException(ApplicationError.REGISTRATION_WRONG_USER_FOR_DEVICE, "Registration username is invalid");
                    }

                    client.SetConnectionProperties(this.connectionProperties.ServerName,
                        this.connectionProperties.PortNumber, this.connectionProperties.FarmId, this.userName,
                        this.connectionProperties.ActivationCode);
                }
                catch (MessagingClientException ex) {
                    APITrace.Error(methodName + " error \n" + ex.Message, ex);
                    throw new ConnectionPropertyException(ex.GetErrorCode(),
                        "failed to set Application connectionProperties. " + ex.Message, ex);
                }

                this.registrationStatus = RegistrationState.REGISTERING;
                this.applicationCallback.OnRegistrationStatusChanged(this.registrationStatus, 0, "");
                if ((timeout == 0)) {
                    Thread registerThread = new Thread(Register);
                    registerThread.Name = "register";
                    registerThread.Start();
                }
                else {
                    // Register has already finished here; the loop only ends successfully once
                    // registrationStatus becomes REGISTERED, which Register itself never sets, for
                    // example through the RegistrationStatus setter.
                    Register();
                    long startTime = System.DateTime.Now.Ticks;
                    while ((this.registrationStatus != RegistrationState.REGISTERED)) {
                        // A connection ERROR also counts as failure, because StartClient, called
                        // at the end of Register, reports start failures only through
                        // connectionStatus.
                        if ((this.registrationStatus == RegistrationState.REGISTER_FAILED || this.connectionStatus == ConnectionState.ERROR)) {
                            this.registrationStatus = RegistrationState.REGISTER_FAILED;
                            throw new ApplicationRuntimeException(this.lastErrorCode, this.lastErrorMessage);
                        }
                        // For example timeout 5 gives a deadline of 5 × 10,000,000 = 50,000,000
                        // ticks after startTime; the int timeout is widened to long before
                        // multiplying.
                        if ((startTime + ((timeout * TimeSpan.TicksPerSecond)) < System.DateTime.Now.Ticks)) {
                            Object[] args = {timeout};
                            this.registrationStatus = RegistrationState.REGISTER_FAILED;
                            throw new ApplicationTimeoutException(ApplicationError.APPLICATION_REGISTER_TIMEOUT, ("Unable to register application within " + timeout + " seconds."), args);
                        }
                        Thread.Sleep(100);
                    }
                }
                if (APITrace.IsEnabled) {
                    APITrace.Log("End " + methodName);
                }
            }
        }

        /// <summary>
        /// Stops the client, deletes the device registration on the server, then clears the domain
        /// name, security files, server verification key and registered flag, the same cleanup as
        /// ResetApplication. Any failure in these steps, including the cleanup, sets
        /// REGISTER_FAILED with the recorded error; StopClient failures only show in
        /// connectionStatus.
        /// </summary>
        private void Unregister() {
            StopClient();
            try {
                MclServerRmiCalls.MclServerRmiCalls mcsClient = new MclServerRmiCalls.MclServerRmiCalls();
                int actualTimeout = ((this.timeout > 0)
                    ? this.timeout
                    : 3600);
                mcsClient.DeleteDeviceRegistration(actualTimeout);

                MessagingClient.GetInstance().SetConfigProperty(ConnectionPropertyType.DomainName.IntValue(), "");
                SupHandler.Instance.DeleteSecFiles();
                MessagingClient.GetInstance().ClearServerVerificationKey();
                this.applicationSettings.ResetIsRegistered();
                this.registrationStatus = RegistrationState.NOT_REGISTERED;
                this.applicationCallback.OnRegistrationStatusChanged(this.registrationStatus, 0, "");
            }
            catch (Exception ex) {
                APITrace.Error("Application -- private void Unregister() error \n" + ex.Message, ex);

                this.lastErrorCode = GetErrorCode(ex, ApplicationError.UNKNOWN_ERROR);
                this.lastErrorMessage = ex.Message;
                this.registrationStatus = RegistrationState.REGISTER_FAILED;
                this.applicationCallback.OnRegistrationStatusChanged(this.registrationStatus, this.lastErrorCode, this.lastErrorMessage);
            }
        }


        public void UnregisterApplication() {
            UnregisterApplication(0);
        }

        /// <summary>
        /// Announces UNREGISTERING before any work. With a positive timeout, Unregister runs inline
        /// and itself sets NOT_REGISTERED or REGISTER_FAILED, so the loop normally decides on its
        /// first pass; timeout 0 returns once the thread is started.
        /// </summary>
        public void UnregisterApplication(Int32 timeout) {
            lock (_instance) {
                String methodName = "Application -- void UnregisterApplication(int timeout)";
                if (APITrace.IsEnabled) {
                    APITrace.Log("Begin " + methodName, "Begin " + methodName + " with parameters [" + timeout + "]");
                }
                if ((timeout < 0)) {
                    throw new ApplicationRuntimeException(ApplicationError.UNKNOWN_ERROR, "the timeout value should be greater than or equal to zero");
                }

                this.timeout = timeout;

                this.registrationStatus = RegistrationState.UNREGISTERING;
                this.applicationCallback.OnRegistrationStatusChanged(this.registrationStatus, 0, "");
                if ((timeout == 0)) {
                    Thread unregisterThread = new Thread(Unregister);
                    unregisterThread.Name = "unregister";
                    unregisterThread.Start();
                }
                else {
                    Unregister();
                    long startTime = System.DateTime.Now.Ticks;
                    while ((this.registrationStatus != RegistrationState.NOT_REGISTERED)) {
                        if ((this.registrationStatus == RegistrationState.REGISTER_FAILED)) {
                            throw new ApplicationRuntimeException(this.lastErrorCode, this.lastErrorMessage);
                        }
                        if ((startTime + ((timeout * TimeSpan.TicksPerSecond)) < System.DateTime.Now.Ticks)) {
                            Object[] args = {timeout};
                            this.registrationStatus = RegistrationState.REGISTER_FAILED;
                            throw new ApplicationTimeoutException(ApplicationError.APPLICATION_UNREGISTER_TIMEOUT, ("Unable to unregister application within " + timeout + " seconds."), args);
                        }
                        Thread.Sleep(100);
                    }
                }
                if (APITrace.IsEnabled) {
                    APITrace.Log("End " + methodName);
                }
            }
        }

        /// <summary>
        /// Only acts from NOT_INITIALIZED or ERROR, so calls while STARTING or RUNNING do nothing.
        /// Failures, including an uninitialized application, are recorded and reported as ERROR
        /// instead of being thrown.
        /// </summary>
        private void StartClient() {
            if (this.connectionStatus != ConnectionState.NOT_INITIALIZED && this.connectionStatus != ConnectionState.ERROR) {
                return;
            }
            try {
                this.connectionStatus = ConnectionState.STARTING;
                this.applicationCallback.OnConnectionStatusChanged(this.connectionStatus, 0, "");

                // Checked after STARTING is announced, so a missing configuration appears to the
                // callback as STARTING followed by ERROR.
                CheckConnectionPropertiesConfigured();
                SupHandler.Instance.Initialize();
                MessagingClient.GetInstance().StartClient();
            }
            catch (Exception ex) {
                this.lastErrorCode = GetErrorCode(ex, ApplicationError.CONNECTION_START_FAILURE);
                this.lastErrorMessage = ex.Message;
                this.connectionStatus = ConnectionState.ERROR;
                this.applicationCallback.OnConnectionStatusChanged(this.connectionStatus, this.lastErrorCode, this.lastErrorMessage);
            }
        }

        /// <summary>
        /// Called once during initialization; the listener objects read the singleton's connection
        /// properties each time the messaging client asks, so credentials and certificates set
        /// later still apply.
        /// </summary>
        private void SetChallengeListeners() {
            try {
                MessagingClient.SetCertificateChallengeListener(new CertificateChallengeListener());
                MessagingClient.SetHTTPAuthChallengeListener(new AuthenticationChallengeListener());
                MessagingClient.SetHTTPErrorListener(new HTTPCommunicationListener());
                MessagingClient.SetHTTPSClientCertificateListener(new HTTPSCommunicationListener());
            }
            catch (MessagingClientException ex) {
                throw new ApplicationTimeoutException(ApplicationError.SET_LISTENER_FAILED, "Failed to set the challenge listeners.", ex);
            }
        }

        public void StartConnection() {
            StartConnection(0);
        }

        /// <summary>
        /// Unlike RegisterApplication, StartClient runs inline for every timeout. A positive
        /// timeout then waits for RUNNING and throws on ERROR; on expiry it resets the status to
        /// NOT_INITIALIZED so a later StartClient is not skipped.
        /// </summary>
        public void StartConnection(Int32 timeout) {
            lock (_instance) {
                if ((timeout < 0)) {
                    throw new ApplicationRuntimeException(ApplicationError.UNKNOWN_ERROR, "the timeout value should be greater than or equal to zero");
                }

                StartClient();

                if ((timeout > 0)) {
                    long startTime = System.DateTime.Now.Ticks;
                    while ((this.connectionStatus != ConnectionState.RUNNING)) {
                        if ((this.connectionStatus == ConnectionState.ERROR)) {
                            throw new ApplicationRuntimeException(this.lastErrorCode, this.lastErrorMessage);
                        }
                        if ((startTime + ((timeout * TimeSpan.TicksPerSecond)) < System.DateTime.Now.Ticks)) {
                            Object[] args = {timeout};
                            this.connectionStatus = ConnectionState.NOT_INITIALIZED;
                            throw new ApplicationTimeoutException(ApplicationError.APPLICATION_CONNECT_TIMEOUT, ("Unable to connect to server within " + timeout + " seconds yet."), args);
                        }
                        Thread.Sleep(100);
                    }
                }
            }
        }

        /// <summary>
        /// Only acts from RUNNING, ERROR or state 106; any other state returns without change. A
        /// shutdown failure is reported as ERROR.
        /// </summary>
        private void StopClient() {
            if (this.connectionStatus != ConnectionState.RUNNING &&
                this.connectionStatus != ConnectionState.ERROR && this.connectionStatus != 106) {
                return;
            }
            try {
                this.connectionStatus = ConnectionState.STOPPING;
                this.applicationCallback.OnConnectionStatusChanged(this.connectionStatus, 0, "");

                MessagingClient.GetInstance().ShutdownClient();
            }
            catch (Exception ex) {
                this.lastErrorCode = GetErrorCode(ex, ApplicationError.CONNECTION_STOP_FAILURE);
                this.lastErrorMessage = ex.Message;
                this.connectionStatus = ConnectionState.ERROR;
                this.applicationCallback.OnConnectionStatusChanged(this.connectionStatus, this.lastErrorCode, this.lastErrorMessage);
            }
        }

        public void StopConnection() {
            StopConnection(0);
        }

        /// <summary>
        /// A positive timeout waits for NOT_INITIALIZED; on expiry it sets ERROR, which StartClient
        /// accepts as a state to start from.
        /// </summary>
        public void StopConnection(Int32 timeout) {
            lock (_instance) {
                if ((timeout < 0)) {
                    throw new ApplicationRuntimeException(ApplicationError.UNKNOWN_ERROR, "the timeout value should be greater than or equal to zero");
                }

                StopClient();

                if ((timeout > 0)) {
                    long startTime = System.DateTime.Now.Ticks;
                    while ((this.connectionStatus != ConnectionState.NOT_INITIALIZED)) {
                        if ((this.connectionStatus == ConnectionState.ERROR)) {
                            throw new ApplicationRuntimeException(this.lastErrorCode, this.lastErrorMessage);
                        }
                        if ((startTime + ((timeout * TimeSpan.TicksPerSecond)) < System.DateTime.Now.Ticks)) {
                            Object[] args = {timeout};
                            this.connectionStatus = ConnectionState.ERROR;
                            throw new ApplicationTimeoutException(ApplicationError.APPLICATION_DISCONNECT_TIMEOUT, ("Unable to disconnect from server within " + timeout + " seconds."), args);
                        }
                        Thread.Sleep(100);
                    }
                }
            }
        }

        /// <summary>
        /// Performs Unregister's local cleanup without stopping the client or calling the server.
        /// It needs a prior initialization because applicationSettings is only created in
        /// CheckInitialize.
        /// </summary>
        public void ResetApplication() {
            lock (_instance) {
                MessagingClient.GetInstance().SetConfigProperty(ConnectionPropertyType.DomainName.IntValue(), "");
                SupHandler.Instance.DeleteSecFiles();
                MessagingClient.GetInstance().ClearServerVerificationKey();
                this.applicationSettings.ResetIsRegistered();
                this.registrationStatus = RegistrationState.NOT_REGISTERED;
                this.applicationCallback.OnRegistrationStatusChanged(this.registrationStatus, 0, "");
            }
        }

        /// <summary>
        /// Stored without any check and only returned by GetCallableComponent.
        /// </summary>
        public void RegisterCallableComponent(CallableComponent callableComponent) {
            this._callableComponent = callableComponent;
        }

        internal CallableComponent GetCallableComponent() {
            return this._callableComponent;
        }

        /// <summary>
        /// A nonzero default replaces UNKNOWN_ERROR and a MessagingClientException code replaces
        /// both: e.g. (non-messaging exception, 14806) gives 14806, while a default of 0 gives
        /// 14899.
        /// </summary>
        private Int32 GetErrorCode(Exception e, Int32 defaultValue) {
            Int32 intError = ApplicationError.UNKNOWN_ERROR;
            if ((defaultValue != 0)) {
                intError = defaultValue;
            }

            if ((e is MessagingClientException)) {
                intError = (e as MessagingClientException).GetErrorCode();
            }

            return intError;
        }

        /// <summary>
        /// Static because HTTPCommunicationListener calls it without an instance; it forwards to
        /// the callback set on the singleton at the time of the error.
        /// </summary>
        internal static void OnHttpCommunicationError(Int32 iErrorCode, String sMessage,
            System.Collections.Generic.Dictionary<String, String[]> oHttpHeaders) {
            StringProperties headers = new StringProperties();
            // Headers passed are in a name, multivalues format, simplify it to a string property object.
            // Only the first value of each header is kept.
            if (oHttpHeaders != null) {
                foreach (String key in oHttpHeaders.Keys) {
                    String[] values = oHttpHeaders[key];
                    // A header whose value array is empty is dropped entirely.
                    if (values.Length > 0) {
                        headers.Add(key, values[0]);
                    }
                }
            }
            Application.GetInstance().ApplicationCallback.OnHttpCommunicationError(iErrorCode, sMessage,
                headers);
        }

        public void BeginDownloadCustomizationBundle(System.IO.Stream writer) {
            // A null stream is reported synchronously through the callback and no thread starts;
            // otherwise the bundle id passed on is null, so the request carries no "mdc" header.
            if (writer == null) {
                Application.GetInstance().ApplicationCallback.OnCustomizationBundleDownloadComplete(
                    null, ApplicationError.DOWNLOAD_RESOURCE_BUNDLE_STREAM_IS_NULL, "Writer Stream is null.");
                return;
            }
            Thread downThread = new Thread(new DownloadThread(null, writer).DownloadResourceBundle);
            downThread.Start();
        }

        public void BeginDownloadCustomizationBundle(String customizationBundleID, System.IO.Stream writer) {
            // Same as the overload above, but the given id is sent as the "mdc" header and echoed
            // back in the completion callback.
            if (writer == null) {
                Application.GetInstance().ApplicationCallback.OnCustomizationBundleDownloadComplete(
                    customizationBundleID, ApplicationError.DOWNLOAD_RESOURCE_BUNDLE_STREAM_IS_NULL,
                    "Writer Stream is null.");
                return;
            }
            Thread downThread = new Thread(new DownloadThread(customizationBundleID, writer).DownloadResourceBundle);
            downThread.Start();
        }

    }


    /// <summary>
    /// Carries the bundle id and stream into a parameterless method usable as a thread entry point.
    /// </summary>
    class DownloadThread
    {
        private String customizationBundleID = null;
        private System.IO.Stream writer = null;

        public DownloadThread(String customizationBundleID, System.IO.Stream writer)
        {
            this.customizationBundleID = customizationBundleID;
            this.writer = writer;
        }

        public void DownloadResourceBundle()
        {
            MDCMoObject download = new MDCMoObject();
            download.DownloadMetadataContainer(this.customizationBundleID, this.writer);
        }
    }

    /// <summary>
    /// Installed by SetChallengeListeners; routes the messaging client's HTTP errors into
    /// Application.OnHttpCommunicationError.
    /// </summary>
    class HTTPCommunicationListener : HTTPErrorListener {
        public void OnHTTPError(Int32 iErrorCode, String sMessage, System.Collections.Generic.Dictionary<String, String[]> oHttpHeaders) {
            Application.OnHttpCommunicationError(iErrorCode, sMessage, oHttpHeaders);
        }
    }
    
    class HTTPSCommunicationListener : HTTPSClientCertificateListener {
        /// <summary>
        /// Returns the configured login certificate, or null when none is set or its value is null.
        /// </summary>
        public System.Security.Cryptography.X509Certificates.X509Certificate2 GetClientCertificate() {
            LoginCertificate loginCerificate = Application.GetInstance().ConnectionProperties.LoginCertificate;
            if (loginCerificate != null && loginCerificate.CertificateValue != null) {
                return loginCerificate.CertificateValue;
            }
            return null;
        }
    }

    class AuthenticationChallengeListener : HTTPAuthChallengeListener {

        /// <summary>
        /// Ignores the host name, last user name and realm and answers every challenge with the
        /// stored HTTP credentials, or null when none are set.
        /// </summary>
        public HTTPAuthChallengeCredentials GetCredentials(String hostName, String lastUsername, String realm) {
            ConnectionProperties properties = Application.GetInstance().ConnectionProperties;
            LoginCredentials loginCreds = properties.HTTPCredentials;
            if (loginCreds != null) {
                HTTPAuthChallengeCredentials credentials = new HTTPAuthChallengeCredentials();
                credentials.sUserName = loginCreds.UserName;
                credentials.sPassword = loginCreds.Password;
                return credentials;
            }
            return null;
        }
    }

    class CertificateChallengeListener : Sybase.MessagingClientLib.MessagingClientListeners.CertificateChallengeListener {
        /// <summary>
        /// Returns false for every certificate array it is given.
        /// </summary>
        public Boolean IsServerTrusted(CertInfo[] certInfo) {
            return false;
        }
    }

    class MDCMoObject : MessagingClientMoObject
    {
        /// <summary>
        /// Sends one request with the handler id, encoded credentials, JSON headers and empty data,
        /// then copies the returned data into the stream. Every outcome ends in exactly one
        /// completion callback and in closing the stream.
        /// </summary>
        public void DownloadMetadataContainer(String metadataContainer, System.IO.Stream writer)
        {
            try
            {
                // timeout required.
                MORequestOptions options = new MORequestOptions();
                options.ClientTimeout = 300;

                // params required for the automation task.
                ClearParams();
                CreateParam("sHandlerId", "MetadataContainer");
                String name = Application.GetInstance().ConnectionProperties.UserName;
                String password = Application.GetInstance().ConnectionProperties.PassWord;
                // For example user "user" and password "pw" give the UTF-8 bytes of "user:pw",
                // which are Base64-encoded into sUpa.
                byte[] upa = StringUtil.ToUTF8(name + ":" + password);
                CreateParam("sUpa", BinaryUtil.ToStringBase64(upa));
                JsonObject headers = new JsonObject();
                // A null container id leaves the headers as an empty JSON object.
                if (metadataContainer != null)
                {
                    headers.Put("mdc", metadataContainer);
                }
                CreateParam("baHeaders", System.Text.Encoding.UTF8.GetBytes(headers.ToString()));
                byte[] data = new byte[0];
                // The same parameter name is read back after Execute as the output data.
                CreateParam("baData", ref data);

                // Call the mobile business object.
                Execute(options, "monet:SUPBridge.dll:SupMessageChannel", "Execute");


                // Collect the outputs.
                MoBinary bin = null;
                GetParam("baData", ref bin);
                if (writer != null)
                {
                    // Writes the whole returned byte array in one call.
                    writer.Write(bin.GetData(), 0, bin.GetData().Length);
                }
                Application.GetInstance().ApplicationCallback.OnCustomizationBundleDownloadComplete(metadataContainer, 0, "");
            }
            catch (MessagingClientException me)
            {
                // Every messaging error is reported as RESOURCE_BUNDLE_NOTFOUND, whatever its own
                // code.
                Application.GetInstance().ApplicationCallback.OnCustomizationBundleDownloadComplete(metadataContainer, ApplicationError.RESOURCE_BUNDLE_NOTFOUND, me.Message);
            }
            catch (Exception e)
            {
                Application.GetInstance().ApplicationCallback.OnCustomizationBundleDownloadComplete(metadataContainer, ApplicationError.DOWNLOAD_RESOURCE_BUNDLE_FAILURE, e.Message);
            }
            finally
            {
                // The caller's stream is closed on every outcome, so it cannot be reused after the
                // download.
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }
    }


}
