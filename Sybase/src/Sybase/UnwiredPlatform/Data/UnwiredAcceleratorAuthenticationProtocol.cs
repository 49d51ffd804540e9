using System;

namespace Sybase.UnwiredPlatform.Data
{
	/// <summary>
	/// Indicates the type of authentication protocol for profiles.
	/// </summary>
	public sealed class UnwiredAcceleratorAuthenticationProtocol
	{
		/// <summary>
		/// The authentication protocol.  If you add to this enumeration, add to Parse and
		/// ToString also.
		/// </summary>
		public enum Protocol
		{
			/// <summary>
			/// HTTP.
			/// </summary>
			Http,
			/// <summary>
			/// HTTPS.
			/// </summary>
			Https
		}
		private Protocol _protocol;

		/// <summary>
		/// Creates a new <see cref="UnwiredAcceleratorAuthenticationProtocol"/> instance.
		/// </summary>
		/// <param name="protocol">The protocol.</param>
		private UnwiredAcceleratorAuthenticationProtocol( Protocol protocol)
		{
			// An undefined cast value falls back to Http, which is also Profile's default
			// protocol.
			if ( Enum.IsDefined( protocol.GetType(), protocol ) )
				_protocol = protocol;
			else
				_protocol = Protocol.Http;
		}

		/// <summary>
		/// Gets a <see cref="UnwiredAcceleratorAuthenticationProtocol"/> which
		/// has a value of Http.
		/// </summary>
		public static UnwiredAcceleratorAuthenticationProtocol Http
		{
			get { return _http; }
		}

		/// <summary>
		/// Gets a <see cref="UnwiredAcceleratorAuthenticationProtocol"/> which
		/// has a value of Https.
		/// </summary>
		public static UnwiredAcceleratorAuthenticationProtocol Https
		{
			get { return _https; }
		}

		/// <summary>
		/// Gets the <see cref="Protocol"/> value of this
		/// <see cref="UnwiredAcceleratorAuthenticationProtocol"/>.
		/// </summary>
		public Protocol Value
		{
			get { return _protocol; }
		}

		/// <summary>
		/// Parses a protocol.
		/// </summary>
		/// <param name="protocol">The protocol to parse.</param>
		/// <returns>A valid <see cref="UnwiredAcceleratorAuthenticationProtocol"/> which represents
		/// the parsed protocol.</returns>
		/// <exception cref="InvalidUnwiredAcceleratorAuthenticationProtocolException">If
		/// the specified <paramref name="protocol"/> could not be parsed.</exception>
		public static UnwiredAcceleratorAuthenticationProtocol Parse( string protocol)
		{
			if ( protocol == null )
			{
				throw new ArgumentNullException( "protocol" );
			}

			UnwiredAcceleratorAuthenticationProtocol uaProtocol = Http;
			bool blnMatch = false;
			// Only "HTTP" and "HTTPS" are accepted, matched without regard to case through
			// ToUpper.
			switch ( protocol.ToUpper() )
			{
				case "HTTP" :
					blnMatch = true;
					uaProtocol = Http;
					break;
				case "HTTPS" :
					blnMatch = true;
					uaProtocol = Https;
					break;
			}
			if ( blnMatch )
			{
				return uaProtocol;
			}
			
			// Any other text, including "", throws. Nothing falls back to Http here.
			throw new InvalidUnwiredAcceleratorAuthenticationProtocolException( protocol );
		}

		/// <summary>
		/// Returns the string representation of this
		/// <see cref="UnwiredAcceleratorAuthenticationProtocol"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> indicating the protocol.</returns>
		public override string ToString()
		{
			string str="";
			switch ( _protocol )
			{
				case Protocol.Http :
					str = "HTTP";
					break;
				case Protocol.Https :
					str = "HTTPS";
					break;
			}
			
			return str;
		}
		private static UnwiredAcceleratorAuthenticationProtocol _http = new UnwiredAcceleratorAuthenticationProtocol( Protocol.Http );
		private static UnwiredAcceleratorAuthenticationProtocol _https = new UnwiredAcceleratorAuthenticationProtocol( Protocol.Https );
	}
}
