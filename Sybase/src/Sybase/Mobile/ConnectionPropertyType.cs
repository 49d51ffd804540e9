using System;

using Sybase.MessagingClientLib;

namespace Sybase.Mobile
{
    /// <summary>
    /// This class represents a connection property.  
    /// </summary>
    public class ConnectionPropertyType
    {

        // Connection
        private const int PROPERTYID_SYNC_TRUSTEDCERTIFICATES = -9001;
        /// <summary>
        /// Negative ids keep these client-side properties apart from the messaging client's
        /// property ids; ApplicationSettings treats negative ids as not stored in that config.
        /// </summary>
        private const int PROPERTYID_SYNC_E2EENCRYPTIONKEY = -9002;
        /// <summary>
        /// Device id is read directly from the messaging client, not through the config property
        /// store.
        /// </summary>
        private const int PROPERTYID_DEVICE_ID = -9003;       

        /// <summary>
        /// The host system where the server property is located.
        /// </summary>
        public static readonly ConnectionPropertyType ServerName = new ConnectionPropertyType(PropertyType.PROPERTYID_SERVERNAME, "ServerName");  	

        /// <summary>
        /// The port number used for communication between the device application and its associated servers.
        /// </summary>
        public static readonly ConnectionPropertyType PortNumber = new ConnectionPropertyType(PropertyType.PROPERTYID_PORTNUMBER, "PortNumber");  		

        /// <summary>
        /// The serverFarm identification. Used when Mobile Business Object is used in conjunction with a 
        /// server farm load-balanced environment. Optional parameter, and defaults to “0” if not specified, 
        /// indicating that no server farm is used.
        /// </summary>
        public static readonly ConnectionPropertyType FarmID = new ConnectionPropertyType(PropertyType.PROPERTYID_FARMID, "FarmID");   		     

        /// <summary>
        /// The user name of sending device for outgoing message.
        /// </summary>
        public static readonly ConnectionPropertyType UserName = new ConnectionPropertyType(PropertyType.PROPERTYID_USERNAME, "UserName");     		              

        /// <summary>
        /// The activation code used for connection.
        /// </summary>
        public static readonly ConnectionPropertyType ActivationCode = new ConnectionPropertyType(PropertyType.PROPERTYID_PASSWORD, "ActivationCode");  		   		  

        /// <summary>
        /// The URL prefix used to construct URL with the value of SourceProfile for incoming message.
        /// </summary>
        public static readonly ConnectionPropertyType URLPrefix = new ConnectionPropertyType(PropertyType.PROPERTYID_URLPREFIX, "URLPrefix");    		         

        /// <summary>
        /// The registration domain name. 
        /// </summary>
        public static readonly ConnectionPropertyType DomainName = new ConnectionPropertyType(PropertyType.PROPERTYID_BIZDOMAIN, "Domain");  		               

        /// <summary>
        /// The host name of the cluster of servers required to synchronize enterprise data
        /// with a local store. This is also sometimes known as the server name.   
        /// </summary>
        public static readonly ConnectionPropertyType Sync_ServerName = new ConnectionPropertyType(PropertyType.PROPERTYID_SYNC_SERVERNAME, "Sync_ServerName");   		         

        /// <summary>
        /// The port number used for synchronization communication between the device 
        /// application and its associated servers.  
        /// </summary>
        public static readonly ConnectionPropertyType Sync_PortNumber = new ConnectionPropertyType(PropertyType.PROPERTYID_SYNC_PORTNUMBER, "Sync_PortNumber");    		       

        /// <summary>
        /// The URL suffix used for communication with the server during synchronization.  
        /// </summary>
        public static readonly ConnectionPropertyType Sync_URLSuffix = new ConnectionPropertyType(PropertyType.PROPERTYID_URLSUFFIX, "Sync_URLSuffix");  			               

