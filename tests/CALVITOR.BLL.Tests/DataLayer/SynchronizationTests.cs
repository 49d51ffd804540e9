using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Windows;
using CALVITOR.Model;
using CYVANIX;
using CYVANIX_2;

namespace CALVITOR.BLL.Tests.DataLayer
{
    /// <summary>
    /// Registration, the databases, login and synchronization, through the calls of
    /// SynchronizationView / SynchronizationProgressView, LoginView and SettingsSyncInfoView.
    /// </summary>
    public class SynchronizationTests : IClassFixture<DataLayerFixture>
    {
        // SynchronizationProgressView's first synchronization, then LoginView's login.
        [Fact]
        public void FirstStartRegistersCreatesSynchronizesAndLogsIn()
        {
            CALVITORApplication app = DataLayerFixture.App();
            new BLLSettings().Delete();
            DateTime start = DateTime.Now.AddSeconds(-1);
            // SyncPartner and SyncHierarchy (forced at 10 and 15) bring the representative's rows.
            BackgroundWorker worker = DataLayerFixture.Worker(p => { if (p == 10) DataLayerFixture.WriteFirstDownload(); });

            Assert.True(new BLLSynchronization(app, true).Synchronize(ref app, ref worker, false, false));

            var sync = new BLLSynchronization(app, false);
            Assert.All(sync.GetAllSyncrhonizationGroups().Where(g => g.Name != "SyncDocument"), g => Assert.True(g.LastSync > start, g.Name));
            // Subscriptions for the representative, his hierarchy (himself and his child), the
            // sales organization and the sector: in both databases.
            Assert.Equal(new[] { DataLayerFixture.Partner }, WELRANO_HIERARCHY.GetSubscriptions().Select(x => x.PARTNER_ID));
            Assert.Equal(new[] { DataLayerFixture.Partner, DataLayerFixture.Child }, WELRANO_CUSTOMER.GetSubscriptions().Select(x => x.PARTNER_ID).OrderBy(x => x));
            Assert.Equal(new[] { DataLayerFixture.SalesOrg }, WELRANO_PRODUCT.GetSubscriptions().Select(x => x.SALES_ORGANIZATION_ID));
            Assert.Equal(new[] { 4, 4 }, new[] { WELRANO_ORDER.GetSubscriptions().Count, CYVANIX_2.WELRANO_REPORT_ABC_CURVE.GetSubscriptions().Count });

            app.Settings = new BLLSettings().RetrieveSettings();
            Assert.Equal(DataLayerFixture.Password, app.Settings.Password);
            // Login goes online where the machine has a network (NetworkHelper), as at a first start.
            var login = new BLLSynchronization(app, false);
            Assert.NotEmpty(login.DeviceID());
            login.VerifyNewPartners();
            Assert.True(login.Login());
            Assert.True(login.ForceSynchronizeGroup("SyncMessage"));
            Assert.False(login.RedoSync("1.0.0.0"));
            Assert.True(login.ValidatePWDDIAS());
            Assert.Equal(new Dictionary<string, string> { { DataLayerFixture.SalesOrg, "CALVITOR BRASIL" } }, new BLLSetup().RetrieveUserSalesOrganizations());
            Assert.Equal("", login.VerifyHierarchy());
        }

        // LoginView's SyncMessage synchronization: where the setup allows only a newer version, the
        // callback handler stores the key IsDiffVersion gives in ApplicationUpdate (which LoginView
        // reads to update the program); where it allows the running version, the key stays empty.
        [Theory]
        [InlineData(1, "CALVITOR_VERSION_MSG1")]
        [InlineData(0, "")]
        public void TheSyncMessageSynchronizationStoresTheUpdateOfADisallowedVersion(int newer, string update)
        {
            BLLSynchronization login = DataLayerFixture.Start(DataLayerFixture.App());
            CALVITORManager.AddKey("ApplicationUpdate", "");
            Version v = Assembly.GetEntryAssembly().GetName().Version;
            DataLayerFixture.Write<WELRANO_SETUP>(new { TYPE = "CALVITOR_VERSION_WIN_MULT", VALUE = (v.Major + newer) + "." + v.Minor + "." + v.Build + "." + v.Revision });

            Assert.True(login.ForceSynchronizeGroup("SyncMessage"));

            Assert.Equal(update, CALVITORManager.FindKey("ApplicationUpdate"));
        }

