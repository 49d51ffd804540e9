using System;
using com.sybase.sup.client.sellario;

namespace Sybase.Persistence
{
    /// <summary>
    /// Exposes the device's messaging connection status and connection type.
    /// </summary>
    public class MessagingClient
    {
        /// <summary>
        /// Values follow the DeviceConnectionStatus codes and are read fresh from the device on
        /// each access.
        /// </summary>
        public static Int32 ConnectionStatus
        {
            get { return (Int32)RegistryUtil.GetDeviceStatus(); }
        }
        /// <summary>
        /// Values follow the DeviceConnectionType codes.
        /// </summary>
        public static Int32 ConnectionType
        {
            get { return (Int32)RegistryUtil.GetDeviceConnectionType(); }
        }
    }
}
