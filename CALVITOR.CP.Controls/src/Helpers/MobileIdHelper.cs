/*
 * Builds an id from "W", the partner id with leading zeros dropped and then left-padded with zeros
 * to ten digits, and the local time to the millisecond.
 */
namespace CALVITOR.CP.Controls.Helpers
{
    using System;

    public static class MobileIdHelper
    {
        public static string NewIdMobile (string partnerId)
        {
            partnerId = partnerId.TrimStart(new char[] { '0' });
            // Example: "00123" trims to "123", gets seven zeros from format D7, and becomes
            // "0000000123".
            partnerId = (partnerId.Length == 10 ? string.Empty : 0.ToString("D" + (10 - partnerId.Length).ToString())) + partnerId;
            return "W" + partnerId + DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }
    }
}
