using System;
using System.Linq;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Marked serializable so the exception can cross a serialization boundary; the protected
    /// constructor below restores it from the serialized data.
    /// </summary>
    [Serializable()]
    class BusinessException : Exception
    {
        public BusinessException() : base() { }
        public BusinessException(string message) : base(message) { }
        public BusinessException(string message, System.Exception inner) : base(message, inner) { }

        // A constructor is needed for serialization when an
        // exception propagates from a remoting server to the client.  
        protected BusinessException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
