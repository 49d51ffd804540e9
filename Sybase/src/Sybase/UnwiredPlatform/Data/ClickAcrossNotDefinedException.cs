using System;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when clickacross attribute (details) is ustably defined in server proxy packge definition.
    /// </summary>
    [global::System.Serializable]
    public sealed class ClickAcrossNotDefinedException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public ClickAcrossNotDefinedException(String message): base(message) { }
    }
}
