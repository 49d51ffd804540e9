// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// what the UltraLite client keeps about synchronization, in tables of its own in the same file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// Synchronization state kept in the database file, in tables named ulstub_*:
    /// <list type="bullet">
    /// <item>ulstub_table: the SYNCHRONIZE mode each table was created with;</item>
    /// <item>ulstub_publication: the tables of each publication;</item>
    /// <item>ulstub_change: rows inserted (I), updated (U) or deleted (D) since their last upload,
    /// written by triggers on the tables that are uploaded (not SYNCHRONIZE OFF or DOWNLOAD); a row
    /// inserted and deleted before an upload leaves nothing, a delete made after
    /// STOP SYNCHRONIZATION DELETE is not kept;</item>
    /// <item>ulstub_download: the last download time of each publication;</item>
    /// <item>ulstub_property: database properties (ml_remote_id).</item>
    /// </list>
    /// </summary>
    internal static class ULSyncState
    {
        internal static readonly DateTime NeverDownloaded = new DateTime(1900, 1, 1);

        internal static void CreateTables(SqliteConnection conn)
        {
            ULConnection.Exec(conn,
                "create table if not exists ulstub_table (name text not null collate nocase primary key, sync text not null);" +
                "create table if not exists ulstub_publication (pub text not null collate nocase, tbl text not null collate nocase, primary key (pub, tbl));" +
                "create table if not exists ulstub_change (tbl text not null collate nocase, rid integer not null, op text not null, primary key (tbl, rid));" +
                "create table if not exists ulstub_download (pub text not null collate nocase primary key, last_download text not null);" +
                "create table if not exists ulstub_property (name text not null collate nocase primary key, value text)");
        }

        /// <summary>Functions the change triggers call: whether changes are tracked now, and deletes with them.</summary>
        internal static void RegisterFunctions(SqliteConnection db, ULConnection conn)
        {
            db.CreateFunction("ulstub_track", () => conn.TrackChanges ? 1 : 0, false);
            db.CreateFunction("ulstub_sync_delete", () => conn.SynchronizationDelete ? 1 : 0, false);
        }

        internal static void TableCreated(ULConnection conn, string table, string mode)
        {
            conn.ExecuteSqlite("insert or replace into ulstub_table (name, sync) values (@a0, @a1)", table, mode);
            if (!IsUploaded(mode))
            {
                return;
            }
            string t = ULSqlTranslator.Quote(table);
            string lit = "'" + table.Replace("'", "''") + "'";
            conn.ExecuteSqlite(
                "create trigger " + ULSqlTranslator.Quote("ulstub_i_" + table) + " after insert on " + t + " when ulstub_track() begin " +
                "insert or replace into ulstub_change (tbl, rid, op) values (" + lit + ", new.rowid, " +
                "case when (select op from ulstub_change where tbl = " + lit + " and rid = new.rowid) = 'D' then 'U' else 'I' end); end");
            conn.ExecuteSqlite(
                "create trigger " + ULSqlTranslator.Quote("ulstub_u_" + table) + " after update on " + t + " when ulstub_track() begin " +
                "insert or ignore into ulstub_change (tbl, rid, op) values (" + lit + ", new.rowid, 'U'); end");
            conn.ExecuteSqlite(
                "create trigger " + ULSqlTranslator.Quote("ulstub_d_" + table) + " after delete on " + t + " when ulstub_track() begin " +
                "insert or replace into ulstub_change (tbl, rid, op) select " + lit + ", old.rowid, 'D' where ulstub_sync_delete() " +
                "and coalesce((select op from ulstub_change where tbl = " + lit + " and rid = old.rowid), '') <> 'I'; " +
                "delete from ulstub_change where tbl = " + lit + " and rid = old.rowid and op <> 'D'; end");
        }

        internal static void TableDropped(ULConnection conn, string table)
        {
            conn.ExecuteSqlite("delete from ulstub_table where name = @a0", table);
            conn.ExecuteSqlite("delete from ulstub_publication where tbl = @a0", table);
            conn.ExecuteSqlite("delete from ulstub_change where tbl = @a0", table);
        }

        private static bool IsUploaded(string mode)
        {
            return mode != "off" && mode != "download";
        }

        /// <summary>create / alter ... add table / alter ... drop table / drop publication.</summary>
        internal static int ApplyPublication(ULConnection conn, ULSqlTranslator.Result t)
        {
            bool exists = PublicationExists(conn, t.Name);
            if (t.Value == "create" && exists)
            {
                throw new ULException(ULException.SQLE_PUBLICATION_ALREADY_EXISTS, "Publication " + t.Name + " already exists");
            }
            if (t.Value != "create" && !exists)
            {
                throw new ULException(ULException.SQLE_PUBLICATION_NOT_FOUND, "Publication " + t.Name + " not found");
            }
            if (t.Value == "drop")
            {
                conn.ExecuteSqlite("delete from ulstub_publication where pub = @a0", t.Name);
                conn.ExecuteSqlite("delete from ulstub_download where pub = @a0", t.Name);
                return 0;
            }
            foreach (string table in t.Tables)
            {
                if (t.Value == "droptable")
                {
                    conn.ExecuteSqlite("delete from ulstub_publication where pub = @a0 and tbl = @a1", t.Name, table);
                    continue;
                }
                if (!ULTableSchema.Exists(conn, table))
                {
                    throw new ULException(ULException.SQLE_TABLE_NOT_FOUND, "Table " + table + " not found");
                }
                conn.ExecuteSqlite("insert or ignore into ulstub_publication (pub, tbl) values (@a0, @a1)", t.Name, table);
            }
            return 0;
        }

        private static bool PublicationExists(ULConnection conn, string pub)
        {
            return conn.ScalarSqlite("select 1 from ulstub_publication where pub = @a0", pub) != null;
        }

        /// <summary>
        /// The publications named in a comma separated list (each must exist); an empty list stands for
        /// every table, and gives an empty result.
        /// </summary>
        internal static List<string> Publications(ULConnection conn, string publications)
        {
            List<string> result = new List<string>();
            if (String.IsNullOrEmpty(publications))
            {
                return result;
            }
            foreach (string part in publications.Split(','))
            {
                string pub = part.Trim().Trim('"');
                if (pub.Length == 0)
                {
                    continue;
                }
                if (!PublicationExists(conn, pub))
                {
                    throw new ULException(ULException.SQLE_PUBLICATION_NOT_FOUND, "Publication " + pub + " not found");
                }
                result.Add(pub);
            }
            return result;
        }

        internal static List<string> AllPublications(ULConnection conn)
        {
            List<string> pubs = new List<string>();
            using (SqliteCommand cmd = conn.NewSqliteCommand("select distinct pub from ulstub_publication order by pub"))
            {
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        pubs.Add(r.GetString(0));
                    }
                }
            }
            return pubs;
        }

        /// <summary>The uploaded tables of the publications (of the whole database when pubs is empty).</summary>
        internal static List<string> Tables(ULConnection conn, List<string> pubs)
        {
            StringBuilder sql = new StringBuilder(pubs.Count == 0
                ? "select name from ulstub_table t where 1 = 1"
                : "select distinct p.tbl from ulstub_publication p left join ulstub_table t on t.name = p.tbl where 1 = 1");
            sql.Append(" and coalesce(t.sync, 'on') not in ('off', 'download')");
            object[] args = new object[pubs.Count];
            if (pubs.Count > 0)
            {
                sql.Append(" and p.pub in (");
                for (int i = 0; i < pubs.Count; i++)
                {
                    sql.Append(i == 0 ? "@a" : ", @a").Append(i);
                    args[i] = pubs[i];
                }
                sql.Append(')');
            }
            sql.Append(" order by 1");
            List<string> tables = new List<string>();
            using (SqliteCommand cmd = conn.NewSqliteCommand(sql.ToString()))
            {
                for (int i = 0; i < args.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@a" + i, args[i]);
                }
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        tables.Add(r.GetString(0));
                    }
                }
            }
            return tables;
        }

        /// <summary>Inserted, updated and deleted rows of a table not yet uploaded.</summary>
        internal static int[] Changes(ULConnection conn, string table)
        {
            int[] counts = new int[3];
            using (SqliteCommand cmd = conn.NewSqliteCommand("select op, count(*) from ulstub_change where tbl = @a0 group by op"))
            {
                cmd.Parameters.AddWithValue("@a0", table);
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        string op = r.GetString(0);
                        counts[op == "I" ? 0 : op == "U" ? 1 : 2] = r.GetInt32(1);
                    }
                }
            }
            return counts;
        }

        internal static void Uploaded(ULConnection conn, string table)
        {
            conn.ExecuteSqlite("delete from ulstub_change where tbl = @a0", table);
        }

        internal static long CountUploadRows(ULConnection conn, string publications, long threshold)
        {
            long count = 0;
            foreach (string table in Tables(conn, Publications(conn, publications)))
            {
                int[] c = Changes(conn, table);
                count += c[0] + c[1] + c[2];
            }
            return threshold > 0 && count > threshold ? threshold : count;
        }

        internal static DateTime GetLastDownloadTime(ULConnection conn, string publications)
        {
            List<string> pubs = Publications(conn, publications);
            if (pubs.Count == 0)
            {
                throw new ULException(ULException.SQLE_PUBLICATION_NOT_FOUND, "No publication named");
            }
            DateTime result = DateTime.MaxValue;
            foreach (string pub in pubs)
            {
                object value = conn.ScalarSqlite("select last_download from ulstub_download where pub = @a0", pub);
                DateTime time = value == null ? NeverDownloaded : ULValues.ToDateTime(value);
                if (time < result)
                {
                    result = time;
                }
            }
            return result;
        }

        internal static void SetLastDownloadTime(ULConnection conn, string pub, DateTime time)
        {
            conn.ExecuteSqlite("insert or replace into ulstub_download (pub, last_download) values (@a0, @a1)",
                pub, time.ToString(ULValues.TimestampFormat, CultureInfo.InvariantCulture));
        }

        internal static void ResetLastDownloadTime(ULConnection conn, string publications)
        {
            foreach (string pub in Publications(conn, publications))
            {
                conn.ExecuteSqlite("delete from ulstub_download where pub = @a0", pub);
            }
        }

        /// <summary>The stand-in sync server never leaves a download half done, so there is none to roll back.</summary>
        internal static void RollbackPartialDownload(ULConnection conn)
        {
            // Every call throws here, without looking at the database. The real client's
            // RollbackPartialDownload undoes a partial download kept after an interrupted
            // resumable synchronization.
            throw new ULException(ULException.SQLE_NO_PARTIAL_DOWNLOAD, "There is no partial download to roll back.");
        }

        internal static void SetSynchronizationDelete(ULConnection conn, bool on)
        {
            conn.SynchronizationDelete = on;
        }

        internal static string GetDatabaseProperty(ULConnection conn, string name)
        {
            switch ((name ?? String.Empty).ToLowerInvariant())
            {
                case "name":
                    return conn.Database;
                case "file":
                    return conn.DataSource;
                case "page_size":
                    return Convert.ToString(conn.ScalarSqlite("pragma page_size"), CultureInfo.InvariantCulture);
            }
            object value = conn.ScalarSqlite("select value from ulstub_property where name = @a0", name);
            return value == null || value is DBNull ? null : (string)value;
        }

        internal static void SetDatabaseProperty(ULConnection conn, string name, string value)
        {
            conn.ExecuteSqlite("insert or replace into ulstub_property (name, value) values (@a0, @a1)", name, value);
        }
    }
}
