/*
 * Exception with one named error code, WRITE_APPEND_ONLY. Each of the five constructors passes its
 * code, message, cause or message arguments straight to PersistenceException. None of them
 * supplies or checks the code, so callers pass it themselves.
 */
using System;

namespace Sybase.Persistence
{
    public class WriteAppendOnlyException : PersistenceException
    {
        /// <summary>
        /// attribute is not writable
        /// </summary>
        public const int WRITE_APPEND_ONLY = 23600;

        public WriteAppendOnlyException(int errorCode) : base(errorCode) { }

        public WriteAppendOnlyException(int errorCode, string message) : base(errorCode, message) { }

        public WriteAppendOnlyException(int errorCode, String message, Exception cause) : base(errorCode, message, cause) { }

        public WriteAppendOnlyException(int errorCode, String message, object[] arguments) : base(errorCode, message, arguments) { }

        public WriteAppendOnlyException(int errorCode, Exception cause) : base(errorCode, cause) { }
    }
}