        // A user without a partner user row for the partner is refused, and no settings are saved.
        [Fact]
        public void FirstSynchronizationOfAnotherUserIsRefused()
        {
            Settings settings = DataLayerFixture.Settings();
            settings.UserName = "OTHER";
            CALVITORApplication app = DataLayerFixture.App(settings);
            new BLLSettings().Delete();
            BackgroundWorker worker = DataLayerFixture.Worker(p => { if (p == 10) DataLayerFixture.WriteFirstDownload(); });

            Exception e = Assert.Throws<Exception>(() => new BLLSynchronization(app, true).Synchronize(ref app, ref worker, false, false));

            Assert.Equal("BLLSynchronization_partnerUser", e.Message);
            Assert.False(new BLLSettings().DataVaultExists());
        }

        [Fact]
        public void LoginWithAWrongPasswordIsRefused()
        {
            DataLayerFixture.Start(DataLayerFixture.App());

            Exception e = Assert.Throws<Exception>(() => new BLLSynchronization(DataLayerFixture.App(DataLayerFixture.Settings("wrong")), true).Login());

            Assert.Equal("onlinelogin_fail", e.Message);
        }

        // SettingsSyncInfoView lists the groups of both databases; a group is forced (the marker a
        // cut-off synchronization leaves is removed by the callback handler when the group ends); all
        // groups are synchronized.
        [Fact]
        public void GroupsOfBothDatabasesAreListedForcedAndSynchronized()
        {
            BLLSynchronization sync = DataLayerFixture.Start(DataLayerFixture.App());
            string marker = Path.Combine(ProgramFolder.Path, "SyncGroup_SyncCustomer.txt");
            File.WriteAllText(marker, "SyncCustomer");
            DateTime before = sync.GetAllSyncrhonizationGroups().Single(g => g.Name == "SyncCustomer").LastSync;

            Assert.True(sync.ForceSynchronizeGroup("SyncCustomer"));

            List<SynchronizationGroup> groups = sync.GetAllSyncrhonizationGroups();
            Assert.True(groups.Single(g => g.Name == "SyncCustomer").LastSync > before);
            Assert.False(File.Exists(marker));
            Assert.Equal(CYVANIXDB.GetAllSynchronizationGroups().Concat(CYVANIX_2DB.GetAllSynchronizationGroups()).Select(g => g.Name).Distinct().Where(n => n != "SyncPerformanceTest").OrderBy(n => n),
                groups.Select(g => g.Name).OrderBy(n => n));
            Assert.Equal("RELATÓRIOS CURVA ABC", groups.Single(g => g.Name == "SyncReportABC").Description);
            Assert.False(sync.ForceSynchronizeGroup("SyncUnknown"));

            // The screen's manual synchronization: every group (documents aside), then the partners checked.
            CALVITORApplication app = DataLayerFixture.App();
            BackgroundWorker worker = DataLayerFixture.Worker();
            DateTime all = DateTime.Now;
            Assert.True(new BLLSynchronization(app, true).SynchronizeGroups(ref app, ref worker, false, false, 0, 100));
            Assert.All(sync.GetAllSyncrhonizationGroups().Where(g => g.Name != "SyncDocument"), g => Assert.True(g.LastSync >= all, g.Name));
        }