        /// <summary>
        /// The network protocol used for synchronization communication between the device 
        /// application and its associated servers.   
        /// </summary>
        public static readonly ConnectionPropertyType Sync_NetworkProtocol = new ConnectionPropertyType(PropertyType.PTOPERTYID_SYNC_NETWORKPROTOCOL, "Sync_NetworkProtocol");  		        

        /// <summary>
        /// Sync client-server use HTTPS channel. it is boolean type, but don't support boolean type for config property now. keep int type for compatibility
        /// </summary>
        public static readonly ConnectionPropertyType Sync_TLSType = new ConnectionPropertyType(PropertyType.PROPERTYID_SYNC_TLSTYPE, "Sync_TLSType");

        /// <summary>
        /// Sync client-server use HTTPS channel. it is integer type
        /// </summary>
        public static readonly ConnectionPropertyType Sync_NetworkStreamParams = new ConnectionPropertyType(PropertyType.PROPERTYID_SYNC_NETWORKSTREAMPARAMS, "Sync_NetworkStreamParams");  		        

        /// <summary>
        ///  Enable synchronization message encryption. 
        /// </summary>
        public static readonly ConnectionPropertyType Sync_E2EEncryptionEnable = new ConnectionPropertyType(PropertyType.PROPERTYID_SYNC_E2EENCRYPTIONENABLE, "Sync_E2EEncryptionEnable");

        /// <summary>
        /// The synchronization message encryption type. 
        /// </summary>
        public static readonly ConnectionPropertyType Sync_E2EEncryptionType = new ConnectionPropertyType(PropertyType.PROPERTYID_SYNC_E2EENCRYPTIONTYPE, "Sync_E2EEncryptionType");  	 

	    /// <summary>
	    /// The first custom setting.  Use for any purpose.
	    /// </summary>
	    public static readonly ConnectionPropertyType Custom1 = new ConnectionPropertyType(PropertyType.PROPERTYID_CUSTOM1, "Custom1");  		             
	
	    /// <summary>
	    /// The second custom setting.  Use for any purpose.   
	    /// </summary>
	    public static readonly ConnectionPropertyType Custom2 = new ConnectionPropertyType(PropertyType.PROPERTYID_CUSTOM2, "Custom2");  		             
	
	    /// <summary>
	    /// The third custom setting.  Use for any purpose.  
	    /// </summary>
	    public static readonly ConnectionPropertyType Custom3 = new ConnectionPropertyType(PropertyType.PROPERTYID_CUSTOM3, "Custom3");  		             
	
	    /// <summary>
	    ///  The fourth custom setting.  Use for any purpose.       
	    /// </summary>
	    public static readonly ConnectionPropertyType Custom4 = new ConnectionPropertyType(PropertyType.PROPERTYID_CUSTOM4, "Custom4");  		   			             	
	
	    /// <summary>
	    /// The default base-64-encoded symmetric key pair (one public key and one private key).  If not provided, Mobile Business Object will generate one.
	    /// </summary>
	    public static readonly ConnectionPropertyType Sync_E2EEncryptionKey = new ConnectionPropertyType(PROPERTYID_SYNC_E2EENCRYPTIONKEY, "Sync_E2EEncryptionKey");

	    /// <summary>
	    /// The trusted certificates file which will be used by Mobile Business Object much like a "keystore".
	    /// </summary>
	    public static readonly ConnectionPropertyType Sync_TrustedCertificates = new ConnectionPropertyType(PROPERTYID_SYNC_TRUSTEDCERTIFICATES, "Sync_TrustedCertificates");

        /// <summary>
        /// The device id, read through MessagingClient.GetDeviceID instead of the config store.
        /// </summary>
        public static readonly ConnectionPropertyType DeviceId = new ConnectionPropertyType(PROPERTYID_DEVICE_ID, "DeviceId");

        /// <summary>
        /// HTTPS use HTTPS channel. it is boolean type, but don't support boolean type for config property now. keep int type for compatibility
        /// </summary>
        public static readonly ConnectionPropertyType Use_HTTPS = new ConnectionPropertyType(PropertyType.PROPERTYID_USE_HTTPS, "Use_HTTPS");

