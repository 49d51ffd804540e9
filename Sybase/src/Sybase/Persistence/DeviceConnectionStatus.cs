/*
 * Integer codes for the device's connection state, from connected (1) through low storage space
 * (7); plain constants with no behavior attached.
 */
using System;

namespace Sybase.Persistence
{
    public class DeviceConnectionStatus
    {
        public const Int32 CONNECTED = 1;
        public const Int32 DISCONNECTED = 2;
        public const Int32 DEVICE_IN_FLIGHT_MODE = 3;
        public const Int32 DEVICE_OUT_OF_NETWORK_COVERAGE = 4;
        public const Int32 DEVICE_WAITING_FOR_CONNECTION = 5;
        public const Int32 DEVICE_DATA_ROAMING_DISABLED = 6;
        public const Int32 DEVICE_STORAGE_SPACE_LOW = 7;
    }
}
