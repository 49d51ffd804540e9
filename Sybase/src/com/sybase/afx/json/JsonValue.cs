namespace com.sybase.afx.json {
	/// <summary>
	/// The purpose of these static methods is to facilitate parsing the
	/// JSON stream into properly typed values. There is no real need for
	/// a constructor and in fact calling one will result
	/// in a compile error.
	/// </summary>
	public abstract class JsonValue {
		/// <summary>
		/// This method extracts a string from the JSON stream. If you've used
		/// the JsonStreamParser to advance the stream to the next position
		/// without EOF, you can feed it directly the value returned by its getJsonValue
		/// method.
		/// </summary>
		public static string GetString(object value) {
			if (value == null) {
				return "";
			}
			return value.ToString();
		}

		/// <summary>
		/// This method extracts a binary array from the JSON stream.
		/// </summary>
		public static byte[] GetBinary(object value) {
			if (value == null) {
				// A null value gives an empty array, not null, so the non-nullable getter never
				// returns null.
				return new byte[0];
			}
			return com.sybase.afx.util.BinaryUtil.FromStringBase64(value.ToString());
		}

		/// <summary>
		/// This method extracts a boolean from the JSON stream.
		/// </summary>
		public static bool GetBoolean(object value) {
			if (value == null) {
				return false;
			}
			// bool.Parse accepts only "true" or "false" in any case, with optional surrounding
			// white space. Anything else throws FormatException.
			return bool.Parse(value.ToString());
		}

		/// <summary>
		/// This method extracts a char from the JSON stream.
		/// </summary>
		public static char GetChar(object value) {
			// Returns '\0' for null or an empty string; otherwise only the first character is kept
			// and the rest are dropped.
			if (value == null) {
				return '\0';
			}
			string str = GetString(value);
			if (str.Length == 0) {
				return '\0';
			}
			return str[0];
		}

		/// <summary>
		/// This method extracts a byte from the JSON stream.
		/// </summary>
		public static byte GetByte(object value) {
			if (value == null) {
				return 0;
			}
			// Numeric getters expect a NumberValue and throw InvalidCastException for a plain
			// string. Only float, double and decimal parse with the fixed EN_US culture; these
			// integer parses use the current culture.
			return byte.Parse(((NumberValue)value).value);
		}

		/// <summary>
		/// This method extracts a short from the JSON stream.
		/// </summary>
		public static short GetShort(object value) {
			if (value == null) {
				return 0;
			}
			return short.Parse(((NumberValue)value).value);
		}

		/// <summary>
		/// This method extracts an int from the JSON stream.
		/// </summary>
		public static int GetInt(object value) {
			if (value == null) {
				return 0;
			}
			return int.Parse(((NumberValue)value).value);
		}

		/// <summary>
		/// This method extracts a long from the JSON stream.
		/// </summary>
		public static long GetLong(object value) {
			if (value == null) {
				return 0L;
			}
			return long.Parse(((NumberValue)value).value);
		}

		/// <summary>
		/// This method extracts a float from the JSON stream.
		/// </summary>
		public static float GetFloat(object value) {
			if (value == null) {
				return 0f;
			}
			return float.Parse(((NumberValue)value).value, NumberValue.EN_US_CultureInfo);
		}

		/// <summary>
		/// This method extracts a double from the JSON stream.
		/// </summary>
		public static double GetDouble(object value) {
			if (value == null) {
				return 0d;
			}
			return double.Parse(((NumberValue)value).value, NumberValue.EN_US_CultureInfo);
		}

		/// <summary>
		/// Accepts either a raw string or a NumberValue, so decimal values can come from quoted
		/// text as well as numbers.
		/// </summary>
		private static string getString(object value) {
			if (value is string) {
				return (string)value;
			} else {
				return ((NumberValue)value).value;
			}
		}

		/// <summary>
		/// This method extracts a decimal from the JSON stream.
		/// </summary>
		public static decimal GetDecimal(object value) {
			if (value == null) {
				return new decimal(0);
			}
			// NumberStyles.Any allows currency symbols, thousands separators and exponents, which
			// GetInteger does not accept because it uses the default style and current culture.
			return decimal.Parse(getString(value), System.Globalization.NumberStyles.Any, NumberValue.EN_US_CultureInfo);
		}

		/// <summary>
		/// This method extracts an integer from the JSON stream.
		/// </summary>
		public static decimal GetInteger(object value) {
			if (value == null) {
				return new decimal(0);
			}
			return decimal.Parse(getString(value));
		}

		/// <summary>
		/// This method extracts a date from the JSON stream. You should expect
		/// the JSON value to be a string in the form yyyy-[m]m-[d]d .
		/// </summary>
		public static System.DateTime GetDate(object value) {
			if (value == null) {
				// A null value gets a fixed default date rather than null. Callers that need to
				// tell null apart should use GetNullableDate.
				return GetDate("1900-01-01");
			}
			return com.sybase.afx.util.CalendarUtil.GetDate(value.ToString());
		}

		/// <summary>
		/// This method extracts a time from the JSON stream. You should expect
		/// the JSON value to be a string in the form hh:[m]m:[s]s .
		/// </summary>
		public static System.DateTime GetTime(object value) {
			if (value == null) {
				return GetTime("00:00:00");
			}
			return com.sybase.afx.util.CalendarUtil.GetTime(value.ToString());
		}

		/// <summary>
		/// This method extracts a date_time from the JSON stream. You should expect
		/// the JSON value to be a string in the form yyyy-[m]m-[d]d hh:[m]m:[s]s .
		/// </summary>
		public static System.DateTime GetDateTime(object value) {
			if (value == null) {
				return GetDateTime("1900-01-01 00:00:00.0");
			}
			return com.sybase.afx.util.CalendarUtil.GetDateTime(value.ToString());
		}

		/// <summary>
		/// This method extracts a string from the JSON stream.
		/// It returns null if the JSON value is null.
		/// </summary>
		public static string GetNullableString(object value) {
			if (value == null) {
				return null;
			}
			return GetString(value);
		}

		/// <summary>
		/// This method extracts a binary array from the JSON stream.
		/// It returns null if the JSON value is null.
		/// </summary>
		public static byte[] GetNullableBinary(object value) {
			if (value == null) {
				return null;
			}
			return GetBinary(value);
		}

		/// <summary>
		/// This method extracts a nullable boolean from the JSON stream.
		/// It returns null if the JSON value is null.
		/// </summary>
		public static bool? GetNullableBoolean(object value) {
			if (value == null) {
				return null;
			}
			return GetBoolean(value);
		}

		/// <summary>
		/// This method extracts a nullable char from the JSON stream.
		/// </summary>
		public static char? GetNullableChar(object value) {
			if (value == null) {
				return null;
			}
			return GetChar(value);
		}

		/// <summary>
		/// This method extracts a nullable byte from the JSON stream.
		/// </summary>
		public static byte? GetNullableByte(object value) {
			if (value == null) {
				return null;
			}
			return GetByte(value);
		}

		/// <summary>
		/// This method extracts a nullable short from the JSON stream.
		/// </summary>
		public static short? GetNullableShort(object value) {
			if (value == null) {
				return null;
			}
			return GetShort(value);
		}

		/// <summary>
		/// This method extracts a nullable int from the JSON stream.
		/// </summary>
		public static int? GetNullableInt(object value) {
			if (value == null) {
				return null;
			}
			return GetInt(value);
		}

		/// <summary>
		/// This method extracts a nullable long from the JSON stream.
		/// </summary>
		public static long? GetNullableLong(object value) {
			if (value == null) {
				return null;
			}
			return GetLong(value);
		}

		/// <summary>
		/// This method extracts a nullable float from the JSON stream.
		/// </summary>
		public static float? GetNullableFloat(object value) {
			if (value == null) {
				return null;
			}
			return GetFloat(value);
		}

		/// <summary>
		/// This method extracts a nullable double from the JSON stream.
		/// </summary>
		public static double? GetNullableDouble(object value) {
			if (value == null) {
				return null;
			}
			return GetDouble(value);
		}

		/// <summary>
		/// This method extracts a nullable decimal from the JSON stream.
		/// </summary>
		public static decimal? GetNullableDecimal(object value) {
			if (value == null) {
				return null;
			}
			return GetDecimal(value);
		}

		/// <summary>
		/// This method extracts a nullable decimal from the JSON stream.
		/// The name is archaic.
		/// </summary>
		public static decimal? GetNullableInteger(object value) {
			if (value == null) {
				return null;
			}
			return GetInteger(value);
		}

		/// <summary>
		/// This method extracts a nullable date from the JSON stream.
		/// </summary>
		public static System.DateTime? GetNullableDate(object value) {
			if (value == null) {
				return null;
			}
			return GetDate(value);
		}

		/// <summary>
		/// This method extracts a nullable time from the JSON stream.
		/// </summary>
		public static System.DateTime? GetNullableTime(object value) {
			if (value == null) {
				return null;
			}
			return GetTime(value);
		}

		/// <summary>
		/// This method extracts a nullable date_time from the JSON stream.
		/// </summary>
		public static System.DateTime? GetNullableDateTime(object value) {
			if (value == null) {
				return null;
			}
			return GetDateTime(value);
		}
	}
}
