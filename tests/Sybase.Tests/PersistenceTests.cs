using System;
using System.IO;
using Sybase.Persistence;

namespace Sybase.Tests
{
    /// <summary>
    /// Sybase.Persistence: the sync notification file shared with the server's listener.
    /// </summary>
    public class PersistenceTests
    {
        [Fact]
        public void KeepsNotificationsWithDifferentKeys()
        {
            string file = Path.Combine(Path.GetTempPath(), "sybtest_" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                SyncNotificationFile notifications = new SyncNotificationFile(file, "app1");
                notifications.AddNotification("app=app1;publication=orders;notification_timestamp=1");
                notifications.AddNotification("app=app1;package=cyvanix;notification_timestamp=2");
                Assert.Equal(2, notifications.GetNotifications().Count);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
