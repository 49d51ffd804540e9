using System;

namespace Sybase.Persistence
{
	/// <summary>
	/// This exception occurrs when the specified object (connection profile, certificate, security store or
	/// login credential) is not found.
	/// </summary>
	public class ObjectNotFoundException : PersistenceException
	{
		/// <summary>
		/// Object is not found in Entity Package Service.
		/// </summary>
		public const int OBJECT_NOT_FOUND = 22400;
		/// <summary>
		/// Value is null.
		/// </summary>
		public const int VALUE_IS_NULL = 22401;
		/// <summary>
		/// Connection profile not found.
		/// </summary>
		public const int CONNECTION_PROFILE_NOT_FOUND = 22402;
		/// <summary>
		/// Certificate not found.
		/// </summary>
		public const int CERTIFICATE_NOT_FOUND = 22403;
		/// <summary>
		/// Store not found.
		/// </summary>
		public const int STORE_NOT_FOUND = 22404;
		/// <summary>
		/// Login credential not found.
		/// </summary>
		public const int LOGIN_CREDENTIAL_NOT_FOUND = 22405;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		public ObjectNotFoundException(int errorCode) : base(errorCode)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		public ObjectNotFoundException(int errorCode, string message) : base(errorCode, message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		/// <param name="cause">root cause exception</param>
		public ObjectNotFoundException(int errorCode, string message, Exception cause) : base(errorCode, message, cause)
		{
		}

		/// <summary>
		/// Constructor with a cause exception
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="cause">root cause exception</param>
		public ObjectNotFoundException(int errorCode, Exception cause) : base(errorCode, cause)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		/// <param name="arguments">additional arguments</param>
		public ObjectNotFoundException(int errorCode, string message, params object[] arguments) : base(errorCode, message, arguments)
		{
		}
	}
}
