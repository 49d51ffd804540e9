using System;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when there is no data transaction type defined for the
    /// update data action being performed.
    /// </summary>
    [global::System.Serializable]
    public sealed class InvalidDataTransactionTypeException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public InvalidDataTransactionTypeException(String message): base(message) { }
    }
}
