/*
 * Holds the numeric property ids as public int constants, grouped into regions by name, with
 * UNDEFINED at zero and CLIENT_SIDE_BASE at 10000. Because they are const, each value is copied
 * into any calling assembly at compile time, so changing a number here needs those callers
 * rebuilt. Apart from the Obsolete aliases in CommonProperties, every value in the class is
 * distinct. Each alias repeats the value of the id its message names.
 */
using System;
namespace Sybase.MessagingClientLib
{

 public class PropertyId
	{

#region Undefined
		/// <summary>
		/// Zero belongs to no named group, so an id left at the int default compares equal only to
		/// UNDEFINED.
		/// </summary>
		public const int UNDEFINED                              = 0;
#endregion Undefined
#region ClientSideBase
		/// <summary>
		/// No id here is computed from this base. Those at or above it (10001 to 10005, 10203,
		/// 10301, 20000 and 20001) are literal values, so changing the base moves none of them.
		/// </summary>
		public const int CLIENT_SIDE_BASE                       = 10000;
#endregion ClientSideBase
#region Connection
		/// <summary>
		/// The Connection region groups by name, not by numeric range: its ids are 1 to 3, 7 to 12,
		/// 20 and 10001 to 10005.
		/// </summary>
		public const int CONNECTION_SERVER_NAME                 = 1;
		public const int CONNECTION_SERVER_PORT                 = 2;
		public const int CONNECTION_FARM_ID                     = 3;
		public const int CONNECTION_USER_NAME                   = 10001;
		public const int CONNECTION_ACTIVATION_CODE             = 10002;
		public const int CONNECTION_SERVER_CHANGE_MODE          = 10003;
		public const int CONNECTION_SERVER_VERIFICATION_KEY     = 10004;
		public const int CONNECTION_AUTO_REGISTRATION_HINT      = 10005;

