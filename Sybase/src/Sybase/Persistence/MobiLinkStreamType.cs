/*
 * Models the four MobiLink stream types as a closed set of shared instances, each wrapping one
 * member of the nested StreamType enumeration. The constructor is private and is only called for
 * the four static fields, so every instance that exists is one of TcpIp, Http, Https or Tls. The
 * static properties and Parse always hand out those same objects. Parse turns text into an
 * instance without regard to case, and ToString gives back the upper-case name that Parse accepts.
 */
using System;

namespace Sybase.Persistence
{
    /// <summary>
    /// The MobiLinkStreamType class represents the MobiLink stream type.
    /// </summary>
    public sealed class MobiLinkStreamType
    {
        private static MobiLinkStreamType _tcpip = new MobiLinkStreamType(StreamType.TcpIp);
        private static MobiLinkStreamType _http = new MobiLinkStreamType(StreamType.Http);
        private static MobiLinkStreamType _https = new MobiLinkStreamType(StreamType.Https);
        private static MobiLinkStreamType _tls = new MobiLinkStreamType(StreamType.Tls);

        private StreamType _streamType;

        private MobiLinkStreamType(StreamType streamType)
        {
            // A value outside the enumeration, such as an integer cast to StreamType, is not
            // stored; the instance falls back to TcpIp.
            if (Enum.IsDefined(streamType.GetType(), streamType))
            {
                _streamType = streamType;
            }
            else
            {
                _streamType = StreamType.TcpIp;
            }
        }

        public static MobiLinkStreamType TcpIp { get { return _tcpip; } }

        public static MobiLinkStreamType Http { get { return _http; } }

        public static MobiLinkStreamType Https { get { return _https; } }

        public static MobiLinkStreamType Tls { get { return _tls; } }

        /// <summary>
        /// #ignore
        /// The enumeration for MobiLink stream type.
        /// </summary>
        public enum StreamType
        {
            TcpIp, Http, Https, Tls
        }

        public StreamType Value
        {
            get { return _streamType; }
        }

        /// <summary>
        /// Matches the upper-cased text against the four names, so "https" and "Https" both become
        /// "HTTPS" and return the shared Https instance. Null throws ArgumentNullException; any
        /// other unrecognised text throws SUPClientException, which carries the original text as
        /// both message and argument.
        /// </summary>
        public static MobiLinkStreamType Parse(String streamType)
        {
            if (streamType == null)
            {
                throw new ArgumentNullException("streamType");
            } 
            else
	        {
                // The value starts at TcpIp but is only returned when a case has set valid, so
                // unmatched text never yields TcpIp.
                MobiLinkStreamType value = MobiLinkStreamType.TcpIp;
                bool valid = false;
                // ToUpperInvariant ignores the current culture.
                switch(streamType.ToUpperInvariant())
                {
                    case "HTTP": 
                        valid = true;
                        value = MobiLinkStreamType.Http;
                        break;
                    case "HTTPS": 
                        valid = true;
                        value = MobiLinkStreamType.Https;
                        break;
                    case "TCPIP": 
                        valid = true;
                        value = MobiLinkStreamType.TcpIp;
                        break;                
                    case "TLS": 
                        valid = true;
                        value = MobiLinkStreamType.Tls;
                        break;
                }
                if (valid)
	            {
		            return value;
	            }
                else
	            {
                    throw new SUPClientException(23105, 
                        streamType, new object[] { streamType });
	            }
	        }
        }

        /// <summary>
        /// Round-trips with Parse: for each of the four instances, Parse(instance.ToString())
        /// returns that same instance.
        /// </summary>
        public override String ToString()
        {
            String name = "";
            switch (_streamType) {
            case StreamType.Http:
                name = "HTTP";
                break;
            case StreamType.Https:
                name = "HTTPS";
                break;
            case StreamType.TcpIp:
                name = "TCPIP";
                break;
            case StreamType.Tls:
                name = "TLS";
                break;
            }
            return name;
        }
    }
}
