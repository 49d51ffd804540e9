// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// how UltraLite's typed values are kept in SQLite's storage classes and read back.
using System;
using System.Globalization;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// Values are kept in SQLite as: integers and bits as INTEGER, float/double as REAL, decimal as
    /// TEXT (and by the column's numeric affinity as a number), dates and timestamps as
    /// 'yyyy-MM-dd HH:mm:ss.fff' (so that a date compares equal however it was bound), times as
    /// 'HH:mm:ss.fff', UUIDs as their 36-character text. They are read back as the CLR type of the
    /// column's declared type.
    /// </summary>
    internal static class ULValues
    {
        /// <summary>
        /// Only three fractional digits are kept, so a timestamp loses any microseconds on the way
        /// through. The real client's TIMESTAMP keeps microsecond precision.
        /// </summary>
        internal const string TimestampFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy/MM/dd HH:mm:ss.FFFFFFF", "yyyy/MM/dd",
            "HH:mm:ss.FFFFFFF", "HH:mm:ss", "HH:mm"
        };

        /// <summary>The CLR type of a declared column type; null where the value keeps its storage class.</summary>
        internal static Type TypeOf(string declared)
        {
            if (String.IsNullOrEmpty(declared))
            {
                return null;
            }
            string t = declared.ToLowerInvariant();
            int paren = t.IndexOf('(');
            if (paren >= 0)
            {
                t = t.Substring(0, paren);
            }
            t = t.Trim();
            switch (t)
            {
                case "uniqueidentifier":
                case "uniqueidentifierstr":
                    return typeof(Guid);
                case "timestamp":
                case "datetime":
                case "date":
                case "smalldatetime":
                    return typeof(DateTime);
                case "time":
                    return typeof(TimeSpan);
                case "decimal":
                case "numeric":
                case "money":
                case "smallmoney":
                    return typeof(decimal);
                case "bit":
                case "boolean":
                    return typeof(bool);
                case "tinyint":
                case "unsigned tinyint":
                    return typeof(byte);
                case "smallint":
                    return typeof(short);
                case "unsigned smallint":
                    return typeof(ushort);
                case "int":
                case "integer":
                    return typeof(int);
                case "unsigned int":
                case "unsigned integer":
                    return typeof(uint);
                case "bigint":
                    return typeof(long);
                case "unsigned bigint":
                    return typeof(ulong);
                case "real":
                case "float":
                case "double":
                case "double precision":
                    return typeof(double);
                case "binary":
                case "varbinary":
                case "long binary":
                case "blob":
                case "image":
                    return typeof(byte[]);
                case "char":
                case "varchar":
                case "nchar":
                case "nvarchar":
                case "long varchar":
                case "long nvarchar":
                case "text":
                case "xml":
                    return typeof(string);
            }
            return null;
        }

        /// <summary>A value read from SQLite, as the CLR type of its column (or as stored when that fails).</summary>
        internal static object FromSqlite(object raw, Type type)
        {
            if (raw == null || raw is DBNull)
            {
                return DBNull.Value;
            }
            if (type == null || type == raw.GetType())
            {
                return raw;
            }
            try
            {
                return Convert(raw, type);
            }
            catch (FormatException)
            {
                return raw;
            }
            catch (InvalidCastException)
            {
                return raw;
            }
            catch (OverflowException)
            {
                return raw;
            }
        }

        /// <summary>A value set by the caller for a column of the given CLR type.</summary>
        internal static object FromClr(object value, Type type)
        {
            if (value == null || value is DBNull || type == null)
            {
                return value ?? DBNull.Value;
            }
            return Convert(value, type);
        }

        private static object Convert(object raw, Type type)
        {
            if (type == typeof(string))
            {
                return ToText(raw);
            }
            if (type == typeof(byte[]))
            {
                return raw is string ? System.Text.Encoding.UTF8.GetBytes((string)raw) : (byte[])raw;
            }
            if (type == typeof(Guid))
            {
                return ToGuid(raw);
            }
            if (type == typeof(DateTime))
            {
                return ToDateTime(raw);
            }
            if (type == typeof(TimeSpan))
            {
                return raw is TimeSpan ? (TimeSpan)raw : ToDateTime(raw).TimeOfDay;
            }
            if (type == typeof(decimal))
            {
                return ToDecimal(raw);
            }
            if (type == typeof(bool))
            {
                return ToBoolean(raw);
            }
            return System.Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
        }

        /// <summary>A parameter or column value in the form SQLite keeps it.</summary>
        internal static object ToSqlite(object value)
        {
            if (value == null || value is DBNull)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(TimestampFormat, CultureInfo.InvariantCulture);
            }
            if (value is TimeSpan)
            {
                return new DateTime(((TimeSpan)value).Ticks % TimeSpan.TicksPerDay).ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            if (value is Guid)
            {
                return ((Guid)value).ToString("D");
            }
            if (value is decimal)
            {
                return ((decimal)value).ToString(CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? 1L : 0L;
            }
            if (value is char)
            {
                return value.ToString();
            }
            if (value is Enum)
            {
                return System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            // An unsigned bigint above long.MaxValue is stored as a negative long. When it is read
            // back, ChangeType to ulong overflows and FromSqlite returns the raw long. For
            // example, ulong.MaxValue is stored as -1 and read back as the long -1. The real
            // client would return it as UInt64 18446744073709551615.
            if (value is ulong)
            {
                return (long)(ulong)value;
            }
            if (value is float)
            {
                return (double)(float)value;
            }
            return value;
        }

        internal static string ToText(object value)
        {
            if (value is string)
            {
                return (string)value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(TimestampFormat, CultureInfo.InvariantCulture);
            }
            if (value is byte[])
            {
                return System.Text.Encoding.UTF8.GetString((byte[])value);
            }
            if (value is double)
            {
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            }
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static DateTime ToDateTime(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            if (value is string)
            {
                return DateTime.ParseExact(((string)value).Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
            }
            return System.Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        internal static decimal ToDecimal(object value)
        {
            if (value is string)
            {
                return Decimal.Parse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            return System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        internal static Guid ToGuid(object value)
        {
            if (value is Guid)
            {
                return (Guid)value;
            }
            byte[] bytes = value as byte[];
            if (bytes != null && bytes.Length == 16)
            {
                return new Guid(bytes);
            }
            return new Guid(ToText(value));
        }

        internal static bool ToBoolean(object value)
        {
            string s = value as string;
            if (s != null)
            {
                s = s.Trim();
                if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase) || s.Equals("N", StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return System.Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }
    }
}
