using System;
using System.Text;
using System.Data;

using Sybase.Persistence;

namespace com.sybase.afx.db {
    /// <summary>
    /// Convenience utility class to build SQL statements
    /// </summary>
    /// <remarks>Not visible by customer, intended for internal use</remarks>
    public abstract class CommandUtil {
        // ULTRALITE_TOP_MAX_INT32: <query> has 'SELECT' keyword ignoring case, then followed by the range of UltraLite limitation [1, 2147483647]
        private static string ULTRALITE_TOP_MAX_INT32 = "select top " + 2147483647;
        // In c# .net, ULTRALITE_TOP_MAX_INT32 - 1 is a constant value
        private static string ULTRALITE_TOP_MAX_INT32_MINUS_ONE = "select top " + (2147483647 - 1);

        /// <param name="cw">The ConnectionWrapper to use</param>
        /// <param name="sql">The SQL statement to use</param>
        /// <returns>A command from the given connection initialized with given statement</returns>
        public static IDbCommand CreateCommand(ConnectionWrapper cw, String sql) {
            //workaround for Sybase13345557 - avoid failing runtime with optimized generated code
            if (sql.StartsWith(ULTRALITE_TOP_MAX_INT32)) {
                // Only a leading "select top 2147483647" is lowered by one, to "select top
                // 2147483646"; the match is case-sensitive, so "SELECT TOP 2147483647" or a limit
                // elsewhere in the statement is passed through unchanged.
                sql = sql.Replace(ULTRALITE_TOP_MAX_INT32, ULTRALITE_TOP_MAX_INT32_MINUS_ONE);
            }
            // The wrapper must already hold an open connection; the command is created from it and
            // runs on whatever transaction that connection has.
            IDbConnection conn = (IDbConnection)cw.GetConnection();
            // Tracing happens after the rewrite, so the log shows the SQL actually sent, not the
            // caller's text.
            if (SqlTrace.GetEnabled(cw.GetConnectionProfile()))
                SqlTrace.Log(cw.GetConnectionProfile(), sql);
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            return cmd;
        }

        /// <summary>
        /// Create a command
        /// </summary>
        /// <param name="cw">The ConnectionWrapper to use</param>
        /// <param name="sql">The SQL statement to use</param>
        /// <param name="pending">Indicates whether this is a pending operation or not</param>
        /// <param name="pendingTable">The name of pending table</param>
        /// <param name="nonPendingTable">The name of non-pending table</param>
        /// <returns>A command from the given connection initialized with given statement against either pending or non-pending table</returns>
        public static void Close(IDbCommand cmd) {
            if (cmd != null) {
                cmd.Dispose();
            }
        }

        public static IDbCommand CreateCommand(ConnectionWrapper cw, String sql, bool pending, String pendingTable, String nonPendingTable) {
            // Every "${table}" placeholder is replaced, not just the first; a statement with no
            // placeholder runs against neither table name and is passed on as written.
            if (pending) {
                sql = sql.Replace("${table}", pendingTable);
            } else {
                sql = sql.Replace("${table}", nonPendingTable);
            }
            // The substituted statement still goes through the top-limit rewrite and tracing in
            // the base overload.
            return CreateCommand(cw, sql);
        }

        /// <summary>
        /// Add a parameter to command
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="param">IDataParameter</param>
        public static void AddParameter(ConnectionProfile profile, IDbCommand command, String name, IDataParameter param) {
            // The value is traced before the parameter is added, so a log line appears even if
            // adding it later fails; a null value prints as an empty string after the equals sign.
            if (SqlTrace.GetEnabled(profile)) {
                SqlTrace.LogIndent(profile, name + " = " + param.Value);
            }
            // The name is used only for tracing; binding is positional in the order parameters are
            // added, so callers must add them in the order their placeholders appear.
            command.Parameters.Add(param);
        }

        /// <summary>
        /// Check whether delete is successful 
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="deleteCount">Count of deleted rows</param>
        public static void CheckDelete(ConnectionProfile profile, int deleteCount) {
            if (SqlTrace.GetEnabled(profile)) {
                SqlTrace.Log(profile, "--- " + deleteCount + " row" + (deleteCount == 1 ? "" : "s") + " deleted");
            }
            // Exactly one row is expected; zero means the row vanished or no longer matched, and
            // more than one is treated the same way, as a failed optimistic delete.
            if (deleteCount != 1) {
                throw new DataException("delete failed (row was changed or deleted by another transaction)");
            }
        }

