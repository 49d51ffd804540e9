// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// UltraLite's SQL functions that SQLite lacks, registered on each connection.
using System;
using Microsoft.Data.Sqlite;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>MONTH(d), YEAR(d), DAY(d) of a date or timestamp, and NEWID() (a new UUID).</summary>
    internal static class ULFunctions
    {
        internal static void Register(SqliteConnection conn)
        {
            conn.CreateFunction("month", (object d) => DatePart(d, 'M'), false);
            conn.CreateFunction("year", (object d) => DatePart(d, 'Y'), false);
            conn.CreateFunction("day", (object d) => DatePart(d, 'D'), false);
            conn.CreateFunction("newid", () => Guid.NewGuid().ToString("D"), false);
        }

        private static object DatePart(object value, char part)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            DateTime d = ULValues.ToDateTime(value);
            return part == 'M' ? d.Month : part == 'Y' ? d.Year : d.Day;
        }
    }
}
