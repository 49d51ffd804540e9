namespace Sybase.MessagingClientLib
{
/// <summary>
/// MoStatusMessages class
/// </summary>
/// <remarks>
/// The MoStatusMessages class contains the predefined constants
/// used in the async notifications.
/// </remarks>
 public class MoStatusMessages
	{
		// Status codes are 32-bit values, which can be thought of as being composed
		// of an event code, application flags and an unused field:
		//
		// 31      24 23          16 15            0
		// [ unused ][ app status   ][ event code  ]
		//
		// The MoStatusMessages class provides the masks required to separate the
		// event code from the app flags and the unused field.

		public const int    STATUS_EVENT_MASK = 0xFFFF;
		/// <summary>
		/// Shifting a masked status right by 16 gives the app flags; for example 0x00030101 masked
		/// gives 0x030000, shifted gives 3, while the event mask leaves 0x0101.
		/// </summary>
		public const int    STATUS_APP_FLAG_MASK = 0xFF0000;
		/// <summary>
		/// Declared uint because 0xFF000000 does not fit in a positive int; mixing it with int
		/// masks needs a cast.
		/// </summary>
		public const uint  STATUS_UNUSED_FLAG_MASK = 0xFF000000;

  		//convenience data members for matching CU status events
		#region Deprecated
		public const int    CLIENT_STATUS_UNKNOWN = 0;
		/// <summary>
		/// UNKNOWN and UNCHANGED share the value 0, so a status of 0 cannot tell them apart.
		/// </summary>
		public const int    CLIENT_STATUS_UNCHANGED = 0;
		public const int    CLIENT_STATUS_CONNECTED = 1;
		public const int    CLIENT_STATUS_DISCONNECTED = 2;
		public const int    CLIENT_STATUS_DISABLED = 3;
		public const int    CLIENT_STATUS_STOPPED = 4;
		public const int    CLIENT_STATUS_REFRESHING = 5;
		#endregion

		#region Event Codes

		public const int    STATUS_EVENT_STARTUP = 1;
		public const int    STATUS_EVENT_SHUTDOWN = 2;
		public const int    STATUS_EVENT_CONNECT = 3;
		public const int    STATUS_EVENT_SHUTTINGDOWN = 4;
		public const int    STATUS_EVENT_CLEAR_DEVICE = 5;
		public const int    STATUS_EVENT_CONNECT_ENABLE = 6;
		public const int    STATUS_EVENT_CONNECT_DISABLE = 7;
		public const int    STATUS_EVENT_DISCONNECTED = 8;
		public const int    STATUS_EVENT_FLIGHT_MODE = 9;
		public const int    STATUS_EVENT_OUT_OF_NETWORK = 10;
		public const int    STATUS_EVENT_WAITING_TO_CONNECT = 11;
		public const int    STATUS_EVENT_RESTORE_START = 12;
		public const int    STATUS_EVENT_RESTORE_CLEARED_MOCA = 13;
		public const int    STATUS_EVENT_RESTORE_CLEARED_SYNC = 14;
		public const int    STATUS_EVENT_RESTORE_CLEARED_CONFIG = 15;
		public const int    STATUS_EVENT_RESTORE_SENT_REST_REQ = 16;
		public const int    STATUS_EVENT_RESTORE_ERROR = 17;
		public const int    STATUS_EVENT_RESTORE_FAILED = 18;
		public const int    STATUS_EVENT_SEND_RECEIVE = 19;
		public const int    STATUS_EVENT_DISCONNECTED_ROAMING = 20;
		public const int    STATUS_EVENT_RECEIVED_SMS_NOTIFICATION = 21;
		/// <summary>
		/// There is no code 22, and codes 26 to 31 are unused; new codes must not assume the range
		/// is contiguous.
		/// </summary>
		public const int    STATUS_EVENT_DISCARDED_SMS_NOTIFICATION = 23;
		public const int    STATUS_EVENT_GET_DEVICE_LOG = 24;
		public const int    STATUS_EVENT_INSTALL_COMMAND = 25;
		public const int    STATUS_EVENT_INSTALL_FAILED = 32;
		public const int    STATUS_EVENT_DISCONNECTED_LOW_STORAGE = 33;

		/// <summary>
		/// Event codes from 256 up belong to the application; codes below it are client events. It
		/// shares its value with STATUS_EVENT_CLEAR_DATASTORE, the first application event.
		/// </summary>
		public const int    STATUS_EVENT_FIRST_APP_EVENT = 256;

		public const int    STATUS_EVENT_CLEAR_DATASTORE = 256;
		public const int    STATUS_EVENT_ITEM_RECEIVED = 257;
		public const int    STATUS_EVENT_ITEM_SENT = 258;
		public const int    STATUS_EVENT_UPDATE_FAILED = 259;
		public const int    STATUS_EVENT_DELETE_FAILED = 260;
		public const int    STATUS_EVENT_CLEAR_FAILED = 261;
		public const int    STATUS_EVENT_ITEM_INSTALLED = 262;
		public const int    STATUS_EVENT_ACTIVESYNC_CONFLICT = 263;
		public const int    STATUS_EVENT_PIM_IDENTIFICATION = 264;
		#endregion

    }
}
