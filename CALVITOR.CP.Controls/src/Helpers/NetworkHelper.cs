using System.Net;
using System.Runtime.InteropServices;

namespace CALVITOR.CP.Controls.Helpers
{
    public class NetworkHelper
    {
        public HttpWebResponse resp;

        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int description, int reservedValue);

        /// <summary>
        /// Check status of Internet availability
        /// </summary>
        /// <returns></returns>
        public static bool IsNetworkAvailable()
        {
            // Reports only the local connection state from WinINet; it does not prove the internet
            // can actually be reached. WinINet is Windows-only; elsewhere the interfaces' state is asked.
            if (!System.OperatingSystem.IsWindows()) return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            if (InternetGetConnectedState(out int description, 0)) return true;

            return false;
        }

        /// <summary>
        /// Check if network (Wi-Fi, cable, internet, other...) is connected and working
        /// </summary>
        /// <returns></returns>
        public static bool IsConnected()
        {
            try
            {
                // Uses a DNS lookup as the reachability test; any exception, including an empty
                // result, counts as not connected.
                var IPHostEntry = Dns.GetHostAddresses("www.google.com");

                if (IPHostEntry[0].ToString().Length > 6)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