        // LoginView queues each group whose marker is left; the background thread synchronizes it.
        // The handler marks SyncReportABC when its queued synchronization begins (BEFORE_SYNC_START);
        // a queued synchronization ends with SUCCESS_ASYNC, which no case of the handler takes.
        [Fact]
        public void AQueuedGroupIsSynchronizedInTheBackground()
        {
            BLLSynchronization sync = DataLayerFixture.Start(DataLayerFixture.App());
            string marker = Path.Combine(ProgramFolder.Path, "SyncGroup_SyncReportABC.txt");
            File.Delete(marker);
            DateTime before = CYVANIX_2DB.GetLastSynchronizationTime("SyncReportABC");

            Assert.True(sync.SynchronizeGroup("SyncReportABC", false));

            for (int i = 0; i < 200 && CYVANIX_2DB.GetLastSynchronizationTime("SyncReportABC") <= before; i++)
                System.Threading.Thread.Sleep(50);
            Assert.True(CYVANIX_2DB.GetLastSynchronizationTime("SyncReportABC") > before);
            Assert.True(File.Exists(marker));
        }

        // A synchronization the server refuses (the password changed there) fails as the screens
        // expect, and its marker is removed too.
        [Fact]
        public void ARefusedSynchronizationFails()
        {
            DataLayerFixture.Start(DataLayerFixture.App());
            string marker = Path.Combine(ProgramFolder.Path, "SyncGroup_SyncOrder.txt");
            File.WriteAllText(marker, "SyncOrder");
            var sync = new BLLSynchronization(DataLayerFixture.App(DataLayerFixture.Settings("wrong")), true);

            Assert.Equal("synchronize_error", Assert.Throws<Exception>(() => sync.ForceSynchronizeGroup("SyncOrder")).Message);
            Assert.False(File.Exists(marker));
        }

        // A group's synchronization parameters saved again with the same partner keep one
        // subscription: the one the first save made belongs to the user and is found again.
        [Fact]
        public void SynchronizationParametersSavedAgainKeepOneSubscription()
        {
            DataLayerFixture.Start(DataLayerFixture.App());
            WELRANO_MESSAGE_TEXTSynchronizationParameters parameters = WELRANO_MESSAGE_TEXT.SynchronizationParameters;
            parameters.PARTNER_ID = DataLayerFixture.Partner;

            parameters.Save();
            parameters.Save();

            Assert.Equal(new[] { DataLayerFixture.Partner }, WELRANO_MESSAGE_TEXT.GetSubscriptions().Select(x => x.PARTNER_ID));
        }

        // Parameters saved, changed and then deleted are written to JSON as a delete, and read back deleted.
        [Fact]
        public void SynchronizationParametersChangedThenDeletedAreWrittenAsADelete()
        {
            DataLayerFixture.Start(DataLayerFixture.App());
            WELRANO_MESSAGE_TEXTSynchronizationParameters parameters = WELRANO_MESSAGE_TEXT.SynchronizationParameters;
            parameters.PARTNER_ID = DataLayerFixture.Partner;
            parameters.Save();
            parameters.PARTNER_ID = DataLayerFixture.Child;

            parameters.Delete();

            Assert.True(WELRANO_MESSAGE_TEXTSynchronizationParameters.__fromJSON(com.sybase.afx.json.JsonReader.Parse(WELRANO_MESSAGE_TEXTSynchronizationParameters.__toJSON(parameters).ToString())).IsDeleted);
        }

        // SynchronizationView's reset.
        [Fact]
        public void UnregisterDeletesTheDatabasesAndTheSettings()
        {
            CALVITORApplication app = DataLayerFixture.App();
            DataLayerFixture.Start(app);
            var settings = new BLLSettings();
            settings.Add(app.Settings);

            new BLLSynchronization(app, false).Unregister();

            Assert.Equal(new[] { false, false, false, false },
                new[] { settings.DatabaseExists(), CYVANIX_2DB.DatabaseExists(), settings.DataVaultExists(), SFABLLSynchronization.welranoConnection.IsRegistered() });
        }
    }
}