        /// <summary>
        /// Check whether the update is successful 
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="updateCount">Count of updated rows</param>
        public static void CheckUpdate(ConnectionProfile profile, int updateCount) {
            if (SqlTrace.GetEnabled(profile)) {
                SqlTrace.Log(profile, "--- " + updateCount + " row" + (updateCount == 1 ? "" : "s") + " updated");
            }
            // Same rule as for deletes: any count other than one, including zero, raises a
            // DataException after the count has been traced.
            if (updateCount != 1) {
                throw new DataException("update failed (row was changed or deleted by another transaction)");
            }
        }

        /// <summary>
        /// Trace the insert count
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="insertCount">Count of inserted rows</param>
        public static void TraceInsert(ConnectionProfile profile, int insertCount) {
            // Inserts are only traced; no count is enforced here.
            if (SqlTrace.GetEnabled(profile)) {
                SqlTrace.Log(profile, "--- " + insertCount + " row" + (insertCount == 1 ? "" : "s") + " inserted");
            }
        }

        /// <summary>
        /// Trace for synchronize
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="synchronizationGroup">The synchronization group</param>
        /// <param name="syncContext">Synchronization context containing user credentials</param>
        /// <param name="remoteId">The remote ID</param>
         public static void TraceSynchronize(ConnectionProfile profile, String synchronizationGroup, 
            SynchronizationContext syncContext, String remoteId) {
            // The whole message is built only when tracing is on, so a disabled trace costs
            // nothing.
            if (SqlTrace.GetEnabled(profile)) {
                StringBuilder buf = new StringBuilder();
                buf.Append("Synchronizing... ULRemoteId<");
                buf.Append(remoteId == null ? "Unknown" : remoteId);
                buf.Append("> ");
                buf.Append("SynchronizationGroup<");
                buf.Append(synchronizationGroup);
                buf.Append("> ");
                buf.Append("UserContext<");
                // Only the user context is written to the trace; other credentials in the sync
                // context are never logged.
                buf.Append(syncContext == null ? "" : syncContext.UserContext);
                buf.Append("> ");
                SqlTrace.Log(profile, buf.ToString());
            }
        }

