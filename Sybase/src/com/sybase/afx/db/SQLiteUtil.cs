/*
 * Provides static helpers for an SQLite database: checking whether a table exists, dropping a
 * table, and re-encrypting a database file. For re-encryption, the connection string is parsed
 * into file name, password and page size. The file is then decrypted chunk by chunk with
 * SQLiteWinEncryptUtil into a side copy, and the first decrypted chunk must carry the SQLite
 * header. Next the key is set on that copy through the provider's ChangePassword, and the copy is
 * swapped in for the original by way of a backup file. Failures during decryption, key setting and
 * the file swap are caught and reported as a false return.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Sybase.Persistence;
using System.Collections.Generic;

namespace com.sybase.afx.db
{
    public class SQLiteUtil
    {
        public static bool IsTableExist(ConnectionWrapper conn, String table)
        {
            // Becomes 1 only if the query yields a row, and is also passed to ReaderUtil.Close as
            // the number of rows fetched.
            int count = 0;
            using (IDbCommand stmt = CommandUtil.CreateCommand(conn, "SELECT tbl_name FROM sqlite_master WHERE type = 'table' AND tbl_name = ?"))
            {
                CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "tbl_name", table);
                using (IDataReader reader = stmt.ExecuteReader())
                {
                    if (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                    {
                        count++;
                    }
                    ReaderUtil.Close(conn.GetConnectionProfile(), reader, count);  // count is for indicating how many rows were fetched from the table
                }
            }
            if (count <= 0)
            {
                return false;
            }
            return true;
        }

        public static void DropTableIfExists(ConnectionWrapper conn, String table)
        {
            if (IsTableExist(conn, table))
            {
                // The name is double-quoted with any embedded quote doubled, so a table named my"t
                // is dropped as "my""t".
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, "DROP TABLE \"" + table.Replace("\"", "\"\"") + "\""))
                {
                    stmt.ExecuteNonQuery();
                }
            }
        }

        /*
        * Checks the first bytes of the data for the string "SQLite format 3"         
        * 
        * @param header     the first bytes to be taken
        *        
        * @return boolean
        *          true if the string is matching
        *          false if not
        */
        private static byte[] SQLITE_HEADER_STRING = System.Text.Encoding.UTF8.GetBytes("SQLite format 3");
        /// <summary>
        /// Checks the buffer's first bytes one by one against the UTF-8 header text; a buffer
        /// shorter than the header returns false.
        /// </summary>
        private static bool IsSQLiteHeader(Byte[] header)
        {
            if (header.Length < SQLITE_HEADER_STRING.Length) return false;
            for (int i = 0; i < SQLITE_HEADER_STRING.Length; ++i)
            {
                if (SQLITE_HEADER_STRING[i] != header[i]) return false;
            }
            return true;
        }

        public static bool UpgradeEncryptionToUseSEE(String connString)
        {
            Dictionary<String, String> parameters = new Dictionary<string, string>();
            // Each segment must split on '=' into exactly two parts or an ArgumentException is
            // thrown. A trailing ';' leaves an empty segment that splits into one part and throws,
            // and a repeated key throws from Dictionary.Add. Keys are matched case-sensitively and
            // untrimmed.
            String[] propLines = connString.Split(';');  // separate each parameter
            String[] parts;
            char[] keyDelimiter = { '=' };
            foreach (String line in propLines)
            {
                parts = line.Split(keyDelimiter);
                if (parts.Length == 2)
                    parameters.Add(parts[0], parts[1]);
                else
                    throw new ArgumentException(string.Format("Invalid ConnectionString format for parameter \"{0}\"", parts.Length > 0 ? parts[0] : "null"));
            }

            String enKey = null;
            String fileName = null;
            // Used when "Page Size" is absent or empty; a non-numeric value throws from
            // Int32.Parse.
            int pageSize = 1024;
            String value;
            if (parameters.ContainsKey("Password"))
                enKey = parameters["Password"];
            if (parameters.ContainsKey("Data Source"))
                fileName = parameters["Data Source"];
            if (parameters.ContainsKey("Page Size"))
            {
                value = parameters["Page Size"];
                if (value != null && value.Length > 0)
                    pageSize = Int32.Parse(value);
            }
            return UpgradeEncryptionToUseSEE(fileName, enKey, pageSize);
        }

        /**
         * Decrypts the DB file and encrypts it again with 'enKey'
         */
        public static bool UpgradeEncryptionToUseSEE(String fileName, String enKey, int pageSize)
        {
            // A missing key or file name returns false before any file is touched; a zero or
            // negative page size falls back to 1024.
            if (enKey == null || enKey.Length == 0 || fileName == null || fileName.Length == 0) return false;
            if (pageSize <= 0) pageSize = 1024;

            String outFileName = fileName + ".dec";
            String bakFileName = fileName + ".bak";
            String suffix = "0";
            // Appends "0" until the name is unused, so if db.dec exists the copy becomes db.dec0,
            // then db.dec00.
            while (File.Exists(outFileName))
            {
                outFileName += suffix;
            }
            while (File.Exists(bakFileName))
            {
                bakFileName += suffix;
            }

            Stream instream = File.OpenRead(fileName);
            Stream outstream = null;

            // The file is decrypted in page-size chunks, each passed to Decrypt on its own.
            Byte[] buf = new Byte[pageSize];
            Byte[] decBuf = null;
            bool isFirstRead = true;

            // First, decrypt
            IntPtr tempKey = IntPtr.Zero;

            try
            {

                tempKey = SQLiteWinEncryptUtil.GenerateKey(enKey);
                int len;
                while (true)
                {
                    // Read may return fewer bytes than pageSize at the end of the file, so only
                    // len bytes are decrypted; the write uses the decrypted buffer's own length.
                    len = instream.Read(buf, 0, pageSize);
                    if (len == 0) break;

                    decBuf = SQLiteWinEncryptUtil.Decrypt(tempKey, buf, len);

                    if (isFirstRead)
                    {
                        // Only the first chunk is checked. If it does not decrypt to the header,
                        // false is returned before the output file exists.
                        if (!IsSQLiteHeader(decBuf))
                            return false;

                        if (outstream == null)
                            outstream = File.OpenWrite(outFileName);

                        isFirstRead = false;
                    }
                    
                    outstream.Write(decBuf, 0, decBuf.Length);
                }

                // The streams are closed and nulled before the copy is reopened by SQLite and the
                // files are moved, so finally does not close them again.
                outstream.Close();
                instream.Close();
                outstream = null;
                instream = null;

                // The original is only replaced once the new key is applied. If that fails, the
                // decrypted copy is deleted in finally and false is returned.
                if (SetEncryptionKey(outFileName, enKey))
                {
                    // The original becomes the backup, the re-keyed copy takes the original's
                    // name, and then the backup is deleted.
                    File.Move(fileName, bakFileName);
                    File.Move(outFileName, fileName);
                    File.Delete(bakFileName);
                }
                else
                    return false;
                return true;
            }
            catch (Exception e)
            {
                // Any exception here, including one from File.Move, is logged to the console and
                // turned into false; cleanup still runs in finally.
                Console.WriteLine("com.sybase.afx.db.SQLiteWinEncryptUtil.UpgradeToUseSEE() Exception : " + e.Message);
                Console.WriteLine(e.StackTrace);
                return false;
            }
            finally
            {
                if (outstream != null)
                    outstream.Close();
                if (instream != null)
                    instream.Close();
                if (tempKey != IntPtr.Zero)
                    SQLiteWinEncryptUtil.DestroyKey(tempKey);
                try
                {
                    // Puts the backup back if the original is gone, else removes it, and always
                    // removes the decrypted copy, so it is not left on disk after any outcome.
                    if (File.Exists(bakFileName) && !File.Exists(fileName)) File.Move(bakFileName, fileName);
                    else if (File.Exists(bakFileName)) File.Delete(bakFileName);
                    if (File.Exists(outFileName)) File.Delete(outFileName);
                }
                catch (Exception)
                {
                }
            }
        }

        private static bool SetEncryptionKey(String fileName, String enKey)
        {
            try
            {
                // Only the file and a long default timeout are given, so the decrypted copy opens
                // without a password; ChangePassword then applies enKey as UTF-8 bytes.
                String connString = "Data Source=" + fileName + ";Default Timeout=10800";

                SQLiteConnection conn = new SQLiteConnection();
                conn.ConnectionString = connString;
                conn.Open();
                conn.ChangePassword(System.Text.Encoding.UTF8.GetBytes(enKey));
                conn.Close();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("com.sybase.afx.db.SQLiteWinEncryptUtil.SetEncryptionKey() Exception : " + e.Message);
                Console.WriteLine(e.StackTrace);
                return false;
            }
        }

    }
}
