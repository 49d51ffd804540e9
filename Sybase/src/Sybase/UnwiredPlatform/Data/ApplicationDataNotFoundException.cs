using System;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when application related data.
    /// Most Sybase provided sample location for application data, the Sample france application:
    /// Mac:        \Library\Sybase\UnwiredPlatform\Clients\UltraLite\Synchronization\ul_data_SIPampasfranceultralitedb_ultralite_65.sql
    /// Windows:    C:\Documents and Settings\All Users\Application Data\Sybase\UnwiredPlatform\Clients\UltraLite\Synchronization\ul_data_SIPampasfranceultralitedb_ultralite_65.sql
    /// </summary>
    [global::System.Serializable]
    public sealed class ApplicationDataNotFoundException : Exception
    {
        /// <summary>
        /// The constructor only has standard message parameter.
        /// </summary>
        public ApplicationDataNotFoundException(String message): base(message) { }
    }
}
