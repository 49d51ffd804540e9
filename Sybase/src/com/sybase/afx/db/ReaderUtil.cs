/*
 * Static helpers that read one column of the current row of an ADO.NET IDataReader as a given
 * type, and write a trace line when SqlTrace.GetEnabled is true for the ConnectionProfile. Each
 * typed getter reads first and then logs "name = value" through SqlTrace.LogIndent, so a read that
 * throws logs nothing. The GetNullable* methods call the private IsNull first and call the
 * matching typed getter only for non-null columns. A DBNull column therefore gives a single "name
 * = null" line and a null result. Read and Close wrap row advance and reader closing with their
 * own trace lines.
 */
using System;
using System.Data;

using Sybase.Persistence;
using com.sybase.afx.util;

namespace com.sybase.afx.db
{
	/// <summary>
	/// Holds only static members; because it is abstract it cannot be instantiated, so callers use
	/// ReaderUtil.Method directly.
	/// </summary>
	public abstract class ReaderUtil
	{
		/// <summary>
		/// Writes the "result row" marker; Read calls it once for each row it lands on.
		/// </summary>
		public static void TraceResult(ConnectionProfile profile)
		{
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.Log(profile, "result row");
			}
		}


		/// <summary>
		/// Advances the reader one row and returns IDataReader.Read's result. The row marker is
		/// logged only when a row was reached, so the final false call at the end of the data logs
		/// nothing.
		/// </summary>
		public static bool Read(ConnectionProfile profile, IDataReader reader)
		{
			bool result = reader.Read();
			if (result)
			{
				TraceResult(profile);
			}
			return result;
		}

		/// <summary>
		/// Passing a null buffer to IDataReader.GetBytes makes it return the total length of the
		/// column in bytes instead of copying anything. A caller can use that length to size a
		/// buffer before calling GetBytes. Nothing is traced here.
		/// </summary>
		public static long GetByteCount(ConnectionProfile profile, IDataReader reader, int index)
		{
			return reader.GetBytes(index, 0, null, 0, 0);
		}

		/// <summary>
		/// offset is a position within the column data, while the copy always starts at buffer[0].
		/// For example, offset 1024 and length 512 copy column bytes 1024 to 1535 into
		/// buffer[0..511]. The return value is the number of bytes actually copied, which is
		/// smaller than length near the end of the column.
		/// </summary>
		public static long GetBytes(ConnectionProfile profile, IDataReader reader, int index, byte[] buffer, long offset, int length)
		{
			return reader.GetBytes(index, offset, buffer, 0, length);
		}

		public static void Close(ConnectionProfile profile, IDataReader reader)
		{
			reader.Close();
		}

