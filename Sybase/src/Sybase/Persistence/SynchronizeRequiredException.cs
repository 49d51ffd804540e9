using System;

namespace Sybase.Persistence
{
    /// <summary>
    /// Throw when the operation requires the SyncGroup to be 
    /// synchronized at least once.
    /// </summary>
    public class SynchronizeRequiredException : PersistenceException
    {
        /// <summary>
        /// SyncGroup is not synchronized at least once
        /// </summary>
        public const int SYNCHRONIZED_REQUIRED = 23500;

        /// <summary>
        /// key generator for WELRANO is not populated
        /// </summary>
        public const int KEY_GENERATOR_NOT_POPULATED = 23501;

        public SynchronizeRequiredException(int errorCode) : base(errorCode) { }

        public SynchronizeRequiredException(int errorCode, string message) : base(errorCode, message) { }

        public SynchronizeRequiredException(int errorCode, String message, Exception cause) : base(errorCode, message, cause) { }

        public SynchronizeRequiredException(int errorCode, Exception cause) : base(errorCode, cause) { }

    }
}
