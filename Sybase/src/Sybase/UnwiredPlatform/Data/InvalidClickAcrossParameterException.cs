using System;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when the number of parameters being supplied to clickacross 
    /// to populate actual data is not sufficient (? in sql)
    /// </summary>
    [global::System.Serializable]
    public sealed class InvalidClickAcrossParameterException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public InvalidClickAcrossParameterException(String message): base(message) { }
    }
}
