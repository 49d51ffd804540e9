// Stand-in for the MobiLink sync server that ULConnection.Synchronize talks to: it runs in process,
// over the client's own SQLite file, with no network.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// A plain stand-in for the sync server. A sync of the publications in SyncParms:
    /// <list type="bullet">
    /// <item>authenticates the user: a user name met for the first time is added with its password
    /// (kept as a hash in the file, as the server's id counter is), as a server that adds unknown
    /// users does; no user name, or another password for a known one, fails the sync with -1497,
    /// authentication failed;</item>
    /// <item>takes the upload, the rows changed since the last upload in the publications' uploaded
    /// tables, and accepts it (they no longer count in CountUploadRows);</item>
    /// <item>unless UploadOnly, downloads what a first sync must bring: in a key generator table of
    /// the publications (columns first_id, last_id, next_id, remote_id, batch_id), every batch that
    /// the client asked for (its placeholder rows, last_id = -1) and that this remote id has not got,
    /// or has used up (next_id > last_id), gets a fresh id range for the client's remote id; no other
    /// data is made up; then it records the download time of each publication;</item>
    /// <item>reports each state to the listener, with each table's counts once; a listener that
    /// returns true cancels the sync, which is rolled back.</item>
    /// </list>
    /// The database gets an ml_remote_id (a new UUID) on its first sync, when it has none.
    /// </summary>
    internal static class ULSyncServer
    {
        /// <summary>Size of one id range handed to a key generator batch.</summary>
        internal const long IdRangeSize = 1000000;
        private static readonly string[] KeyGeneratorColumns = { "first_id", "last_id", "next_id", "remote_id", "batch_id" };

        internal static void Synchronize(ULConnection conn, ULSyncProgressListener listener)
        {
            ULSyncParms parms = conn.SyncParms;
            ULSyncResult result = conn.SyncResult;
            result.StreamErrorCode = ULStreamErrorCode.NONE;
            result.StreamErrorSystem = 0;
            result.StreamErrorParameters = String.Empty;
            result.AuthValue = 0;

            Progress progress = new Progress(listener);
            progress.Report(ULSyncProgressState.STATE_STARTING, null);
            List<string> pubs;
            try
            {
                pubs = ULSyncState.Publications(conn, parms.Publications);
            }
            catch (ULException)
            {
                progress.Report(ULSyncProgressState.STATE_ERROR, null);
                throw;
            }
            if (String.IsNullOrEmpty(parms.UserName))
            {
                result.AuthValue = AuthInvalid;
                progress.Report(ULSyncProgressState.STATE_ERROR, null);
                throw new ULException(ULException.SQLE_MOBILINK_AUTHENTICATION_FAILED, "Synchronization failed: no user name to authenticate.");
            }

            string userKey = "ulstub_user:" + parms.UserName;
            string password = Convert.ToBase64String(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(parms.Password ?? "")));
            string known = ULSyncState.GetDatabaseProperty(conn, userKey);
            if (known != null && known != password)
            {
                result.AuthValue = AuthInvalid;
                progress.Report(ULSyncProgressState.STATE_ERROR, null);
                throw new ULException(ULException.SQLE_MOBILINK_AUTHENTICATION_FAILED, "Synchronization failed: invalid password for user " + parms.UserName + ".");
            }
            if (known == null)
            {
                ULSyncState.SetDatabaseProperty(conn, userKey, password);
            }

            conn.ExecuteSqlite("savepoint ulstub_sync");
            bool done = false;
            try
            {
                done = Transfer(conn, parms, pubs, progress);
            }
            finally
            {
                if (!done)
                {
                    conn.ExecuteSqlite("rollback to ulstub_sync");
                }
                conn.ExecuteSqlite("release ulstub_sync");
            }
            if (!done)
            {
                progress.Report(ULSyncProgressState.STATE_CANCELLED, null);
                throw new ULException(ULException.SQLE_INTERRUPTED, "Synchronization was cancelled.");
            }
            progress.Report(ULSyncProgressState.STATE_DISCONNECTING, null);
            progress.Report(ULSyncProgressState.STATE_DONE, null);
        }

        /// <summary>Upload and download; false when the listener cancelled.</summary>
        private static bool Transfer(ULConnection conn, ULSyncParms parms, List<string> pubs, Progress progress)
        {
            if (progress.Report(ULSyncProgressState.STATE_CONNECTING, null)
                || progress.Report(ULSyncProgressState.STATE_SENDING_HEADER, null))
            {
                return false;
            }
            conn.SyncResult.AuthValue = AuthValid;
            string remoteId = ULSyncState.GetDatabaseProperty(conn, "ml_remote_id");
            if (remoteId == null)
            {
                remoteId = Guid.NewGuid().ToString("D");
                ULSyncState.SetDatabaseProperty(conn, "ml_remote_id", remoteId);
            }

            // Upload.
            List<string> tables = ULSyncState.Tables(conn, pubs);
            foreach (string table in tables)
            {
                int[] c = ULSyncState.Changes(conn, table);
                ULSyncProgressData data = progress.Data(ULSyncProgressState.STATE_SENDING_TABLE, table);
                data.SentInserts = c[0];
                data.SentUpdates = c[1];
                data.SentDeletes = c[2];
                if (progress.Send(data))
                {
                    return false;
                }
                ULSyncState.Uploaded(conn, table);
            }
            if (progress.Report(ULSyncProgressState.STATE_SENDING_DATA, null)
                || progress.Report(ULSyncProgressState.STATE_FINISHING_UPLOAD, null)
                || progress.Report(ULSyncProgressState.STATE_RECEIVING_UPLOAD_ACK, null))
            {
                return false;
            }
            if (parms.UploadOnly)
            {
                return true;
            }

            // Download.
            conn.TrackChanges = false;
            try
            {
                foreach (string table in tables)
                {
                    ULSyncProgressData data = progress.Data(ULSyncProgressState.STATE_RECEIVING_TABLE, table);
                    if (IsKeyGenerator(conn, table))
                    {
                        int[] c = DownloadIdRanges(conn, table, remoteId);
                        data.ReceivedInserts = c[0];
                        data.ReceivedUpdates = c[1];
                    }
                    if (progress.Send(data))
                    {
                        return false;
                    }
                }
            }
            finally
            {
                conn.TrackChanges = true;
            }
            if (progress.Report(ULSyncProgressState.STATE_RECEIVING_DATA, null)
                || progress.Report(ULSyncProgressState.STATE_COMMITTING_DOWNLOAD, null))
            {
                return false;
            }
            DateTime now = DateTime.Now;
            foreach (string pub in pubs.Count > 0 ? pubs : ULSyncState.AllPublications(conn))
            {
                ULSyncState.SetLastDownloadTime(conn, pub, now);
            }
            return !progress.Report(ULSyncProgressState.STATE_SENDING_DOWNLOAD_ACK, null);
        }

        private const int AuthValid = 1000;
        private const int AuthInvalid = 4000;

        private static bool IsKeyGenerator(ULConnection conn, string table)
        {
            List<string> columns = new List<string>();
            using (SqliteCommand cmd = conn.NewSqliteCommand("select name from pragma_table_info(@t)"))
            {
                cmd.Parameters.AddWithValue("@t", table);
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        columns.Add(r.GetString(0).ToLowerInvariant());
                    }
                }
            }
            foreach (string c in KeyGeneratorColumns)
            {
                if (!columns.Contains(c))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gives this remote id a fresh range for each batch the client asked for (a placeholder row
        /// with last_id -1) and has no usable range of: a new row when the batch has none, an update
        /// when its range is used up. Returns the rows inserted and updated.
        /// </summary>
        private static int[] DownloadIdRanges(ULConnection conn, string table, string remoteId)
        {
            string t = ULSqlTranslator.Quote(table);
            int[] counts = new int[2];
            List<long> batches = new List<long>();
            using (SqliteCommand cmd = conn.NewSqliteCommand("select distinct batch_id from " + t + " where last_id = -1 and batch_id is not null order by batch_id"))
            {
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        batches.Add(r.GetInt64(0));
                    }
                }
            }
            using (SqliteCommand cmd = conn.NewSqliteCommand("select batch_id from " + t + " where remote_id = @a0 and next_id > last_id"))
            {
                cmd.Parameters.AddWithValue("@a0", remoteId);
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        if (!r.IsDBNull(0) && !batches.Contains(r.GetInt64(0)))
                        {
                            batches.Add(r.GetInt64(0));
                        }
                    }
                }
            }
            foreach (long batch in batches)
            {
                object current = conn.ScalarSqlite("select next_id > last_id from " + t + " where remote_id = @a0 and batch_id = @a1", remoteId, batch);
                if (current != null && Convert.ToInt64(current, CultureInfo.InvariantCulture) == 0)
                {
                    continue;
                }
                long first = NextRange(conn, table);
                long last = first + IdRangeSize - 1;
                if (current == null)
                {
                    conn.ExecuteSqlite("insert into " + t + " (first_id, last_id, next_id, remote_id, batch_id) values (@a0, @a1, @a0, @a2, @a3)",
                        first, last, remoteId, batch);
                    counts[0]++;
                }
                else
                {
                    conn.ExecuteSqlite("update " + t + " set first_id = @a0, last_id = @a1, next_id = @a0 where remote_id = @a2 and batch_id = @a3",
                        first, last, remoteId, batch);
                    counts[1]++;
                }
            }
            return counts;
        }

        /// <summary>The first id of the next free range of a key generator table (the server's counter).</summary>
        private static long NextRange(ULConnection conn, string table)
        {
            string key = "ulstub_next_range:" + table;
            string value = ULSyncState.GetDatabaseProperty(conn, key);
            long first = value == null ? IdRangeSize : Int64.Parse(value, CultureInfo.InvariantCulture);
            ULSyncState.SetDatabaseProperty(conn, key, (first + IdRangeSize).ToString(CultureInfo.InvariantCulture));
            return first;
        }

        /// <summary>Sends the states to the listener; remembers whether it asked to cancel.</summary>
        private class Progress
        {
            private readonly ULSyncProgressListener _listener;
            internal bool Cancelled;

            internal Progress(ULSyncProgressListener listener)
            {
                _listener = listener;
            }

            internal ULSyncProgressData Data(ULSyncProgressState state, string table)
            {
                ULSyncProgressData data = new ULSyncProgressData();
                data.State = state;
                data.TableName = table;
                return data;
            }

            internal bool Report(ULSyncProgressState state, string table)
            {
                return Send(Data(state, table));
            }

            internal bool Send(ULSyncProgressData data)
            {
                if (_listener == null)
                {
                    return false;
                }
                if (_listener.SyncProgressed(data) && data.State != ULSyncProgressState.STATE_DONE
                    && data.State != ULSyncProgressState.STATE_ERROR && data.State != ULSyncProgressState.STATE_CANCELLED)
                {
                    Cancelled = true;
                }
                return Cancelled;
            }
        }
    }
}
