/*
 * Checks that a notification file keeps two notifications whose texts differ in their publication
 * or package part. It also checks that a ConnectionImpl can begin a transaction after an earlier
 * begin failed on a closed connection, and that rolling back undoes an insert. Each test works on
 * a file or UltraLite database under a fresh temporary name and deletes it in finally.
 */
using System;
using System.Data;
using System.IO;
using com.sybase.afx.db;
using iAnywhere.Data.UltraLite;
using Sybase.Persistence;

namespace Sybase.Tests
{
    /// <summary>
    /// Sybase.Persistence: the sync notification file shared with the server's listener, and the
    /// transactions of a database connection.
    /// </summary>
    public class PersistenceTests
    {
        [Fact]
        public void KeepsNotificationsWithDifferentKeys()
        {
            // A new GUID in the name keeps repeated or parallel runs from reading each other's
            // notifications.
            string file = Path.Combine(Path.GetTempPath(), "sybtest_" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                SyncNotificationFile notifications = new SyncNotificationFile(file, "app1");
                // The two texts differ in their publication or package key and in their timestamp.
                // A count of 2 means the second one neither replaced nor merged into the first.
                notifications.AddNotification("app=app1;publication=orders;notification_timestamp=1");
                notifications.AddNotification("app=app1;package=cyvanix;notification_timestamp=2");
                Assert.Equal(2, notifications.GetNotifications().Count);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void BeginsTransactionAfterAFailedBegin()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sybtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cs = "DBF=" + Path.Combine(dir, "t.udb");
            ULDatabaseManager.CreateDatabase(cs, "");
            ULConnection conn = new ULConnection(cs);
            ConnectionImpl cw = new ConnectionImpl(new DataSourceInfo(), conn);
            try
            {
                // The wrapper is reused below, so this failed begin must not leave behind any
                // state that blocks the later BeginTransaction.
                Assert.Throws<PersistenceException>(() => cw.BeginTransaction()); // not open yet
                conn.Open();
                Exec(conn, "create table t (a integer)");
                LocalTransaction tx = cw.BeginTransaction();
                Exec(conn, "insert into t values (1)");
                tx.Rollback();
                // A count of 0 shows the insert ran inside the transaction that Rollback undid,
                // even though it went through the raw connection.
                Assert.Equal(0L, Convert.ToInt64(Exec(conn, "select count(*) from t")));
            }
            finally
            {
                // The connection is closed before the directory is removed, so the database file
                // is no longer in use when it is deleted.
                conn.Close();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Returns ExecuteScalar's first column of the first row. Callers running DDL or inserts
        /// simply ignore the result.
        /// </summary>
        private static object Exec(IDbConnection conn, string sql)
        {
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }
    }
}
