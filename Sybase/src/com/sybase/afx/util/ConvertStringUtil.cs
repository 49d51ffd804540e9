/*
 * Turns strings into typed values in two families. Each Get method maps a null input to a fixed
 * default (zero, '\0', an empty byte array, or a parsed default date or time string) and otherwise
 * parses, so bad text throws from the underlying Parse call. Each GetNullable method returns null
 * for null and otherwise delegates to its Get counterpart. Byte, short, int and long parse with
 * the current thread culture, while float, double and both decimal methods pass the EN-US culture
 * held by NumberValue.
 */
namespace com.sybase.afx.util {
    using System;
    using System.Globalization;

    using com.sybase.afx.json;

    /// <summary>
    /// Base class supporting conversion of strings to basic types. 
    /// The methods assume string values are formatted using EN-US conventions
    /// </summary>
	public abstract class ConvertStringUtil
	{
        public static string GetString(string value)
        {
            return value;
        }

        public static byte[] GetBinary(string value)
        {
            // Null yields a zero-length array rather than null; any other value is decoded as
            // Base64 by BinaryUtil.
            return (value == null) ? new byte[0] : BinaryUtil.FromStringBase64(value);
        }

        public static Boolean GetBoolean(string value)
        {
            return BooleanUtil.GetBoolean(value);
        }

        public static Char GetChar(string value)
        {
            Char ret = '\0';
            // Only the first character is kept, so "abc" gives 'a'; null and the empty string both
            // give '\0'.
            if(value != null && value.Length > 0)
            {
                ret = value[0];
            }
            return ret;
        }

        public static Byte GetByte(string value)
        {
            // An empty string is not null, so it reaches Byte.Parse and throws; values outside 0
            // to 255 throw instead of wrapping, and the other integer getters behave the same way.
            return (value != null) ? Byte.Parse(value) : (Byte)0;
        }

        public static Int16 GetShort(string value)
        {
            return (value != null) ? Int16.Parse(value) : (Int16)0;
        }

		public static Int32 GetInt(string value)
		{
			return (value != null) ? Int32.Parse(value) : (Int32) 0;
		}

		public static Int64 GetLong(string value)
		{
			return (value != null) ? Int64.Parse(value) : (Int64) 0;
		}

		public static Single GetFloat(string value)
		{
		    return (value != null) ? Single.Parse(value, NumberValue.EN_US_CultureInfo) : (Single) 0;
		}
		
		public static Double GetDouble(string value)
		{
		    return (value != null) ? Double.Parse(value, NumberValue.EN_US_CultureInfo) : (Double) 0;
		}
		
        private static string getString(string value)
        {
            return (value == null) ? value : value;
        }
		public static Decimal GetDecimal(string value)
		{
		    // NumberStyles.Any accepts signs, thousands separators, currency symbols and
		    // exponents, so "1,234.5" parses to 1234.5 under EN-US rules.
		    return (value != null) ? Decimal.Parse(getString(value), NumberStyles.Any , NumberValue.EN_US_CultureInfo) : new Decimal(0);
		}
		
		public static Decimal GetInteger(string value)
		{
		    // Unlike GetDecimal this uses the default number style, which rejects a currency
		    // symbol or an exponent. The result is still a Decimal, so "1.5" returns 1.5 and is
		    // not truncated.
		    return (value != null) ? Decimal.Parse(getString(value), NumberValue.EN_US_CultureInfo) : new Decimal(0);
		}
		
		public static DateTime GetDate(string value)
		{
		    // A null input re-enters this method with a fixed default string, so the default goes
		    // through the same CalendarUtil parsing as real input; GetTime and GetDateTime work
		    // the same way.
		    return (value != null) ? CalendarUtil.GetDate(value) : GetDate("1900-01-01");
		}

		public static DateTime GetTime(string value)
		{
		    return (value != null) ? CalendarUtil.GetTime(value) : GetTime("00:00:00");
		}

		public static DateTime GetDateTime(string value)
		{
		    return (value != null) ? CalendarUtil.GetDateTime(value) : GetDateTime("1900-01-01 00:00:00.0");
		}

        /// <summary>
        /// The nullable methods differ from the plain ones only on null. For example,
        /// GetNullableBinary returns null where GetBinary returns an empty array, and
        /// GetNullableDate returns null where GetDate returns its parsed default.
        /// </summary>
        public static String GetNullableString(string value)
        {
            return (value == null) ? (String) null : GetString(value);
        }

        public static byte[] GetNullableBinary(string value)
        {
            return (value == null) ? (byte[])null : GetBinary(value);
        }

        public static Boolean? GetNullableBoolean(string value)
        {
            return (value == null) ? (Boolean?)null : GetBoolean(value);
        }

        public static Char? GetNullableChar(string value)
        {
            return (value == null) ? (Char?)null : GetChar(value);
        }

        public static Byte? GetNullableByte(string value)
        {
            return (value == null) ? (Byte?) null : GetByte(value);
        }

        public static Int16? GetNullableShort(string value)
        {
            return (value == null) ? (Int16?)null : GetShort(value);
        }

		public static Int32? GetNullableInt(string value)
		{
			return (value == null) ? (Int32?) null : GetInt(value);
		}

		public static Int64? GetNullableLong(string value)
		{
			return (value == null) ? (Int64?) null : GetLong(value);
		}

		public static Single? GetNullableFloat(string value)
		{
			return (value == null) ? (Single?) null : GetFloat(value);
		}

		public static Double? GetNullableDouble(string value)
		{
			return (value == null) ? (Double?) null : GetDouble(value);
		}

		public static Decimal? GetNullableDecimal(string value)
		{
			return (value == null) ? (Decimal?) null : GetDecimal(value);
		}
		
		public static Decimal? GetNullableInteger(string value)
		{
			return (value == null) ? (Decimal?) null : GetInteger(value);
		}
		
		public static DateTime? GetNullableDate(string value)
		{
			return (value == null) ? (DateTime?) null : GetDate(value);
		}

		public static DateTime? GetNullableTime(string value)
		{
			return (value == null) ? (DateTime?) null : GetTime(value);
		}

		public static DateTime? GetNullableDateTime(string value)
		{
			return (value == null) ? (DateTime?) null : GetDateTime(value);
		}
	}
}
