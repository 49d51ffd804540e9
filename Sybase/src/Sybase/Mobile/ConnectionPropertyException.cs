using System;

/// <summary>
/// Every client framework exception should extend this base exception type
/// which lets apps catch a specific exception type by error number 
/// or even global exception types for unknown client errors.
/// Every exception thrown by the API should have a ErrorCode.  The
/// Message can change, but the ErrorCode stays the same for
/// that exception.
/// Documentaion of all Exceptions and ErrorCode based on each
/// public API should be available.
/// </summary>

namespace Sybase.Mobile
{
    public class ConnectionPropertyException: ApplicationRuntimeException
    {
        public ConnectionPropertyException(int errorCode):base(errorCode)
        {
        }

        public ConnectionPropertyException(int errorCode, string msg):base(errorCode, msg)
        {
        }

        public ConnectionPropertyException(int errorCode, string msg, object[] arguments):base(errorCode, msg, arguments)
        {
        }

        public ConnectionPropertyException(int errorCode, string msg, Exception ex):base(errorCode, msg, ex)
        {
        }

        public ConnectionPropertyException(int errorCode, string msg, object[] arguments, Exception ex):base(errorCode, msg, arguments, ex)
        {
        }
    }
}
