using Sybase.MessagingClientLib;

namespace Sybase.Mobile
{
    /// <summary>
    /// This class has all possibile values for device condition.
    /// </summary>
    public class DeviceCondition
    {
        /// <summary>
        /// Device storage space is too low.
        /// </summary>
        public const int STORAGE_SPACE_LOW = 303;

        /// <summary>
        /// Storatoe space recovered.
        /// </summary>
        public const int STORAGE_SPACE_RECOVERED = 304;
	
    }

}
