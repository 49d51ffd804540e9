using System;

namespace Sybase.UnwiredPlatform.Data
{
	/// <summary>
	/// Indicates the type of stream class for a MobiLink synchronization.
	/// </summary>
	public sealed class MobiLinkStreamType
	{
		/// <summary>
		/// The StreamType.  If you add to this enumeration, add to Parse and
		/// ToString also.
		/// </summary>
		public enum StreamType
		{
			/// <summary>
			/// Stream through TCP/IP.
			/// </summary>
			TcpIp,
			/// <summary>
			/// Stream through HTTP.
			/// </summary>
			Http,
			/// <summary>
			/// Stream through HTTPS.
			/// </summary>
			Https,
			/// <summary>
			/// Stream through a socket using transport layer security.
			/// </summary>
			Tls
		}
		private StreamType _streamType;

		/// <summary>
		/// Creates a new <see cref="MobiLinkStreamType"/> instance.
		/// </summary>
		/// <param name="streamType">The stream type.</param>
		private MobiLinkStreamType( StreamType streamType)
		{
			// An undefined cast value falls back to TcpIp.
			if ( Enum.IsDefined( streamType.GetType(), streamType ) )
				this._streamType = streamType;
			else
				this._streamType = StreamType.TcpIp;
		}
		
		/// <summary>
		/// Gets a <see cref="MobiLinkStreamType"/> which has a value of TcpIp.
		/// </summary>
		public static MobiLinkStreamType TcpIp
		{
			get {return _tcpip;}
		}

		/// <summary>
		/// Gets a <see cref="MobiLinkStreamType"/> which has a value of Http.
		/// </summary>
		public static MobiLinkStreamType Http
		{
			get {return _http;}
		}

		/// <summary>
		/// Gets a <see cref="MobiLinkStreamType"/> which has a value of Https.
		/// </summary>
		public static MobiLinkStreamType Https
		{
			get {return _https;}
		}

		/// <summary>
		/// Gets a <see cref="MobiLinkStreamType"/> which has a value of Tls.
		/// </summary>
		public static MobiLinkStreamType Tls
		{
			get {return _tls;}
		}

		/// <summary>
		/// Gets the <see cref="StreamType"/> of this <see cref="MobiLinkStreamType"/>.
		/// </summary>
		public StreamType Value
		{
			get {return this._streamType;}
		}

		/// <summary>
		/// Parses a stream type.
		/// </summary>
		/// <param name="streamType">The stream type to parse.</param>
		/// <returns>A valid <see cref="MobiLinkStreamType"/> which represents the parsed
		/// stream type.</returns>
		/// <exception cref="InvalidMobiLinkStreamTypeException">If the specified
		/// <paramref name="streamType"/> could not be parsed.</exception>
		public static MobiLinkStreamType Parse( string streamType)
		{
			if ( streamType == null )
			{
				throw new ArgumentNullException( "streamType" );
			}

			MobiLinkStreamType mlStreamType = TcpIp;
			bool blnMatch = false;
			// The match ignores case through ToUpperInvariant, so "https" and "HTTPS" both parse.
			// ToUpperInvariant ignores the current culture. ToString gives back the upper-case
			// form, so the two round-trip.
			switch ( streamType.ToUpperInvariant() )
			{
				case "HTTP" :
					blnMatch = true;
					mlStreamType = Http;
					break;
				case "HTTPS" :
					blnMatch = true;
					mlStreamType = Https;
					break;
				case "TCPIP" :
					blnMatch = true;
					mlStreamType = TcpIp;
					break;
				case "TLS" :
					blnMatch = true;
					mlStreamType = Tls;
					break;
			}
			if ( blnMatch )
			{
				return mlStreamType;
			}
			
			// Strings that are not recognized, including "" and spellings such as "TCP/IP", throw.
			throw new InvalidMobiLinkStreamTypeException( streamType );
		}

		/// <summary>
		/// Returns the string representation of this <see cref="MobiLinkStreamType"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> indicating the stream type.</returns>
		public override string ToString()
		{
			string str="";
			switch ( this._streamType )
			{
				case StreamType.Http:
					str = "HTTP";
					break;
				case StreamType.Https:
					str = "HTTPS";
					break;
				case StreamType.TcpIp:
					str = "TCPIP";
					break;
				case StreamType.Tls:
					str = "TLS";
					break;
			}
			
			return str;
		}
		/// <summary>
		/// These are singletons shared by the static properties and by Parse, so Profile defaults
		/// and parsed values compare equal by reference.
		/// </summary>
		private static MobiLinkStreamType _tcpip = new MobiLinkStreamType( StreamType.TcpIp );
		private static MobiLinkStreamType _http = new MobiLinkStreamType( StreamType.Http );
		private static MobiLinkStreamType _https = new MobiLinkStreamType( StreamType.Https );
		private static MobiLinkStreamType _tls = new MobiLinkStreamType( StreamType.Tls );
	}
}
