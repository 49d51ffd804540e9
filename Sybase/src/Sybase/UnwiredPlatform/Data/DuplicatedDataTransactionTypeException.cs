using System;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when there is  more than one currently outstanding data transaction type found.
    /// This is mostly result of incorrectly transactioned code.
    /// </summary>
    [global::System.Serializable]
    public sealed class DuplicatedDataTransactionTypeException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public DuplicatedDataTransactionTypeException(String message): base(message) { }
    }
}