        /// <summary>
        /// Password policy settings are defined only by their ids here; their value types are not
        /// declared in this class.
        /// </summary>
        public static readonly ConnectionPropertyType PwdPolicy_Enabled = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_ENABLED, "PwdPolicy_Enabled");
        public static readonly ConnectionPropertyType PwdPolicy_Default_Password_Allowed = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_DEFAULT_PASSWORD_ALLOWED, "PwdPolicy_Default_Password_Allowed");
        public static readonly ConnectionPropertyType PwdPolicy_Length = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_LENGTH, "PwdPolicy_Length");
        public static readonly ConnectionPropertyType PwdPolicy_Has_Digits = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_HAS_DIGITS, "PwdPolicy_Has_Digits");
        public static readonly ConnectionPropertyType PwdPolicy_Has_Upper = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_HAS_UPPER, "PwdPolicy_Has_Upper");
        public static readonly ConnectionPropertyType PwdPolicy_Has_Lower = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_HAS_LOWER, "PwdPolicy_Has_Lower");
        public static readonly ConnectionPropertyType PwdPolicy_Has_Special = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_HAS_SPECIAL, "PwdPolicy_Has_Special");
        public static readonly ConnectionPropertyType PwdPolicy_Expires_In_N_Days = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_EXPIRES_IN_N_DAYS, "PwdPolicy_Expires_In_N_Days");
        public static readonly ConnectionPropertyType PwdPolicy_Min_Unique_Chars = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_MIN_UNIQUE_CHARS, "PwdPolicy_Min_Unique_Chars");
        public static readonly ConnectionPropertyType PwdPolicy_Lock_Timeout = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_LOCK_TIMEOUT, "PwdPolicy_Lock_Timeout");
        public static readonly ConnectionPropertyType PwdPolicy_Retry_Limit = new ConnectionPropertyType(PropertyType.PROPERTYID_PWDPOLICY_RETRY_LIMIT, "PwdPolicy_Retry_Limit");

        /// <summary>
        ///  Advanced settings: moca trace level. not supported by all sup server
        /// </summary>
        public static readonly ConnectionPropertyType Advanced_Moca_Trace_Level = new ConnectionPropertyType(PropertyType.PROPERTYID_ADVANCED_MOCA_TRACELEVEL, "Advanced_Moca_Trace_Level");

        /// <summary>
        /// Instances are only made by the private constructor, so the static fields are the only
        /// values and can be compared by reference.
        /// </summary>
        int _propertyID;
        String _propertyName;

        /// <summary>
        /// Private, so callers can only use the predefined instances.
        /// </summary>
        private ConnectionPropertyType(int propertyID, String propertyName)
        {
            _propertyID = propertyID;
            _propertyName = propertyName;
        }

        /// <summary>
        /// Returns the raw id; negative values mark properties that are not stored in the messaging
        /// client's config.
        /// </summary>
        public int IntValue()
        {
            return _propertyID;
        }

        /// <summary>
        /// Returns the display name, which is used in exception messages and as the exception
        /// argument.
        /// </summary>
        public override String ToString()
        {
            return _propertyName;
        }


        /// <summary>
        /// Maps a raw id back to its shared instance; an unknown id returns null, so callers must
        /// check for null.
        /// </summary>
        public static ConnectionPropertyType GetConnectionPropertyType(int propertyID)
        {
            switch (propertyID)
            {
                case PropertyType.PROPERTYID_SERVERNAME:
                    return ServerName;
                case PropertyType.PROPERTYID_PORTNUMBER:
                    return PortNumber;
                case PropertyType.PROPERTYID_FARMID:
                    return FarmID;
                case PropertyType.PROPERTYID_USERNAME:
                    return UserName;
                // The password id maps to ActivationCode, which is defined with that same id.
                case PropertyType.PROPERTYID_PASSWORD:
                    return ActivationCode;
                case PropertyType.PROPERTYID_URLPREFIX:
                    return URLPrefix;
                case PropertyType.PROPERTYID_BIZDOMAIN:
                    return DomainName;
                case PropertyType.PROPERTYID_SYNC_SERVERNAME:
                    return Sync_ServerName;
                case PropertyType.PROPERTYID_SYNC_PORTNUMBER:
                    return Sync_PortNumber;
                case PropertyType.PROPERTYID_URLSUFFIX:
                    return Sync_URLSuffix;
                case PropertyType.PTOPERTYID_SYNC_NETWORKPROTOCOL:
                    return Sync_NetworkProtocol;
                case PropertyType.PROPERTYID_SYNC_TLSTYPE:
                    return Sync_TLSType;
                case PropertyType.PROPERTYID_SYNC_NETWORKSTREAMPARAMS:
                    return Sync_NetworkStreamParams;
                case PropertyType.PROPERTYID_SYNC_E2EENCRYPTIONENABLE:
                    return Sync_E2EEncryptionEnable;
                case PropertyType.PROPERTYID_SYNC_E2EENCRYPTIONTYPE:
                    return Sync_E2EEncryptionType;
                case PropertyType.PROPERTYID_CUSTOM1:
                    return Custom1;
                case PropertyType.PROPERTYID_CUSTOM2:
                    return Custom2;
                case PropertyType.PROPERTYID_CUSTOM3:
                    return Custom3;
                case PropertyType.PROPERTYID_CUSTOM4:
                    return Custom4;
                case PROPERTYID_SYNC_E2EENCRYPTIONKEY:
                    return Sync_E2EEncryptionKey;
                case PROPERTYID_SYNC_TRUSTEDCERTIFICATES:
                    return Sync_TrustedCertificates;
                case PROPERTYID_DEVICE_ID:
                    return DeviceId;
                case PropertyType.PROPERTYID_USE_HTTPS:
                    return Use_HTTPS;
                case PropertyType.PROPERTYID_PWDPOLICY_ENABLED:
                    return PwdPolicy_Enabled;
                case PropertyType.PROPERTYID_PWDPOLICY_DEFAULT_PASSWORD_ALLOWED:
                    return PwdPolicy_Default_Password_Allowed;
                case PropertyType.PROPERTYID_PWDPOLICY_LENGTH:
                    return PwdPolicy_Length;
                case PropertyType.PROPERTYID_PWDPOLICY_HAS_DIGITS:
                    return PwdPolicy_Has_Digits;
                case PropertyType.PROPERTYID_PWDPOLICY_HAS_UPPER:
                    return PwdPolicy_Has_Upper;
                case PropertyType.PROPERTYID_PWDPOLICY_HAS_LOWER:
                    return PwdPolicy_Has_Lower;
                case PropertyType.PROPERTYID_PWDPOLICY_HAS_SPECIAL:
                    return PwdPolicy_Has_Special;
                case PropertyType.PROPERTYID_PWDPOLICY_EXPIRES_IN_N_DAYS:
                    return PwdPolicy_Expires_In_N_Days;
                case PropertyType.PROPERTYID_PWDPOLICY_MIN_UNIQUE_CHARS:
                    return PwdPolicy_Min_Unique_Chars;
                case PropertyType.PROPERTYID_PWDPOLICY_LOCK_TIMEOUT:
                    return PwdPolicy_Lock_Timeout;
                case PropertyType.PROPERTYID_PWDPOLICY_RETRY_LIMIT:
                    return PwdPolicy_Retry_Limit;
                case PropertyType.PROPERTYID_ADVANCED_MOCA_TRACELEVEL:
                    return Advanced_Moca_Trace_Level;
            }
            // Ids not listed above, including any added to PropertyType later, end up here and
            // return null.
            return null;
        }
    }
}
