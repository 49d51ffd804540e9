// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// connection and creation parameters, and creating / dropping a database file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>Builds an UltraLite connection string (<c>DBF=...;DBKEY=...</c>).</summary>
    public class ULConnectionParms
    {
        public string DatabaseOnDesktop { get; set; }
        public string DatabaseOnDevice { get; set; }
        public string EncryptionKey { get; set; }
        /// <summary>Further <c>key=value;</c> pairs, appended as written.</summary>
        public string AdditionalParms { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            string file = DatabaseOnDesktop ?? DatabaseOnDevice;
            if (file != null)
            {
                sb.Append("DBF=").Append(file).Append(';');
            }
            if (EncryptionKey != null)
            {
                sb.Append("DBKEY=").Append(EncryptionKey).Append(';');
            }
            if (!String.IsNullOrEmpty(AdditionalParms))
            {
                sb.Append(AdditionalParms);
            }
            return sb.ToString();
        }
    }

    /// <summary>Builds the creation parameters of a new database.</summary>
    public class ULCreateParms
    {
        public ULCreateParms()
        {
            PageSize = 4096;
        }

        public bool UTF8Encoding { get; set; }
        public int PageSize { get; set; }

        public override string ToString()
        {
            return "utf8_encoding=" + (UTF8Encoding ? "yes" : "no") + ";page_size=" + PageSize;
        }
    }

    /// <summary>Creates and drops database files.</summary>
    public static class ULDatabaseManager
    {
        /// <summary>
        /// Creates the file named by DBF= in connParms; fails when it exists already. createParms
        /// (page_size=, utf8_encoding=, collation=) are checked for form only; SQLite keeps UTF-8 text.
        /// </summary>
        public static void CreateDatabase(string connParms, string createParms)
        {
            Dictionary<string, string> parms = ULConnectionString.Parse(connParms);
            string file = ULConnectionString.GetFile(parms);
            if (File.Exists(file))
            {
                throw new ULException(ULException.SQLE_DATABASE_ALREADY_EXISTS, "Database already exists: " + file);
            }
            Dictionary<string, string> create = ULConnectionString.Parse(createParms);
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            SqliteConnection conn = ULConnection.OpenSqlite(file, SqliteOpenMode.ReadWriteCreate);
            try
            {
                string pageSize;
                if (create.TryGetValue("page_size", out pageSize))
                {
                    ULConnection.Exec(conn, "PRAGMA page_size = " + Int32.Parse(pageSize));
                }
                ULConnection.Exec(conn, "PRAGMA journal_mode = WAL");
                ULSyncState.CreateTables(conn);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>Deletes the file named by DBF= (and SQLite's journal files beside it).</summary>
        public static void DropDatabase(string connParms)
        {
            string file = ULConnectionString.GetFile(ULConnectionString.Parse(connParms));
            if (!File.Exists(file))
            {
                throw new ULException(ULException.SQLE_ULTRALITE_DATABASE_NOT_FOUND, "Database not found: " + file);
            }
            SqliteConnection.ClearAllPools();
            File.Delete(file);
            foreach (string suffix in new string[] { "-wal", "-shm", "-journal" })
            {
                if (File.Exists(file + suffix))
                {
                    File.Delete(file + suffix);
                }
            }
        }
    }

    /// <summary>Reads UltraLite's <c>key=value;</c> connection strings.</summary>
    internal static class ULConnectionString
    {
        internal static Dictionary<string, string> Parse(string text)
        {
            Dictionary<string, string> result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (text == null)
            {
                return result;
            }
            foreach (string part in text.Split(';'))
            {
                string pair = part.Trim();
                if (pair.Length == 0)
                {
                    continue;
                }
                int eq = pair.IndexOf('=');
                if (eq <= 0)
                {
                    throw new ULException(ULException.SQLE_INVALID_PARSE_PARAMETER, "Invalid connection parameter: " + pair);
                }
                result[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1).Trim();
            }
            return result;
        }

        /// <summary>The database file: DBF= (or its long names), which every caller gives.</summary>
        internal static string GetFile(Dictionary<string, string> parms)
        {
            string file;
            if (parms.TryGetValue("DBF", out file) || parms.TryGetValue("DatabaseOnDesktop", out file)
                || parms.TryGetValue("file_name", out file))
            {
                return file;
            }
            throw new ULException(ULException.SQLE_INVALID_PARSE_PARAMETER, "No database file (DBF=) in the connection parameters");
        }
    }
}
