using System;

namespace Sybase.Persistence
{
	/// <summary>
	/// This exception occurs when the specified object(certificate and connection profile) is not successfully saved.
	/// </summary>
	public class ObjectNotSavedException : PersistenceException
	{
		/// <summary>
		/// Object is not saved or updated successfully by the security repository.
		/// </summary>
		public const int OBJECT_NOT_SAVED = 22600;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		public ObjectNotSavedException(int errorCode) : base(errorCode)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		public ObjectNotSavedException(int errorCode, string message) : base(errorCode, message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		/// <param name="cause">root cause exception</param>
		public ObjectNotSavedException(int errorCode, string message, Exception cause) : base(errorCode, message, cause)
		{
		}

		/// <summary>
		/// Constructor with a cause exception
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="cause">root cause exception</param>
		public ObjectNotSavedException(int errorCode, Exception cause) : base(errorCode, cause)
		{
		}
	}
}
