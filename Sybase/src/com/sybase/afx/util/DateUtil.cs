/*
 * Date-only counterpart of DateTimeUtil. Comparisons use the Date component so time of day is
 * ignored, Now returns today at midnight, text uses the yyyy-MM-dd pattern, and parsing goes
 * through CalendarUtil.
 */
namespace com.sybase.afx.util {
    using System;
    using Sybase;
    using Sybase.Collections;

    public class DateUtil
    {
		public static DateTime GetDate(int year, int month, int day)
		{
			return new DateTime(year, month, day);
		}

		public static DateTime GetDate(string s)
		{
			return CalendarUtil.GetDate(s);
		}

		public static DateTime? GetNullableDate(string s)
		{
			return s == null ? (DateTime?)null : GetDate(s);
		}

		public static DateTime? Now()
		{
			return DateTime.Now.Date;
		}
		
		public static bool Equal(DateTime a, DateTime b)
		{
			// Only the calendar date is compared, so two values on the same day with different
			// times are equal.
			return a.Date == b.Date;
		}

		public static bool Equal(DateTime? a, DateTime? b)
		{
			// A null on either side, including both sides, gives false here and also in the
			// nullable NotEqual.
			return a != null && b != null && ((DateTime)a).Date == ((DateTime)b).Date;
		}

		public static bool NotEqual(DateTime a, DateTime b)
		{
			return a.Date != b.Date;
		}

		public static bool NotEqual(DateTime? a, DateTime? b)
		{
			return a != null && b != null && ((DateTime)a).Date != ((DateTime)b).Date;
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
            // Same mapping as DateTimeUtil.DayOfWeek: Monday is 1 and Sunday becomes 7.
            return (n == (int)System.DayOfWeek.Sunday) ? (int)System.DayOfWeek.Saturday+1 : n;
		}

		public static int DayOfYear(DateTime a)
		{
			return a.DayOfYear;
		}

		public static System.String ToString(DateTime a)
		{
			return a.ToString("yyyy-MM-dd");
		}
		
		public static DateTime MinusDays(DateTime date, int days)
		{
			// The count is negated, so a negative days value moves the date forward.
			return date.AddDays(-days);
		}
		
		public static DateTime? MinusDays(DateTime? date, int days)
		{
			// A null date returns null.
			return date == null ? (DateTime?)null : ((DateTime)date).AddDays(-days);
		}
		
		public static String ToString(DateTime? a)
		{
		                return a == null ? null : ToString((System.DateTime)a);
		}
    }
}
