using System;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when any any parameter passed into any method, such as null, etc.
    /// </summary>
    [global::System.Serializable]
    public sealed class InvalidParameterException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public InvalidParameterException(String message): base(message) { }
    }
}
