namespace Sybase.Mobile
{
    /// <summary>
    /// This class indicates the status of connection to the SELLARIO server.
    /// </summary>
    public class ConnectionStatus
    {
        /// <summary>
        /// The connection status has been changed to CONNECTED.
        /// </summary>
        public const int CONNECTED = 103;

        /// <summary>
        /// The connection is in process to CONNECTED
        /// </summary>
        public const int CONNECTING = 102;

        /// <summary>
        /// The connection status has been changed to CONNECTION_ERROR.
        /// </summary>
        public const int CONNECTION_ERROR = 101;

        /// <summary>
        /// The connection status has been changed to DISCONNECTED.
        /// </summary>
        public const int DISCONNECTED = 105;

        /// <summary>
        /// The connection is in process to DISCONNECTED
        /// </summary>
        public const int DISCONNECTING = 104;

        /// <summary>
        /// The connection status has been changed to NOTIFICATION_WAIT.
        /// </summary>
        public const int NOTIFICATION_WAIT = 106;
    }
}
