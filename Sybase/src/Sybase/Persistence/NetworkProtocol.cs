namespace Sybase.Persistence
{
	/// <summary>
	/// This enum represents the network protocol used in
	/// communications between SUP clients and their 
	/// SUP server counterparts.
	/// </summary>
	public abstract class NetworkProtocol
	{
        /// <summary>
        /// Lower-case scheme names used as protocol identifiers.
        /// </summary>
        public const string HTTP = "http";
        public const string HTTPS = "https";
        public const string TLS = "tls";
        public const string TCPIP = "tcpip";
	
	}
}
