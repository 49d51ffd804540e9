/*
 * Drives the Application instance through one full cycle: it sets the identifier, server, port,
 * farm and credentials, registers, and checks that the application is registered and connected
 * with settings and a connection id, then unregisters and checks the reverse. A second test
 * formats an exception's message template under a named culture.
 */
using Sybase.Mobile;

namespace Sybase.Tests
{
    /// <summary>
    /// Application's registration and connection: the waits of RegisterApplication, StopConnection
    /// and UnregisterApplication end in the states the messaging client reports. And the messages
    /// of the runtime's exceptions.
    /// </summary>
    public class ApplicationTests
    {
        [Fact]
        public void RegistersConnectsAndUnregisters()
        {
            Application app = Application.GetInstance();
            app.ApplicationIdentifier = "sybase_tests";
            app.ConnectionProperties.ServerName = "relay.invalid";
            app.ConnectionProperties.PortNumber = 5001;
            app.ConnectionProperties.FarmId = "0";
            app.ConnectionProperties.LoginCredentials = new Sybase.Persistence.LoginCredentials("rep", "secret");

            // The assertions below run straight after this call with no extra waiting, so the test
            // needs RegisterApplication to return only once the client has reported both states.
            app.RegisterApplication(5);
            Assert.Equal(RegistrationStatus.REGISTERED, app.RegistrationStatus);
            Assert.Equal(ConnectionStatus.CONNECTED, app.ConnectionStatus);
            Assert.True(app.ApplicationSettings.IsApplicationSettingsAvailable());
            Assert.False(string.IsNullOrEmpty(app.ApplicationSettings.ConnectionId));

            app.UnregisterApplication(5);
            Assert.Equal(RegistrationStatus.UNREGISTERED, app.RegistrationStatus);
            Assert.Equal(ConnectionStatus.DISCONNECTED, app.ConnectionStatus);
            Assert.False(app.ApplicationSettings.IsApplicationSettingsAvailable());
        }

        [Fact]
        public void ComposesLocalizedMessageFromTheTemplate()
        {
            BaseException e = new BaseException(1, "Total {0} of {1}", new object[] { 1234.5, "{A}" });
            // Under de-DE the double 1234.5 becomes "1234,5", with a comma and no group separator,
            // and the argument "{A}" is inserted as it stands rather than read as another
            // placeholder.
            Assert.Equal("Total 1234,5 of {A}", e.GetLocalizedMessage("de-DE"));
        }
    }
}
