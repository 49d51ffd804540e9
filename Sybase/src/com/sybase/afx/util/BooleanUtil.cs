using System;

namespace com.sybase.afx.util
{
      /// <summary>
      /// Helper functions for booleans and nullable booleans.
      /// </summary>
      public abstract class BooleanUtil
      {
            public static bool GetBoolean(Nullable<bool> b)
            {
                  // A null value counts as false.
                  return (b != null && (bool)b);
            }

            public static bool GetBoolean(String s)
            {
                  // Matches "true" in any case; anything else is false. Throws on null.
                  return (s.ToLower() == "true");
            }

            public static Nullable<bool> GetNullableBoolean(bool b)
            {
                  return (Nullable<bool>)b;
            }

            public static Nullable<bool> GetNullableBoolean(String s)
            {
                  return (s == null ? null : (Nullable<bool>)GetBoolean(s));
            }

            public static bool Equal(Nullable<bool> a, Nullable<bool> b)
            {
                  // If either value is null, Equal and NotEqual both return false, so null is
                  // never equal or unequal to anything.
                  return a != null && b != null && a == b;
            }

            /// <summary>
            /// if a is not null and b is not null and a != b
            /// </summary>
            /// <param name="a"></param>
            /// <param name="b"></param>
            /// <returns></returns>
            public static bool NotEqual(Nullable<bool> a, Nullable<bool> b)
            {
                  return a != null && b != null && a != b;
            }
      }
}
