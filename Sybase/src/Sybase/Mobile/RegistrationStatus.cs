namespace Sybase.Mobile
{
    /// <summary>
    /// Specifies the registration status.
    /// </summary>
    public class RegistrationStatus
    {
        /// <summary>
        /// Is registered.
        /// </summary>
        public const int REGISTERED = 203;

        /// <summary>
        /// In registration process.
        /// </summary>
        public const int REGISTERING = 202;

        /// <summary>
        /// Registration error.
        /// </summary>
        public const int REGISTRATION_ERROR = 201;

        /// <summary>
        /// Not registered.
        /// </summary>
        public const int UNREGISTERED = 205;

        /// <summary>
        /// In unregistration process.
        /// </summary>
        public const int UNREGISTERING = 204;
    }
}
