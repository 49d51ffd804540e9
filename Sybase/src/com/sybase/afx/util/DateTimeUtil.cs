/*
 * Static helpers for full date-and-time values: building and parsing them through CalendarUtil,
 * null-aware comparisons, field accessors, a fixed text format, and local/UTC conversions that
 * ignore the incoming Kind. The nullable overloads return null or false for a null argument rather
 * than throwing.
 */
namespace com.sybase.afx.util {
    using System;

    public class DateTimeUtil
    {
        /// <summary>
        /// Shared default instant, built once at type initialisation, with Kind Unspecified.
        /// </summary>
        public static DateTime DEFAULT_DATETIME = DateTimeUtil.GetDateTime(1970,1,1,0,0,0);

        public static DateTime GetDateTime(int year, int month, int day, int hour, int minute, int second)
        {
            return new DateTime(year, month, day, hour, minute, second);
        }

        public static DateTime GetDateTime(string s)
        {
            return CalendarUtil.GetDateTime(s);
        }

        public static DateTime? GetNullableDateTime(string s)
        {
            return s == null ? (DateTime?)null : GetDateTime(s);
        }

        public static DateTime Now()
        {
            return DateTime.Now;
        }

		public static bool Equal(DateTime a, DateTime b)
		{
			return a == b;
		}

		public static bool Equal(DateTime? a, DateTime? b)
		{
			// Both values must be present, so two nulls compare as not equal. NotEqual also
			// returns false when either side is null, so for null input the two methods are not
			// negations of each other.
			return a != null && b != null && a == b;
		}

		public static bool NotEqual(DateTime a, DateTime b)
		{
			return a != b;
		}

		public static bool NotEqual(DateTime? a, DateTime? b)
		{
			return a != null && b != null && a != b;
		}

		public static int Year(DateTime a)
		{
			return a.Year;
		}

		public static int Month(DateTime a)
		{
			return a.Month;
		}

		public static int Day(DateTime a)
		{
			return a.Day;
		}

        public static int DayOfWeek(DateTime a)
        {
            int n = (int)a.DayOfWeek;
            // Sunday, which .NET numbers 0, becomes 7 (Saturday's 6 plus one), so results run from
            // 1 for Monday to 7 for Sunday.
            return (n == (int)System.DayOfWeek.Sunday) ? (int)System.DayOfWeek.Saturday + 1: n;
        }

		public static int DayOfYear(DateTime a)
		{
			return a.DayOfYear;
		}

		public static int Hour(DateTime a)
		{
			return a.Hour;
		}

		public static int Minute(DateTime a)
		{
			return a.Minute;
		}

		public static int Second(DateTime a)
		{
			return a.Second;
		}

        public static String ToString(DateTime a)
        {
            // The seven f digits give the fraction in ticks and the trailing 00 is literal text,
            // which pads the fraction to nine digits. When all nine digits are zero, only the
            // first 19 characters are kept, meaning the date and the whole seconds.
            String x = a.ToString("yyyy-MM-dd HH:mm:ss.fffffff00");
            if (x.EndsWith(".000000000"))
            {
                x = x.Substring(0, 19);
            }
            return x;
        }

		public static String ToString(DateTime? a)
		{
		                return a == null ? null : ToString((DateTime)a);
		}
        
		/// <summary>
        /// Converts local time (DateTime) to UTC time (DateTime).
        /// </summary>
        /// <param name="localTime">
        /// Local time (DateTime).
        /// </param>
        /// <returns>
        /// Converted UTC time (DateTime).
        /// </returns>
        public static DateTime GetUTCTimeFromLocalTime(DateTime localTime)
        {
            // Rebuilding with Kind Local makes ToUniversalTime shift the value even when the input
            // was tagged Utc; a Utc-tagged value would otherwise come back unchanged.
            // GetLocalTimeFromUTC re-tags in the same way.
            DateTime newLocalTime = new DateTime(localTime.Ticks, DateTimeKind.Local);

            return newLocalTime.ToUniversalTime();
        }

        /// <summary>
        /// Converts UTC time (DateTime) to local time (DateTime).
        /// </summary>
        /// <param name="utcTime">
        /// UTC time (DateTime).
        /// </param>
        /// <returns>
        /// Converted local time (DateTime).
        /// </returns>
        public static DateTime GetLocalTimeFromUTC(DateTime utcTime)
        {
            DateTime newUtcTime = new DateTime(utcTime.Ticks, DateTimeKind.Utc);

            return newUtcTime.ToLocalTime();
        }

        /// <summary>
        /// Returns the current UTC time.
        /// </summary>
        public static DateTime CurrentUTCTime()
        {
            return DateTimeUtil.GetUTCTimeFromLocalTime(DateTimeUtil.Now());
        }
    }
}