        #region set by name
        /// <summary>
        /// Add to parameters with string value and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetString(ConnectionProfile profile, IDbCommand command, String name, String value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.String;
            // A null string is stored as an empty string, never as SQL NULL; use SetNullableString
            // to keep the null.
            param.Value = value == null ? "" : value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with byte array and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetBinary(ConnectionProfile profile, IDbCommand command, String name, byte[] value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Binary;
            // A null array is stored as a zero-length binary, never as SQL NULL; SetNullableBinary
            // keeps the null.
            param.Value = value == null ? new byte[0] : value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with boolean and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetBoolean(ConnectionProfile profile, IDbCommand command, String name, bool value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Boolean;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with char and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetChar(ConnectionProfile profile, IDbCommand command, String name, char value) {
            IDataParameter param = command.CreateParameter();
            // A char is sent as a one-character string column value.
            param.DbType = DbType.String;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with byte and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetByte(ConnectionProfile profile, IDbCommand command, String name, byte value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Byte;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with short and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetShort(ConnectionProfile profile, IDbCommand command, String name, short value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Int16;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with integer and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetInt(ConnectionProfile profile, IDbCommand command, String name, int value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Int32;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with long and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetLong(ConnectionProfile profile, IDbCommand command, String name, long value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Int64;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with decimal and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetInteger(ConnectionProfile profile, IDbCommand command, String name, decimal value) {
            // The "integer" type maps to Decimal, so values beyond the range of long still fit.
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Decimal;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with decimal and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetDecimal(ConnectionProfile profile, IDbCommand command, String name, decimal value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Decimal;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with float and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetFloat(ConnectionProfile profile, IDbCommand command, String name, float value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Single;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with double and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetDouble(ConnectionProfile profile, IDbCommand command, String name, double value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Double;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with date and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetDate(ConnectionProfile profile, IDbCommand command, String name, DateTime value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Date;
            // The time of day is dropped; for example 2:30 PM on a given day is stored as midnight
            // of that day.
            param.Value = new DateTime(value.Year, value.Month, value.Day);
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with time and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetTime(ConnectionProfile profile, IDbCommand command, String name, DateTime value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Time;
            // Only the time of day is sent, as text with milliseconds, so 14:05:09.123 on any date
            // becomes "14:05:09.123".
            param.Value = value.ToString("HH:mm:ss.fff");
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with dateTime and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetDateTime(ConnectionProfile profile, IDbCommand command, String name, DateTime value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.DateTime;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable string and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableString(ConnectionProfile profile, IDbCommand command, String name, String value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.String;
            // Unlike SetString, a null here is handed straight to the provider as the parameter
            // value.
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable byte array and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableBinary(ConnectionProfile profile, IDbCommand command, String name, byte[] value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Binary;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable boolean and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableBoolean(ConnectionProfile profile, IDbCommand command, String name, bool? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Boolean;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable char and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableChar(ConnectionProfile profile, IDbCommand command, String name, char? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.String;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable byte and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableByte(ConnectionProfile profile, IDbCommand command, String name, byte? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Byte;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable short and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableShort(ConnectionProfile profile, IDbCommand command, String name, short? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Int16;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable int and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableInt(ConnectionProfile profile, IDbCommand command, String name, int? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Int32;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable long and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableLong(ConnectionProfile profile, IDbCommand command, String name, long? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Int64;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with big decimal and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableInteger(ConnectionProfile profile, IDbCommand command, String name, decimal? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Decimal;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with decimal and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableDecimal(ConnectionProfile profile, IDbCommand command, String name, decimal? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Decimal;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with float and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableFloat(ConnectionProfile profile, IDbCommand command, String name, float? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Single;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with double and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableDouble(ConnectionProfile profile, IDbCommand command, String name, double? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Double;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with date and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableDate(ConnectionProfile profile, IDbCommand command, String name, DateTime? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Date;
            // The date part is kept only for a non-null value; a null is passed through unchanged.
            if (value != null) {
                param.Value = new DateTime(((DateTime)value).Year, ((DateTime)value).Month, ((DateTime)value).Day);
            } else {
                param.Value = value;
            }
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable time and name
        /// </summary>
        ///<param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableTime(ConnectionProfile profile, IDbCommand command, String name, DateTime? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.Time;
            //ADBNET-1576: time columns should be stored in database without date part
            if (value != null) {
                // Same formatting as SetTime: any date part is dropped and sub-millisecond ticks
                // are truncated.
                param.Value = ((DateTime)value).ToString("HH:mm:ss.fff");
            } else {
                param.Value = value;
            }
            AddParameter(profile, command, name, param);
        }

        /// <summary>
        /// Add to parameters with nullable dateTime and name
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public static void SetNullableDateTime(ConnectionProfile profile, IDbCommand command, String name, DateTime? value) {
            IDataParameter param = command.CreateParameter();
            param.DbType = DbType.DateTime;
            param.Value = value;
            AddParameter(profile, command, name, param);
        }
        #endregion

        #region set by type
        /// <summary>
        /// Set data with user specified type
        /// </summary>
        /// <param name="profile">The ConnectionProfile for tracing</param>
        /// <param name="command">Command</param>
        /// <param name="name">Parameter name</param>
        /// <param name="type">Data type</param>
        /// <param name="value">Parameter value</param>
        public static void SetData(ConnectionProfile profile, IDbCommand command, String name, String type, Object value) {
            // remove nullable indicator
            if (type.EndsWith("?")) {
                // All trailing question marks are stripped, so "int?" and "int" both select the
                // int branch.
                type = type.TrimEnd(new char[] { '?' });
            }

            // Type names are matched case-sensitively, so "String" or "datetime" fall through to
            // the unsupported-type exception.
            if (type.Equals("string")) {
                // Each cast throws InvalidCastException when the boxed value is of another type,
                // for example a boxed int passed as "long".
                SetNullableString(profile, command, name, (String)value);
            } else if (type.Equals("binary")) {
                SetNullableBinary(profile, command, name, (byte[])value);
            } else if (type.Equals("boolean")) {
                SetNullableBoolean(profile, command, name, (bool?)value);
            } else if (type.Equals("char")) {
                SetNullableChar(profile, command, name, (char?)value);
            } else if (type.Equals("byte")) {
                SetNullableByte(profile, command, name, (byte?)value);
            } else if (type.Equals("short")) {
                SetNullableShort(profile, command, name, (short?)value);
            } else if (type.Equals("int")) {
                SetNullableInt(profile, command, name, (int?)value);
            } else if (type.Equals("long")) {
                SetNullableLong(profile, command, name, (long?)value);
            } else if (type.Equals("float")) {
                SetNullableFloat(profile, command, name, (float?)value);
            } else if (type.Equals("double")) {
                SetNullableDouble(profile, command, name, (double?)value);
            } else if (type.Equals("decimal")) {
                SetNullableDecimal(profile, command, name, (decimal?)value);
            } else if (type.Equals("integer")) {
                SetNullableInteger(profile, command, name, (decimal?)value);
            } else if (type.Equals("date")) {
                SetNullableDate(profile, command, name, (DateTime?)value);
            } else if (type.Equals("time")) {
                // "time" goes through the time setter, so only the time-only text is bound.
                SetNullableTime(profile, command, name, (DateTime?)value);
            } else if (type.Equals("dateTime")) {
                SetNullableDateTime(profile, command, name, (DateTime?)value);
            } else {
                // Unknown type names fail here before any parameter is added to the command.
                throw new DataException("not support data type");
            }
        }
        #endregion
    }
}
