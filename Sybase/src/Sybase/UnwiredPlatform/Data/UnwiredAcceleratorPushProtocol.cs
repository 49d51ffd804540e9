using System;

namespace Sybase.UnwiredPlatform.Data
{
	/// <summary>
	/// Indicates the type of push protocol for notifications.
	/// </summary>
	public sealed class UnwiredAcceleratorPushProtocol
	{
		/// <summary>
		/// The push protocol.  If you add to this enumeration, add to Parse and
		/// ToString also.
		/// </summary>
		public enum Protocol
		{
			/// <summary>
			/// HTTP.
			/// </summary>
			Http,
			/// <summary>
			/// Mail.
			/// </summary>
			Mail,
			/// <summary>
			/// SMS.
			/// </summary>
			Sms,
			/// <summary>
			/// TCP/IP.
			/// </summary>
			TcpIp
		}
		/// <summary>
		/// This initializer is overwritten by the constructor, which sets _protocol on every path.
		/// </summary>
		private Protocol _protocol = Protocol.TcpIp;

		/// <summary>
		/// Creates a new <see cref="UnwiredAcceleratorPushProtocol"/> instance.
		/// </summary>
		/// <param name="protocol">The protocol.</param>
		private UnwiredAcceleratorPushProtocol( Protocol protocol )
		{
			// An undefined cast value falls back to TcpIp.
			if ( Enum.IsDefined( protocol.GetType(), protocol ) )
				_protocol = protocol;
			else
				_protocol = Protocol.TcpIp;
		}

		/// <summary>
		/// Gets a <see cref="UnwiredAcceleratorPushProtocol"/> which
		/// has a value of Http.
		/// </summary>
		public static UnwiredAcceleratorPushProtocol Http
		{
			get { return _http; }
		}

		/// <summary>
		/// Gets a <see cref="UnwiredAcceleratorPushProtocol"/> which
		/// has a value of Mail.
		/// </summary>
		public static UnwiredAcceleratorPushProtocol Mail
		{
			get { return _mail; }
		}

		/// <summary>
		/// Gets a <see cref="UnwiredAcceleratorPushProtocol"/> which
		/// has a value of Sms.
		/// </summary>
		public static UnwiredAcceleratorPushProtocol Sms
		{
			get { return _sms; }
		}

		/// <summary>
		/// Gets a <see cref="UnwiredAcceleratorPushProtocol"/> which
		/// has a value of TcpIp.
		/// </summary>
		public static UnwiredAcceleratorPushProtocol TcpIp
		{
			get { return _tcpip; }
		}

		/// <summary>
		/// Gets the <see cref="Protocol"/> value of this
		/// <see cref="UnwiredAcceleratorPushProtocol"/>.
		/// </summary>
		public Protocol Value
		{
			get { return _protocol; }
		}

		/// <summary>
		/// Parses a protocol.
		/// </summary>
		/// <param name="protocol">The protocol to parse.</param>
		/// <returns>A valid <see cref="UnwiredAcceleratorPushProtocol"/> which represents
		/// the parsed protocol.</returns>
		/// <exception cref="InvalidUnwiredAcceleratorPushProtocolException">If
		/// the specified <paramref name="protocol"/> could not be parsed.</exception>
		public static UnwiredAcceleratorPushProtocol Parse( string protocol)
		{
			// Unlike the other Parse methods, null is rejected through Guard instead of a direct
			// throw.
			Guard.ArgumentNotNull( protocol, "protocol" );

			UnwiredAcceleratorPushProtocol uaProtocol = Http;
			bool blnMatch = false;
			// The input is upper-cased and compared to the protocol literals, such as "uahttp"
			// giving Http. The literal for lightweight pull has no case here, so that name throws.
			switch ( protocol.ToUpperInvariant() )
			{
				case Literals.PushProtocolUAHTTP :
					blnMatch = true;
					uaProtocol = _http;
					break;
				case Literals.PushProtocolUAMAIL :
					blnMatch = true;
					uaProtocol = _mail;
					break;
				case Literals.PushProtocolUASMS :
					blnMatch = true;
					uaProtocol = _sms;
					break;
				case Literals.PushProtocolUATCPIP :
					blnMatch = true;
					uaProtocol = _tcpip;
					break;
			}
			if ( blnMatch )
				return uaProtocol;
			
			// Names that do not match throw. ToString returns the same literals, so its output
			// parses back to the same instance.
			throw new InvalidUnwiredAcceleratorPushProtocolException( protocol );
		}

		/// <summary>
		/// Returns the string representation of this
		/// <see cref="UnwiredAcceleratorPushProtocol"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> indicating the push protocol.</returns>
		public override string ToString()
		{
			string str="";
			switch ( _protocol )
			{
				case Protocol.Http :
					str = Literals.PushProtocolUAHTTP;
					break;
				case Protocol.Mail :
					str = Literals.PushProtocolUAMAIL;
					break;
				case Protocol.Sms :
					str = Literals.PushProtocolUASMS;
					break;
				case Protocol.TcpIp :
					str = Literals.PushProtocolUATCPIP;
					break;
			}
			
			return str;
		}
		private static UnwiredAcceleratorPushProtocol _http = new UnwiredAcceleratorPushProtocol( Protocol.Http );
		private static UnwiredAcceleratorPushProtocol _mail = new UnwiredAcceleratorPushProtocol( Protocol.Mail );
		private static UnwiredAcceleratorPushProtocol _sms = new UnwiredAcceleratorPushProtocol( Protocol.Sms );
		private static UnwiredAcceleratorPushProtocol _tcpip = new UnwiredAcceleratorPushProtocol( Protocol.TcpIp );
	}
}