		/// <summary>
		/// Logs the row total before closing: rowCount 1 gives "--- 1 row selected", 3 gives "--- 3
		/// rows selected" and 0 gives "--- 0 rows selected".
		/// </summary>
		public static void Close(ConnectionProfile profile, IDataReader reader, int rowCount)
		{
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.Log(profile, "--- " + rowCount + " row" + (rowCount == 1 ? "" : "s") + " selected");
			}
			reader.Close();
		}

		public static string GetString(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			String result = reader.GetString(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		/// <summary>
		/// The value is fetched with GetValue and cast, so a DBNull column throws
		/// InvalidCastException here; GetNullableBinary avoids that by checking IsNull first.
		/// Traced bytes are rendered through BinaryUtil.ToStringBase16.
		/// </summary>
		public static byte[] GetBinary(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			byte[] result = (byte[]) reader.GetValue(index);
			if (SqlTrace.GetEnabled(profile))
			{
				if (result == null)
				{
					SqlTrace.LogIndent(profile, name + " = null !!!");
				}
				else
				{
					SqlTrace.LogIndent(profile, name + " = " + BinaryUtil.ToStringBase16(result));
				}
			}
			return result;
		}

		public static bool GetBoolean(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			bool result = reader.GetBoolean(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		/// <summary>
		/// Reads the column as a string and keeps only its first character: "AB" gives 'A', and a
		/// null or empty string gives '\0'. The trace line shows the whole string, not just the
		/// returned character.
		/// </summary>
		public static char GetChar(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			String result = reader.GetString(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			if (result == null || result.Length==0)
			{
				return '\0';
			}
			return result[0];
		}

		public static byte GetByte(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			byte result = reader.GetByte(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		public static short GetShort(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			short result = reader.GetInt16(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		/// <summary>
		/// Returns GetInt32 directly and writes no trace line, unlike the other typed getters.
		/// </summary>
		public static int GetInt(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			return reader.GetInt32(index);
		}


		public static long GetLong(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
				long result = reader.GetInt64(index);
				if(SqlTrace.GetEnabled(profile))
				{
					SqlTrace.LogIndent(profile, name + " = " + result);
				}
				return result;
		}

		public static float GetFloat(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			float result = reader.GetFloat(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		public static double GetDouble(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			double result = reader.GetDouble(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		public static decimal GetDecimal(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			decimal result = reader.GetDecimal(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		/// <summary>
		/// Reads through GetDecimal and returns a decimal, behaving identically to GetDecimal,
		/// trace line included.
		/// </summary>
		public static decimal GetInteger(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			decimal result = reader.GetDecimal(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		public static DateTime GetDate(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			DateTime result = reader.GetDateTime(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		/// <summary>
		/// Accepts three value shapes from GetValue: TimeSpan, string and DateTime. Strings are
		/// parsed by DateTimeUtil.GetDateTime. Anything else is cast to DateTime, which throws for
		/// DBNull or for any other type.
		/// </summary>
		public static DateTime GetTime(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			Object val = reader.GetValue(index);
			DateTime result;
			// A TimeSpan is placed on 1 January 1900 with the same hours, minutes, seconds and
			// milliseconds, so 13:45:30.250 gives 1900-01-01 13:45:30.250. The Days part is
			// dropped, so 1.02:00:00 gives 02:00.
			if(val is TimeSpan)
			{
				TimeSpan dt=(TimeSpan)val;
				result=new DateTime(1900,1,1,dt.Hours,dt.Minutes,dt.Seconds,dt.Milliseconds);
			}
			else if(val is String)
				result=DateTimeUtil.GetDateTime((String)val);
			else
				result=(DateTime)val;
			if(SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		public static DateTime GetDateTime(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			DateTime result = reader.GetDateTime(index);
			if (SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = " + result);
			}
			return result;
		}

		/// <summary>
		/// Behaves exactly like GetNullableString. Like every GetNullable* method, it lets IsNull
		/// decide first, so the typed getter is never reached for a DBNull column.
		/// </summary>
		public static string GetNullableStringUL(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}
			return ReaderUtil.GetString(profile, reader, name, index);
		}

		public static string GetNullableString(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return ReaderUtil.GetString(profile, reader, name, index);
		}

		public static byte[]  GetNullableBinary(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return ReaderUtil.GetBinary(profile, reader, name, index);
		}

		public static bool? GetNullableBoolean(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetBoolean(profile, reader, name, index);
		}

		public static char? GetNullableChar(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetChar(profile, reader, name, index);
		}

		public static byte? GetNullableByte(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetByte(profile, reader, name, index);
		}

		public static short? GetNullableShort(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetShort(profile, reader, name, index);
		}

		public static int? GetNullableInt(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetInt(profile, reader, name, index);
		}

		public static long? GetNullableLong(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetLong(profile, reader, name, index);
		}

		public static float? GetNullableFloat(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetFloat(profile, reader, name, index);
		}

		public static double? GetNullableDouble(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetDouble(profile, reader, name, index);
		}

		public static decimal? GetNullableDecimal(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetDecimal(profile, reader, name, index);
		}

		/// <summary>
		/// Returns decimal?, matching GetInteger's decimal result.
		/// </summary>
		public static decimal? GetNullableInteger(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetInteger(profile, reader, name, index);
		}

		public static DateTime? GetNullableDate(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetDate(profile, reader, name, index);
		}

		/// <summary>
		/// A non-null value still goes through GetTime's three-way conversion, so an unsupported
		/// value type throws there.
		/// </summary>
		public static DateTime? GetNullableTime(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetTime(profile, reader, name, index);
		}

		public static DateTime? GetNullableDateTime(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			if (IsNull(profile, reader, name, index))
			{
				return null;
			}

			return GetDateTime(profile, reader, name, index);
		}

		/// <summary>
		/// Tests for DBNull and logs "name = null" only for null columns. Non-null columns are
		/// logged afterwards by the typed getter, so each column gets one trace line either way.
		/// </summary>
		private static bool IsNull(ConnectionProfile profile, IDataReader reader, string name, int index)
		{
			bool result = reader.IsDBNull(index);
			if (result && SqlTrace.GetEnabled(profile))
			{
				SqlTrace.LogIndent(profile, name + " = null");
			}
			return result;
		}
	}
}