		/// <summary>
		/// Ids 7 to 12 are also reachable through the obsolete CONNECTION_SS_* names below, which
		/// carry the same values and so compare equal to these.
		/// </summary>
		public const int CONNECTION_DOMAIN                      = 7;
		public const int CONNECTION_SYNC_SVR_HOST               = 8;
		public const int CONNECTION_SYNC_SVR_PORT               = 9;
		public const int CONNECTION_SYNC_SVR_PROTOCOL           = 10;
		public const int CONNECTION_SYNC_SVR_URL_SUFFIX         = 11;
		public const int CONNECTION_SYNC_SVR_STREAM_PARAMS      = 12;
		public const int CONNECTION_USE_HTTPS                   = 20;
#endregion Connection
#region UserReg
		/// <summary>
		/// From here on, most regions use their own hundred-block (900s, 1200s, 1300s and so on),
		/// though some blocks have gaps, such as 1401, 1403 and 1406.
		/// </summary>
		public const int USER_REG_PIN_LENGTH                    = 900;
		public const int USER_REG_EXPIRATION                    = 901;
		public const int USER_REG_ACTIVATION_EMAIL_BODY         = 902;
		public const int USER_REG_EMAIL_CC_LIST                 = 903;
		public const int USER_REG_CLIENT_DOWNLOAD_ADDRESS       = 904;
		public const int USER_REG_EMAIL_FROM                    = 905;
		public const int USER_REG_EMAIL_SUBJECT                 = 906;
		public const int USER_REG_SMS_USER_INSTRUCTIONS         = 907;
		public const int USER_REG_SMS_ACTIVATION_INSTRUCTIONS   = 908;
		public const int USER_REG_SMS_EMAIL_ADDRESS             = 909;
#endregion UserReg
#region Device
		public const int DEVICE_MODEL                           = 1200;
		public const int DEVICE_SUBTYPE                         = 1201;
		public const int DEVICE_PHONE_NUMBER                    = 1202;
		public const int DEVICE_IMSI                            = 1203;
#endregion Device
#region Advanced
		public const int ADVANCED_KEEP_ALIVE_FREQ               = 1300;
		public const int ADVANCED_STATUS_COUNT                  = 1301;
		public const int ADVANCED_MOCA_TRACE_LEVEL              = 1302;
		public const int ADVANCED_MOCA_TRACE_SIZE               = 1303;
		public const int ADVANCED_ALLOW_ROAMING                 = 1304;
		public const int ADVANCED_RELAY_SVR_URL_TEMPLATE        = 1305;
		public const int ADVANCED_DEVICE_HAS_SETTINGS           = 1306;
		public const int ADVANCED_COMPRESSION_ENABLED           = 1307;
		public const int ADVANCED_ENCRYPTION_ENABLED            = 1308;
		/// <summary>
		/// These two sit outside the 1300 block, above CLIENT_SIDE_BASE. 10203 is distinct from
		/// CONNECTION_SERVER_CHANGE_MODE's 10003.
		/// </summary>
		public const int ADVANCED_SERVER_CHANGE_MODE            = 10203;
		public const int ADVANCED_SERVER_VERSION                = 10301;
#endregion Advanced
#region FTools
		public const int FT_CLIENT_OB_VERSION                   = 1401;
		public const int FT_CLIENT_CD_VERSION                   = 1403;
		public const int FT_CLIENT_MO_VERSION                   = 1406;
#endregion FTools
#region ServerInfo
		/// <summary>
		/// SERVER_PUB_KEY shares 2001 with the obsolete SERVER_PUBLIC_KEY, so a check against
		/// either name matches the same id.
		/// </summary>
		public const int SERVER_PUB_KEY                         = 2001;
		public const int SERVER_VERSION                         = 2002;
#endregion ServerInfo
#region SMS
		/// <summary>
		/// SMS_NOTIFY_ENABLED shares 2100 with the obsolete SMS_ENABLED.
		/// </summary>
		public const int SMS_NOTIFY_ENABLED                     = 2100;
		public const int SMS_DELIVERY_THRESHOLD                 = 2101;
#endregion SMS
#region Features
		public const int FEATURES_WIDGETS_ENABLED               = 2201;
#endregion Features
#region Custom
		public const int CUSTOM_CUSTOM1                         = 2300;
		public const int CUSTOM_CUSTOM2                         = 2301;
		public const int CUSTOM_CUSTOM3                         = 2302;
		public const int CUSTOM_CUSTOM4                         = 2303;
#endregion Custom
#region iPhoneSecurity
		public const int IPHONE_SEC_MIN_PASSWORD_LENGTH         = 2400;
		public const int IPHONE_SEC_REQUIRE_STRONG_PASSWORD     = 2401;
		public const int IPHONE_SEC_IDLE_TIMEOUT                = 2402;
		public const int IPHONE_SEC_MISSED_PASSWORD_DATA_WIPE   = 2403;
#endregion iPhoneSecurity
#region ScheduledSync
		public const int SCHEDULED_SYNC_ENABLED                 = 2500;
		public const int SCHEDULED_SYNC_PEAK_FREQ               = 2501;
		public const int SCHEDULED_SYNC_OFF_PEAK_FREQ           = 2502;
		public const int SCHEDULED_SYNC_PEAK_START_TIME         = 2503;
		public const int SCHEDULED_SYNC_PEAK_END_TIME           = 2504;
		public const int SCHEDULED_SYNC_PEAK_DAYS               = 2505;
#endregion ScheduledSync
#region APNS
		public const int APNS_ENABLED                           = 2600;
		public const int APNS_POPUP                             = 2601;
		public const int APNS_BADGE                             = 2602;
		public const int APNS_SOUND                             = 2603;
		public const int APNS_DELIVERY_THRESHOLD                = 2604;
		public const int APNS_MESSAGE                           = 2605;
		public const int APNS_DEVICE_TOKEN                      = 2606;
#endregion APNS
#region Blackberry
		public const int BB_PUSH_ENABLED                        = 2700;
		public const int BB_DEVICE_PIN                          = 2701;
		public const int BB_PUSH_LISTENER_PORT                  = 2702;
		public const int BB_DELIVERY_THRESHOLD                  = 2703;
		public const int BB_BES_CONFIG_NAME                     = 2704;
#endregion Blackberry
#region Security
		public const int SECURITY_E2E_ENCRYPTION_ENABLED        = 2800;
		public const int SECURITY_E2E_ENCRYPTION_TYPE           = 2801;
		public const int SECURITY_TLS_TYPE                      = 2802;
#endregion Security

#region Application Customization
		/// <summary>
		/// This is the only member of its region. Its value is 2903, not the block start 2900.
		/// </summary>
		public const int APPLICATION_CUSTOMIZATION_RESOURCES    = 2903;
#endregion Application Customization
#region Proxy
		public const int PROXY_APPLICATION_ENDPOINT             = 3000;
		public const int PROXY_PUSH_ENDPOINT                    = 3001;
#endregion Proxy
#region PasswordPolicy
		/// <summary>
		/// PasswordPolicy is the largest contiguous run in the class, eleven ids from 3100 to 3110.
		/// </summary>
		public const int PWDPOLICY_ENABLED                      = 3100;
		public const int PWDPOLICY_DEFAULT_PASSWORD_ALLOWED     = 3101;
		public const int PWDPOLICY_MIN_LENGTH                   = 3102;
		public const int PWDPOLICY_HAS_DIGITS                   = 3103;
		public const int PWDPOLICY_HAS_UPPER                    = 3104;
		public const int PWDPOLICY_HAS_LOWER                    = 3105;
		public const int PWDPOLICY_HAS_SPECIAL                  = 3106;
		public const int PWDPOLICY_EXPIRATION_DAYS              = 3107;
		public const int PWDPOLICY_MIN_UNIQUE_CHARS             = 3108;
		public const int PWDPOLICY_LOCK_TIMEOUT                 = 3109;
		public const int PWDPOLICY_RETRY_LIMIT                  = 3110;
#endregion PasswordPolicy
#region CapableApp
		public const int CAPABLE_APP_SUPPORT_PWD_POLICY         = 3301;
		public const int CAPABLE_APP_VERSION                    = 3303;
		public const int CAPABLE_SUP_SDK_VERSION                = 3304;
#endregion CapableApp
#region CommonProperties
		/// <summary>
		/// Each Obsolete constant repeats the value of the id in its message, so the two names
		/// compare equal. Using an alias draws a compiler warning, and listing both names in one
		/// switch is a duplicate case label error.
		/// </summary>
		[Obsolete("Use CONNECTION_FARM_ID")]
		public const int CONNECTION_COMPANY_ID                  = 3;
		[Obsolete("Use CONNECTION_SYNC_SVR_HOST")]
		public const int CONNECTION_SS_HOST                     = 8;
		[Obsolete("Use CONNECTION_SYNC_SVR_PORT")]
		public const int CONNECTION_SS_PORT                     = 9;
		[Obsolete("Use CONNECTION_SYNC_SVR_PROTOCOL")]
		public const int CONNECTION_SS_PROTOCOL                 = 10;
		[Obsolete("Use CONNECTION_SYNC_SVR_URL_SUFFIX")]
		public const int CONNECTION_SS_URL_SUFFIX               = 11;
		[Obsolete("Use CONNECTION_SYNC_SVR_STREAM_PARAMS")]
		public const int CONNECTION_SS_STREAM_PARAMS            = 12;
		[Obsolete("Use ADVANCED_KEEP_ALIVE_FREQ")]
		public const int DEV_ADV_KEEP_ALIVE_FREQ                = 1300;
		/// <summary>
		/// This alias keeps 1301, the value of ADVANCED_STATUS_COUNT, even though its name differs
		/// from that replacement.
		/// </summary>
		[Obsolete("Use ADVANCED_STATUS_COUNT")]
		public const int DEV_ADV_DEVICE_LOG_ITEMS               = 1301;
		[Obsolete("Use ADVANCED_MOCA_TRACE_LEVEL")]
		public const int DEV_ADV_MOCA_TRACE_LEVEL               = 1302;
		[Obsolete("Use ADVANCED_MOCA_TRACE_SIZE")]
		public const int DEV_ADV_MOCA_TRACE_SIZE                = 1303;
		[Obsolete("Use ADVANCED_ALLOW_ROAMING")]
		public const int DEV_ADV_ALLOW_ROAMING                  = 1304;
		/// <summary>
		/// This alias holds 1305, the same value as ADVANCED_RELAY_SVR_URL_TEMPLATE.
		/// </summary>
		[Obsolete("Use ADVANCED_RELAY_SVR_URL_TEMPLATE")]
		public const int DEV_ADV_RELAY_SERVER_URL_PREFIX        = 1305;
		[Obsolete("Use ADVANCED_DEVICE_HAS_SETTINGS")]
		public const int DEV_ADV_DEVICE_HAS_SETTINGS            = 1306;
		/// <summary>
		/// This alias holds 10203, the value of ADVANCED_SERVER_CHANGE_MODE, not
		/// CONNECTION_SERVER_CHANGE_MODE's 10003.
		/// </summary>
		[Obsolete("Use ADVANCED_SERVER_CHANGE_MODE")]
		public const int DEV_ADV_SERVER_CHANGE_MODE             = 10203;
		[Obsolete("Use SERVER_PUB_KEY")]
		public const int SERVER_PUBLIC_KEY                      = 2001;
		[Obsolete("Use SMS_NOTIFY_ENABLED")]
		public const int SMS_ENABLED                            = 2100;

		/// <summary>
		/// These two sit in the CommonProperties region but are not Obsolete aliases. No other
		/// constant here uses 20000 or 20001.
		/// </summary>
		public const int SETTINGS_EXCHANGE_COMPLETE             = 20000;
		public const int SETTINGS_COMPLETE                      = 20001;
#endregion CommonProperties

	}
}
