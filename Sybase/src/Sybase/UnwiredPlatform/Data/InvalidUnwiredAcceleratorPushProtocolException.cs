using System;
using System.Linq;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when a ukwired accelerator push protocol (general as jms), etc. 
    /// passed in or stored in database to/from property of UnwiredAcceleratorPushProtocol 
    /// enumeration.
    /// </summary>
    [global::System.Serializable]
    public sealed class InvalidUnwiredAcceleratorPushProtocolException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public InvalidUnwiredAcceleratorPushProtocolException(String message): base(message) { }
    }
}
