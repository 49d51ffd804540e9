using CALVITOR.Model;
using CYVANIX;
using CYVANIX_2;

namespace CALVITOR.BLL.Tests.DataLayer
{
    /// <summary>
    /// The settings vault: saved at the end of the first synchronization, read back at login, its
    /// password changed by ChangePasswordView.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreSavedReadBackAndThePasswordChanged()
        {
            Settings settings = DataLayerFixture.Settings();
            new BLLSynchronization(DataLayerFixture.App(settings), true);
            var bll = new BLLSettings();
            bll.Delete();

            Assert.True(bll.Add(settings));
            Settings read = bll.RetrieveSettings();
            Assert.Equal(new object[] { DataLayerFixture.Partner, DataLayerFixture.User, DataLayerFixture.Password, "localhost", 2480, "http", "cyvanix:1.5.0.0" },
                new object[] { read.PartnerId, read.UserName, read.Password, read.ServerName, read.ServerPort, read.NetworkProtocol, read.Package });

            settings.Password = "secret-2";
            bll.ChangePassword(settings);
            // The vault and the synchronization profiles of both databases hold the new password.
            Assert.Equal(new[] { "secret-2", "secret-2", "secret-2" },
                new[] { bll.RetrieveSettings().Password, CYVANIXDB.GetSynchronizationProfile().Password, CYVANIX_2DB.GetSynchronizationProfile().Password });
        }

        // Before the first synchronization (or after a reset) there is no vault: nothing is read or changed.
        [Fact]
        public void WithoutAVaultNothingIsReadOrChanged()
        {
            var bll = new BLLSettings();
            bll.Delete();

            bll.ChangePassword(DataLayerFixture.Settings("secret-3"));

            Assert.False(bll.DataVaultExists());
            Assert.Null(bll.RetrieveSettings().Password);
        }
    }
}
