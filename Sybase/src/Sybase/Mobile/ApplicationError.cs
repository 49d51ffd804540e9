using System;
using Sybase.Mobile;

namespace Sybase.Mobile {
    /// <summary>
    /// Error codes in the 148xx range are raised by this library. The lower codes are passed
    /// through from the messaging client, because GetErrorCode prefers its codes.
    /// </summary>
    public class ApplicationError {

        /// <summary>
        /// Application is missing applicationIdentifier
        /// </summary>
        public const Int32 APPLICATION_IDENTIFIER_MISSING = 14801;
        /// <summary>
        /// One or more required connection properties are not set
        /// such as hostName, port number, farm id and security configuration
        /// </summary>
        public const Int32 CONNECTION_PROPERTIES_INCOMPLETE = 14802;
        /// <summary>
        /// Failed to initialize client instance
        /// </summary>
        public const Int32 CLIENT_INITIALIZATION_FAILURE = 14803;
        /// <summary>
        /// Failed to configure connection properties
        /// </summary>
        public const Int32 CONNECTION_PROPERTIES_CONFIG_FAILED = 14804;
        /// <summary>
        /// Null value for connection property
        /// </summary>
        public const Int32 NULL_CONNECTION_PROPERTY_VALUE = 14805;
        /// <summary>
        /// Failed to start client connection
        /// </summary>
        public const Int32 CONNECTION_START_FAILURE = 14806;
        /// <summary>
        /// Failed to shut down client connection
        /// </summary>
        public const Int32 CONNECTION_STOP_FAILURE = 14807;
        /// <summary>
        /// connection name is missing
        /// </summary>
        public const Int32 MISSING_CONNECTION_NAME = 14808;
        /// <summary>
        /// failed to create Business Object
        /// </summary>
        public const Int32 OBJECT_CREATION_FAILURE = 14809;
        /// <summary>
        /// cannot invoke the requested operation in current state
        /// </summary>
        public const Int32 OPERATION_INVALID_FOR_STATE = 14810;
        /// <summary>
        /// Failed to register remote object
        /// </summary>
        public const Int32 OBJECT_REGISTRATION_FAILURE = 14811;
        /// <summary>
        /// Invalid data type for the input parameter
        /// </summary>
        public const Int32 INVALID_PARAMETER_TYPE = 14812;
        /// <summary>
        /// Failed to connect to server
        /// </summary>
        public const Int32 SERVER_COMMUNICATION_FAILURE = 14813;
        /// <summary>
        /// Failed to authenticate user
        /// </summary>
        public const Int32 SERVER_AUTHENTICATION_FAILURE = 14814;
        /// <summary>
        /// Failed to read data from client socket
        /// </summary>
        public const Int32 DATA_READ_FAILURE = 14815;
        /// <summary>
        /// Failed to write data to client socket
        /// </summary>
        public const Int32 DATA_WRITE_FAILURE = 14816;
        /// <summary>
        /// Cannot set the application identifier to null value.
        /// </summary>
        public const Int32 APPLICATION_IDENTIFIER_ISNULL = 14820;
        /// <summary>
        /// Cannot update the application identifier once it has been initialized.
        /// </summary>
        public const Int32 APPLICATION_IDENTIFIER_NOT_CHANGED = 14821;
        /// <summary>
        /// Failed to initialize application.
        /// </summary>
        public const Int32 APPLICATION_INITIALIZE_FAILED = 14822;
        /// <summary>
        /// Please initialize application
        /// </summary>
        public const Int32 APPLICATION_NOT_INITIALIZED = 14823;
        /// <summary>
        /// Unable to register application with server within the specified timeout period.
        /// </summary>
        public const Int32 APPLICATION_REGISTER_TIMEOUT = 14824;
        /// <summary>
        /// Failed to get Application Settings.
        /// </summary>
        public const Int32 APPLICATION_SETTINGS_GET_FAILED = 14825;
        /// <summary>
        /// Failed to set Application Settings.
        /// </summary>
        public const Int32 APPLICATION_SETTINGS_SET_FAILED = 14826;
        /// <summary>
        /// Failed to instantiate ApplicationSettings.
        /// </summary>
        public const Int32 APPLICATION_SETTINGS_UNAVAILABLE = 14827;
        /// <summary>
        /// Unable to unregister application within the specified timeout period.
        /// </summary>
        public const Int32 APPLICATION_UNREGISTER_TIMEOUT = 14828;
        /// <summary>
        /// Application connectionProperties are missing.
        /// </summary>
        public const Int32 CONNECTION_PROPERTIES_MISSING = 14830;
        /// <summary>
        /// Failed to set Application connectionProperties.
        /// </summary>
        public const Int32 CONNECTION_PROPERTIES_SET_FAILED = 14831;
        /// <summary>
        /// Property is not a boolean.
        /// </summary>
        public const Int32 PROPERTY_NOT_BOOLEAN = 14832;
        /// <summary>
        /// Property is not a integer.
        /// </summary>
        public const Int32 PROPERTY_NOT_INTEGER = 14833;
        /// <summary>
        /// Property is not a string.
        /// </summary>
        public const Int32 PROPERTY_NOT_STRING = 14834;
        /// <summary>
        /// setIMO_HTTP_CONTEXT failed.
        /// </summary>
        public const Int32 SET_IMO_HTTP_CONTEXT_FAILED = 14835;
        /// <summary>
        /// Network protocol value specified is invalid.
        /// </summary>
        public const Int32 INVALID_NETWORK_PROTOCOL = 14840;
        /// <summary>
        /// Write personal data to pim failed.
        /// </summary>
        public const Int32 WRITETOPIM_FAILED = 14841;
        /// <summary>
        /// Operation not supported on this device.
        /// </summary>
        public const Int32 WRITETOPIM_NOT_SUPPORTED = 14842;
        /// <summary>
        /// IT automation Problem
        /// </summary>
        public const Int32 SUPHANDLER_PINGMESSAGESERVER_EXCEPTION = 14846;
        /// <summary>
        /// Send Mesage Problem
        /// </summary>
        public const Int32 SUPHANDLER_SENDMESSAGE_EXCEPTION = 14847;
        /// <summary>
        /// The registration template can not be found on the SUP Server.
        /// </summary>
        public const Int32 REGISTRATION_TEMPLATE_NOT_FOUND = 14850;
        /// <summary>
        /// Registration template is not enabled.
        /// </summary>
        public const Int32 REGISTRATION_NOT_ENABLED = 14851;
        /// <summary>
        /// No device registration exists that matches the requested credentials.
        /// </summary>
        public const Int32 REGISTRATION_NOT_FOUND = 14852;
        /// <summary>
        /// User is created for a different device.
        /// </summary>
        public const Int32 REGISTRATION_WRONG_USER_FOR_DEVICE = 14853;
        /// <summary>
        /// User name is too long.
        /// </summary>
        public const Int32 REGISTRATION_USER_NAME_TOO_LONG = 14854;
        /// <summary>
        /// Device is already registered with a different user.
        /// </summary>
        public const Int32 REGISTRATION_DEVICE_ALREADY_REGISTERED = 14855;
        /// <summary>
        /// Username should not be equal to password.
        /// </summary>
        public const Int32 INVALID_USER_NAME = 14856;
        /// <summary>
        /// The device is on airplane mode
        /// </summary>
        public const Int32 DEVICE_FLIGHT_MODE_ON = 14861;
        /// <summary>
        /// Battery power is to low to connect to messaging server
        /// </summary>
        public const Int32 DEVICE_LOW_BATTERY_POWER = 14862;
        /// <summary>
        /// Storage space on device is to low to connect to messaging server
        /// </summary>
        public const Int32 DEVICE_LOW_STORAGE_SPACE = 14863;
        /// <summary>
        /// The device is not connect to a data network
        /// </summary>
        public const Int32 DEVICE_NO_DATA_NETWORK = 14864;
        /// <summary>
        /// Connect to data converage area requires data roaming to be enabled on device
        /// </summary>
        public const Int32 DEVICE_NO_DATA_ROAMING = 14865;
        /// <summary>
        /// Failed to register application
        /// </summary>
        public const Int32 APPLICATION_REGISTRATION_FAILURE = 14871;
        /// <summary>
        /// The instance name does not match with the initialized instance name.
        /// </summary>
        public const Int32 INSTANCE_NAME_MISMATCH = 14873;
        /// <summary>
        /// Failed to set the listener.
        /// </summary>
        public const Int32 SET_LISTENER_FAILED = 14874;
        /// <summary>
        /// Application must be registered before starting connection
        /// </summary>
        public const Int32 APPLICATION_NOT_REGISTERED = 14875;
        /// <summary>
        /// Connection timeout
        /// </summary>
        public const Int32 APPLICATION_CONNECT_TIMEOUT = 14876;
        /// <summary>
        /// Disconnection timeout
        /// </summary>
        public const Int32 APPLICATION_DISCONNECT_TIMEOUT = 14877;
        /// <summary>
        /// Failed to get resource bundle.
        /// </summary>
        public const Int32 RESOURCE_BUNDLE_NOTFOUND = 14881;
        /// <summary>
        /// Output stream to write is null.
        /// </summary>
        public const Int32 DOWNLOAD_RESOURCE_BUNDLE_STREAM_IS_NULL = 14882;
        /// <summary>
        /// Failed to get resource bundle.
        /// </summary>
        public const Int32 DOWNLOAD_RESOURCE_BUNDLE_FAILURE = 14883;
        /// <summary>
        /// connection settings are modified
        /// </summary>
        public const Int32 SERVER_CONNECTION_MODIFIED = 14898;
        /// <summary>
        /// Unknown error
        /// </summary>
        public const Int32 UNKNOWN_ERROR = 14899;		
		
