// Stands for the parts of the System.Data.SQLite provider that afx.db's SQLite path calls and
// that the served package lacks (SQLiteConnection.Blob_Open/Read/Write/Bytes/Close,
// SQLiteErrorCode.NotADatabase, ChangePassword), over Microsoft.Data.Sqlite. Blob handles are
// Microsoft.Data.Sqlite's incremental blob streams; positional '?' parameters are numbered.
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection : SqliteConnection
    {
        public SQLiteConnection()
        {
        }

        public SQLiteConnection(String connectionString) : base(connectionString)
        {
        }

        public override void Open()
        {
            try
            {
                base.Open();
            }
            catch (SqliteException e)
            {
                throw new SQLiteException(e);
            }
        }

        public new SQLiteCommand CreateCommand()
        {
            return new SQLiteCommand { Connection = this, Transaction = Transaction };
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        /// <summary>
        /// Re-keys the database; plain SQLite has no encryption, so this is refused.
        /// </summary>
        public void ChangePassword(byte[] newPassword)
        {
            throw new NotSupportedException("This SQLite build has no encryption.");
        }

        /// <summary>
        /// Blob handles here are GCHandle pointers to Microsoft.Data.Sqlite SqliteBlob streams, not
        /// native blob handles; each stays alive until Blob_Close disposes it and frees the handle.
        /// </summary>
        public IntPtr Blob_Open(String tableName, String columnName, long rowId)
        {
            try
            {
                SqliteBlob blob = new SqliteBlob(this, tableName, columnName, rowId);
                return GCHandle.ToIntPtr(GCHandle.Alloc(blob));
            }
            catch (SqliteException e)
            {
                throw new SQLiteException(e);
            }
        }

        public int Blob_Bytes(IntPtr blob)
        {
            return (int)Blob(blob).Length;
        }

        /// <summary>
        /// offset is a position in the blob, while the buffer is always filled from index 0;
        /// reading past the blob's end throws.
        /// </summary>
        public void Blob_Read(IntPtr blob, byte[] buffer, int count, int offset)
        {
            SqliteBlob stream = Blob(blob);
            stream.Position = offset;
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    throw new SQLiteException(new SqliteException("blob read past its end", 1));
                read += n;
            }
        }

        public void Blob_Write(IntPtr blob, byte[] buffer, int count, int offset)
        {
            SqliteBlob stream = Blob(blob);
            stream.Position = offset;
            stream.Write(buffer, 0, count);
        }

        public void Blob_Close(IntPtr blob)
        {
            GCHandle handle = GCHandle.FromIntPtr(blob);
            ((SqliteBlob)handle.Target).Dispose();
            handle.Free();
        }

        private static SqliteBlob Blob(IntPtr blob)
        {
            return (SqliteBlob)GCHandle.FromIntPtr(blob).Target;
        }
    }

    public class SQLiteCommand : SqliteCommand
    {
        public new SQLiteParameter CreateParameter()
        {
            return new SQLiteParameter();
        }

        public override SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            NumberPositionalParameters();
            return base.ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            NumberPositionalParameters();
            return base.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            NumberPositionalParameters();
            return base.ExecuteScalar();
        }

        /// <summary>
        /// Gives each bare '?' outside quotes a number (?1, ?2, ...) and the unnamed parameters
        /// the same names in order, as SQLite binds parameters by name.
        /// </summary>
        private void NumberPositionalParameters()
        {
            // For example, "a=? AND b='?'" becomes "a=?1 AND b='?'". A '?' already followed by a
            // digit is kept, so running the command again changes nothing.
            StringBuilder sql = new StringBuilder();
            int number = 0;
            char quote = '\0';
            String text = CommandText;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                sql.Append(c);
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == '?' && (i + 1 == text.Length || !char.IsDigit(text[i + 1])))
                {
                    sql.Append(++number);
                }
            }
            CommandText = sql.ToString();
            int position = 0;
            foreach (SqliteParameter parameter in Parameters)
            {
                position++;
                if (String.IsNullOrEmpty(parameter.ParameterName))
                    parameter.ParameterName = "?" + position;
            }
        }
    }

    public class SQLiteParameter : SqliteParameter
    {
    }

    /// <summary>
    /// Only these two result codes exist here, unlike System.Data.SQLite's full list; other codes
    /// cast to unnamed values.
    /// </summary>
    public enum SQLiteErrorCode
    {
        Ok = 0,
        NotADatabase = 26
    }

    public class SQLiteException : SqliteException
    {
        public SQLiteException(SqliteException e) : base(e.Message, e.SqliteErrorCode, e.SqliteExtendedErrorCode)
        {
        }

        public new SQLiteErrorCode ErrorCode
        {
            get { return (SQLiteErrorCode)SqliteErrorCode; }
        }
    }
}
