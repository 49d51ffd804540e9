using System;
using System.Linq;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when a unwired accelator authentication protocol (general as HTTP), etc. 
    /// passed in or stored in database to/from property of UnwiredAcceleratorAuthenticationProtocol 
    /// enumeration.
    /// </summary>
    [global::System.Serializable]
    public sealed class InvalidUnwiredAcceleratorAuthenticationProtocolException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public InvalidUnwiredAcceleratorAuthenticationProtocolException(String message): base(message) { }
    }
}