        // error codes for device connection, copied from mcl. keep them in sync.
        /// <summary>
        /// Unable to get response from server. Connection problem.
        /// </summary>
        public const Int32 COMMUNICATION_NO_SERVER = 558;

        /// <summary>
        /// Unable to authenticate user with server.
        /// </summary>
        public const Int32 COMMUNICATION_BAD_CRED = 563;

        /// <summary>
        /// Request was not succesful because session on the server had timed out.
        /// </summary>
        public const Int32 COMMUNICATION_SESSION_TIMEOUT = 571;

        /// <summary>
        /// Device Registration with different user already exists
        /// </summary>
        public const Int32 COMMUNICATION_DEVICEVAL_WRONG_USER = 578;

        /// <summary>
        /// This device is registered by another device Registration.
        /// </summary>
        public const Int32 COMMUNICATION_DEVICEVAL_WRONG_DEVICE = 579;

        /// <summary>
        /// common server error like the device database being corrupted or any other problems during the device validation check on the server (e.g. saving updated access info)
        /// </summary>
        public const Int32 COMMUNICATION_DEVICEVAL_ACTIVECODE_CHECK_FAILED = 581;

        /// <summary>
        /// The activation code of the device is not valid. This may happen if the user has deleted the device registration
        /// </summary>
        public const Int32 COMMUNICATION_DEVICEVAL_INVALID_ACTIVE_CODE = 580;

        /// <summary>
        /// The values 6400 and 6600 are messaging-client codes and have to stay equal to the
        /// client's values.
        /// </summary>
        public const Int32 COMMUNICATION_STREAM_READ_FAILURE = 6400;

        public const Int32 COMMUNICATION_USER_CANCELLED = 6600;
    }
}
