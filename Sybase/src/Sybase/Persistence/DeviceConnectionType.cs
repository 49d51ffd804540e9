/*
 * Integer codes 1 to 5 naming how the device connects, such as always on or scheduled sync.
 */
using System;

namespace Sybase.Persistence
{
    public class DeviceConnectionType
    {
        public const Int32 ALWAYS_ON = 1;
        public const Int32 SMS = 2;
        public const Int32 SCHEDULED_SYNC = 3;
        public const Int32 DISABLED = 4;
        public const Int32 SMS_AND_SCHEDULED_SYNC = 5;
    }
}
