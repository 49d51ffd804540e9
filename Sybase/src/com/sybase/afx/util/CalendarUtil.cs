/*
 * Parses strings into DateTime values and does simple day arithmetic. The time and date-time
 * parsers try en-US culture parsing first and then fall back to an exact XML-style format. Each
 * Nullable variant maps a null string to null.
 */
using System;
using System.Xml;
using com.sybase.afx.json;

namespace com.sybase.afx.util
{
      public class CalendarUtil
      {
            #region getsBy_Calendar mainly, So this class is named as CalendarUtil.

            /// <summary>
            /// Returns today's date without the time of day.
            /// </summary>
            public static DateTime DateNow()
            {
                  return DateTime.Now.Date;
            }

            public static DateTime MinusDays(DateTime date, int days)
            {
                  return date.AddDays(-days);
            }

            public static DateTime PlusDays(DateTime date, int days)
            {
                  return date.AddDays(days);
            }

            /// <summary>
            /// Compares the full values including time of day, so two moments on the same day at
            /// different times are unequal.
            /// </summary>
            public static bool SameDate(DateTime a, DateTime b)
            {
                  return a == b;
            }

            public static DateTime GetDate(String s)
            {
                  // The string must match this exact format, or XmlConvert throws FormatException.
                  return XmlConvert.ToDateTime(s, "yyyy-MM-dd");
            }

            public static Nullable<DateTime> GetNullableDate(String s)
            {
                  return s == null ? null : (Nullable<DateTime>)GetDate(s);
            }

            public static DateTime GetTime(String s)
            {
                  try
                  {
                        return DateTime.Parse(s, NumberValue.EN_US_CultureInfo.DateTimeFormat);
                  }
                  catch (Exception e)
                  {
                        // Used only when en-US parsing throws; the string must then have hours,
                        // minutes, seconds and exactly seven fraction digits.
                        return XmlConvert.ToDateTime(s, "HH:mm:ss.fffffff");
                  }
            }

            public static Nullable<DateTime> GetNullableTime(String s)
            {
                  return s == null ? null : (Nullable<DateTime>)GetTime(s);
            }

            public static DateTime GetDateTime(String s)
            {
                  try
                  {
                        return DateTime.Parse(s, NumberValue.EN_US_CultureInfo.DateTimeFormat);
                  }
                  catch (Exception e)
                  {

                  }

                  // The fallback pattern is 27 characters: 10 for the date, a space, 8 for the
                  // time, a dot and 7 fraction digits. Longer strings are cut to 27. A
                  // 19-character value with no fraction gets '.' and seven zeros, and a
                  // 23-character value with three fraction digits gets four zeros.
                  if (s.Length > 27)
                        s = s.Substring(0, 27);
                  else
                  {
                        if (s.Length == 19)
                              s = s + '.';
                        int i = 27 - s.Length;
                        s += new string('0', i);
                  }
                  return XmlConvert.ToDateTime(s, "yyyy-MM-dd HH:mm:ss.fffffff");
            }

            public static Nullable<DateTime> GetNullableDateTime(String s)
            {
                  return s == null ? null : (Nullable<DateTime>)GetDateTime(s);
            }

            #endregion
      }
}
