/*
 * Exception with one named error code, WRITE_OVER_LENGTH. Each of the five constructors passes its
 * code, message, cause or message arguments straight to PersistenceException. None of them
 * supplies or checks the code, so callers pass it themselves.
 */
using System;

namespace Sybase.Persistence
{
    public class WriteOverLengthException : PersistenceException
    {
        /// <summary>
        /// length has exceeded the maximum
        /// </summary>
        public const int WRITE_OVER_LENGTH = 23700;

        public WriteOverLengthException(int errorCode) : base(errorCode) { }

        public WriteOverLengthException(int errorCode, string message) : base(errorCode, message) { }

        public WriteOverLengthException(int errorCode, String message, Exception cause) : base(errorCode, message, cause) { }

        public WriteOverLengthException(int errorCode, String message, object[] arguments) : base(errorCode, message, arguments) { }

        public WriteOverLengthException(int errorCode, Exception cause) : base(errorCode, cause) { }
    }
}
