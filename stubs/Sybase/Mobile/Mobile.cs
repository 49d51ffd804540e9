// Stands for the mobile runtime's Sybase.Mobile interfaces and code tables (application
// callback, exception message service, connection and registration states, settings error
// codes, HTTP context translation, log levels), written from their callers in Sybase.
using System;
using System.Text;
using Sybase.Collections;

namespace Sybase.Mobile
{
    public interface IApplicationCallback
    {
        void OnDeviceConditionChanged(int condition);
        void OnApplicationSettingsChanged(StringList nameList);
        void OnConnectionStatusChanged(int connectionStatus, int errorCode, string errorMessage);
        void OnRegistrationStatusChanged(int registrationStatus, int errorCode, string errorMessage);
        void OnHttpCommunicationError(int errorCode, string errorMessage, StringProperties responseHeaders);
        void OnCustomizationBundleDownloadComplete(string customizationBundleID, int errorCode, string errorMessage);
    }

    /// <summary>
    /// Application's connection states: the ConnectionStatus values that SupHandler reports for
    /// the messaging client's connection.
    /// </summary>
    public class ConnectionState
    {
        public const int NOT_INITIALIZED = ConnectionStatus.DISCONNECTED;
        public const int STARTING = ConnectionStatus.CONNECTING;
        public const int RUNNING = ConnectionStatus.CONNECTED;
        public const int STOPPING = ConnectionStatus.DISCONNECTING;
        public const int ERROR = ConnectionStatus.CONNECTION_ERROR;
    }

    /// <summary>
    /// Application's registration states: the RegistrationStatus values that ApplicationSettings
    /// sets once the server has sent the application settings.
    /// </summary>
    public class RegistrationState
    {
        public const int NOT_REGISTERED = RegistrationStatus.UNREGISTERED;
        public const int REGISTERING = RegistrationStatus.REGISTERING;
        public const int REGISTERED = RegistrationStatus.REGISTERED;
        public const int UNREGISTERING = RegistrationStatus.UNREGISTERING;
        public const int REGISTER_FAILED = RegistrationStatus.REGISTRATION_ERROR;
    }

    /// <summary>
    /// Error codes of the application settings and connection properties (the ApplicationError
    /// values).
    /// </summary>
    public enum ErrorCodes
    {
        MOBILE_APP_SETTINGS_NOT_AVALIABLE = ApplicationError.APPLICATION_SETTINGS_UNAVAILABLE,
        MOBILE_GET_APP_SETTINGS_PROPERTY_FAILED = ApplicationError.APPLICATION_SETTINGS_GET_FAILED,
        MOBILE_SET_APP_SETTINGS_PROPERTY_FAILED = ApplicationError.APPLICATION_SETTINGS_SET_FAILED,
        MOBILE_GET_APP_SETTINGS_PROPERTY_WRONG_TYPE_BOOLEAN = ApplicationError.PROPERTY_NOT_BOOLEAN,
        MOBILE_GET_APP_SETTINGS_PROPERTY_WRONG_TYPE_INTEGER = ApplicationError.PROPERTY_NOT_INTEGER,
        MOBILE_GET_APP_SETTINGS_PROPERTY_WRONG_TYPE_STRING = ApplicationError.PROPERTY_NOT_STRING,
        MOBILE_CONFIGURATION_NETWORKPROTOCOL_ONLY_HTTP_OR_HTTPS = ApplicationError.INVALID_NETWORK_PROTOCOL
    }

    /// <summary>
    /// Turns the connection properties' HTTP headers and cookies into the text the messaging
    /// client sends: one "name: value" line per header, and "name=value" pairs joined by "; ".
    /// </summary>
    public class MessageUtil
    {
        public static String TranslateHttpHeaders(StringProperties headers)
        {
            return Join(headers, ": ", "\r\n");
        }

        public static String TranslateHttpCookies(StringProperties cookies)
        {
            return Join(cookies, "=", "; ");
        }

        private static String Join(StringProperties properties, String pairSeparator, String separator)
        {
            if (properties == null)
            {
                return null;
            }
            StringBuilder text = new StringBuilder();
            foreach (var entry in properties.InternalMap())
            {
                if (text.Length != 0)
                {
                    text.Append(separator);
                }
                text.Append(entry.Key).Append(pairSeparator).Append(entry.Value);
            }
            return text.ToString();
        }
    }

    public partial class Application
    {
        /// <summary>
        /// Trace levels on the scale of the MOCA trace level that APITrace reads (NORMAL 2,
        /// DETAIL 4).
        /// </summary>
        public enum LogLevel
        {
            OFF = 0,
            DEBUG = 1,
            TRACE_TRANSACTION = 2,
            PAYLOAD_TRACING = 3,
            VERBOSE = 4
        }
    }
}

namespace Sybase.Mobile.Framework
{
    /// <summary>
    /// Gives the text of an error code (ExceptionMessageServiceImpl implements it).
    /// </summary>
    public interface IExceptionMessageService
    {
        String GetMessage(int errorCode);
        String GetMessage(int errorCode, String localeName);
    }
}
