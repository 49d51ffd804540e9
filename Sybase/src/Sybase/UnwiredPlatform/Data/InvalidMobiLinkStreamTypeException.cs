using System;
using System.Linq;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when a MobiLink communcation stream type passed in or stored in database 
    /// to/from property of MobiLinkStreamType enumeration.
    /// </summary>
    [global::System.Serializable]
    public sealed class InvalidMobiLinkStreamTypeException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public InvalidMobiLinkStreamTypeException(String message): base(message) { }
    }
}
