using System;

/// <summary>
/// Every client framework exception should extend this base exception type
/// Which lets apps catch a specific exception type by error number 
/// or even global exception types for unknown client errors.
/// Every exception thrown by the API should have a ErrorCode.  The
/// Message can change, but the ErrorCode stays the same for
/// that exception.
/// Documentaion of all Exceptions and ErrorCode based on each
/// public API should be available.
/// </summary>

namespace Sybase.Mobile {
    /// <summary>
    /// Carries a fixed error code like the other framework exceptions; each constructor only
    /// forwards its arguments to BaseException.
    /// </summary>
    public class ApplicationTimeoutException:BaseException{
        public ApplicationTimeoutException(int errorCode) : base(errorCode){}
        public ApplicationTimeoutException(int errorCode, string msg) : base(errorCode, msg){}
        public ApplicationTimeoutException(int errorCode, string msg, object[] arguments) : base(errorCode, msg, arguments){}
        public ApplicationTimeoutException(int errorCode, string msg, System.Exception ex) : base(errorCode, msg, ex) { }
        /// <summary>
        /// The arguments array supplies values for the message, and ex is kept as the inner cause.
        /// </summary>
        public ApplicationTimeoutException(int errorCode, string msg, object[] arguments, System.Exception ex) : base(errorCode, msg, arguments, ex){}
    }
}
