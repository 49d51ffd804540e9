using System;
using Sybase.Mobile;

namespace Sybase.Persistence
{
	/// <summary>
	/// Derives from BaseException, not PersistenceException, so catch blocks for
	/// PersistenceException do not catch it, and the EXCEPTION_CAUSE message substitution does not
	/// apply.
	/// </summary>
	public class ProtocolException : BaseException
	{
		/// <summary>
		/// Protocol version of client and server are incompatable.
		/// </summary>
		public const int VERSION_INCOMPATIBLE = 22700;
		/// <summary>
		/// Package is not deployed or provided version is not compatavle.
		/// </summary>
		public const int PACKAGE_NOT_DEPLOYED_OR_INCOMPATIBLE_VERSION = 22701;
		/// <summary>
		/// Unknow error
		/// </summary>
		public const int UNKNOWN_ERROR = 22709;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		public ProtocolException(int errorCode) : base(errorCode)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		public ProtocolException(int errorCode, string message) : base(errorCode, message)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		/// <param name="cause">root cause exception</param>
		public ProtocolException(int errorCode, string message, Exception cause) : base(errorCode, message, cause)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		/// <param name="arguments">additional arguments</param>
		public ProtocolException(int errorCode, string message, object[] arguments) : base(errorCode, message, arguments)
		{
		}

		/// <summary>
		/// Constructor with a cause exception
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="cause">root cause exception</param>
		public ProtocolException(int errorCode, Exception cause) : this(errorCode, null, cause)
		{
		}
	}
}
