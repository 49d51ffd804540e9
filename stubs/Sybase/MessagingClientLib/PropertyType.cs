// Stands for the mobile runtime's PropertyType table of the messaging client's configuration
// property ids, written from its callers in Sybase (ConnectionPropertyType, APITrace); each id is
// the PropertyId (MessagingClientLib/PropertyId.cs) of the same property.
namespace Sybase.MessagingClientLib
{
    public class PropertyType
    {
        public const int PROPERTYID_SERVERNAME = PropertyId.CONNECTION_SERVER_NAME;
        public const int PROPERTYID_PORTNUMBER = PropertyId.CONNECTION_SERVER_PORT;
        public const int PROPERTYID_FARMID = PropertyId.CONNECTION_FARM_ID;
        public const int PROPERTYID_USERNAME = PropertyId.CONNECTION_USER_NAME;
        public const int PROPERTYID_PASSWORD = PropertyId.CONNECTION_ACTIVATION_CODE;
        public const int PROPERTYID_URLPREFIX = PropertyId.DEV_ADV_RELAY_SERVER_URL_PREFIX;
        public const int PROPERTYID_BIZDOMAIN = PropertyId.CONNECTION_DOMAIN;
        public const int PROPERTYID_SYNC_SERVERNAME = PropertyId.CONNECTION_SYNC_SVR_HOST;
        public const int PROPERTYID_SYNC_PORTNUMBER = PropertyId.CONNECTION_SYNC_SVR_PORT;
        public const int PROPERTYID_URLSUFFIX = PropertyId.CONNECTION_SYNC_SVR_URL_SUFFIX;
        public const int PTOPERTYID_SYNC_NETWORKPROTOCOL = PropertyId.CONNECTION_SYNC_SVR_PROTOCOL;
        public const int PROPERTYID_SYNC_NETWORKSTREAMPARAMS = PropertyId.CONNECTION_SYNC_SVR_STREAM_PARAMS;
        public const int PROPERTYID_SYNC_TLSTYPE = PropertyId.SECURITY_TLS_TYPE;
        public const int PROPERTYID_SYNC_E2EENCRYPTIONENABLE = PropertyId.SECURITY_E2E_ENCRYPTION_ENABLED;
        public const int PROPERTYID_SYNC_E2EENCRYPTIONTYPE = PropertyId.SECURITY_E2E_ENCRYPTION_TYPE;
        public const int PROPERTYID_CUSTOM1 = PropertyId.CUSTOM_CUSTOM1;
        public const int PROPERTYID_CUSTOM2 = PropertyId.CUSTOM_CUSTOM2;
        public const int PROPERTYID_CUSTOM3 = PropertyId.CUSTOM_CUSTOM3;
        public const int PROPERTYID_CUSTOM4 = PropertyId.CUSTOM_CUSTOM4;
        public const int PROPERTYID_USE_HTTPS = PropertyId.CONNECTION_USE_HTTPS;
        public const int PROPERTYID_PWDPOLICY_ENABLED = PropertyId.PWDPOLICY_ENABLED;
        public const int PROPERTYID_PWDPOLICY_DEFAULT_PASSWORD_ALLOWED = PropertyId.PWDPOLICY_DEFAULT_PASSWORD_ALLOWED;
        public const int PROPERTYID_PWDPOLICY_LENGTH = PropertyId.PWDPOLICY_MIN_LENGTH;
        public const int PROPERTYID_PWDPOLICY_HAS_DIGITS = PropertyId.PWDPOLICY_HAS_DIGITS;
        public const int PROPERTYID_PWDPOLICY_HAS_UPPER = PropertyId.PWDPOLICY_HAS_UPPER;
        public const int PROPERTYID_PWDPOLICY_HAS_LOWER = PropertyId.PWDPOLICY_HAS_LOWER;
        public const int PROPERTYID_PWDPOLICY_HAS_SPECIAL = PropertyId.PWDPOLICY_HAS_SPECIAL;
        public const int PROPERTYID_PWDPOLICY_EXPIRES_IN_N_DAYS = PropertyId.PWDPOLICY_EXPIRATION_DAYS;
        public const int PROPERTYID_PWDPOLICY_MIN_UNIQUE_CHARS = PropertyId.PWDPOLICY_MIN_UNIQUE_CHARS;
        public const int PROPERTYID_PWDPOLICY_LOCK_TIMEOUT = PropertyId.PWDPOLICY_LOCK_TIMEOUT;
        public const int PROPERTYID_PWDPOLICY_RETRY_LIMIT = PropertyId.PWDPOLICY_RETRY_LIMIT;
        public const int PROPERTYID_ADVANCED_MOCA_TRACELEVEL = PropertyId.ADVANCED_MOCA_TRACE_LEVEL;
    }
}
