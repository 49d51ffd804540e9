// Stands for the HockeyApp crash-report service's client (a server these machines can't reach):
// only what App, LoginView and SynchronizationView call. It keeps the app id and the contact
// information it is given and sends nothing; no crash report is ever stored for it to send.
using System.Threading.Tasks;

namespace HockeyApp
{
    public class HockeyClient
    {
        private static readonly HockeyClient current = new HockeyClient();

        public static HockeyClient Current
        {
            get { return current; }
        }

        public string AppIdentifier { get; private set; }
        public string UserId { get; private set; }
        public string ContactInformation { get; private set; }

        public void Configure(string appIdentifier)
        {
            AppIdentifier = appIdentifier;
        }

        /// <summary>
        /// True when stored crash reports were sent; there are none here, so false.
        /// </summary>
        public Task<bool> SendCrashesAsync(bool sendAutomatically = false)
        {
            return Task.FromResult(false);
        }

        public void UpdateContactInfo(string userId, string contactInformation)
        {
            UserId = userId;
            ContactInformation = contactInformation;
        }
    }
}
