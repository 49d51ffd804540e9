using System;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when the sortingcriteria does not produce proper sort 
    /// for data backing a server source defined in server project package
    /// </summary>
    [global::System.Serializable]
    public sealed class InvalidDataSortException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public InvalidDataSortException(String message): base(message) { }
    }
}
