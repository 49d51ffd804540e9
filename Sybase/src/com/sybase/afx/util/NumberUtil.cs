/*
 * Converts values between the .NET numeric types, their nullable forms and strings, and supplies
 * null-aware comparison and arithmetic helpers for byte, Int16, Int32, Int64, Decimal, Single and
 * Double. For most target types there is a GetX family that casts a plain value or unwraps a
 * nullable with .Value and then casts, and a GetNullableX family that does the same but returns a
 * nullable and maps a null string to null. The six comparison helpers per type return false when
 * either operand is null, and the four arithmetic helpers return null when either operand is null.
 * Conversions are plain C# casts, so fractions are truncated toward zero and out-of-range values
 * follow the language's conversion rules. Decimal, Single and Double parsing goes through
 * NumberValue.EN_US_CultureInfo, while the byte, Int16, Int32, Int64 and GetInteger parsers use
 * the current culture. The class holds no fields, and the last four methods reproduce the
 * increment and decrement operators through a ref parameter.
 */
using com.sybase.afx.json;
using System;
using System.Globalization;
using System.Linq;

namespace com.sybase.afx.util
{
    /// <summary>
    /// Abstract with only static members, so it cannot be created with new and every member is
    /// reached through the type name; no call depends on an earlier one.
    /// </summary>
    public abstract class NumberUtil
    {
        /// <summary>
        /// Overload resolution picks the source type at compile time, so the same call works for
        /// every numeric type; from a byte it returns the value unchanged.
        /// </summary>
        public static byte GetByte(byte x) { return (byte)x; }
        /// <summary>
        /// Unwrapping with .Value means a null argument throws InvalidOperationException, a pattern
        /// shared by every nullable-parameter conversion overload in this class.
        /// </summary>
        public static byte GetByte(byte? x) { return (byte)x.Value; }
        /// <summary>
        /// In the default unchecked context the cast keeps the low 8 bits: 300 gives 44 and -1
        /// gives 255.
        /// </summary>
        public static byte GetByte(short x) { return (byte)x; }
        public static byte GetByte(short? x) { return (byte)x.Value; }
        public static byte GetByte(int x) { return (byte)x; }
        public static byte GetByte(int? x) { return (byte)x.Value; }
        public static byte GetByte(long x) { return (byte)x; }
        public static byte GetByte(long? x) { return (byte)x.Value; }
        /// <summary>
        /// Decimal-to-byte casts truncate toward zero and throw OverflowException outside 0 to 255
        /// even in an unchecked context, so 255.9m gives 255 but 256m throws.
        /// </summary>
        public static byte GetByte(decimal x) { return (byte)x; }
        public static byte GetByte(decimal? x) { return (byte)x.Value; }
        /// <summary>
        /// In-range values truncate toward zero (3.7f gives 3, -0.5f gives 0); in an unchecked
        /// context NaN or out-of-range values give a result the language leaves unspecified.
        /// </summary>
        public static byte GetByte(float x) { return (byte)x; }
        public static byte GetByte(float? x) { return (byte)x.Value; }
        public static byte GetByte(double x) { return (byte)x; }
        public static byte GetByte(double? x) { return (byte)x.Value; }
        /// <summary>
        /// byte.Parse uses the current culture and integer style, so "256" throws
        /// OverflowException, "1.0" throws FormatException and null throws ArgumentNullException.
        /// </summary>
        public static byte GetByte(string s) { return byte.Parse(s); }

        /// <summary>
        /// Same casts as GetByte, but wrapped in byte? so the result can feed the nullable
        /// comparison and arithmetic helpers below.
        /// </summary>
        public static byte? GetNullableByte(byte x) { return (byte)x; }
        /// <summary>
        /// Despite the nullable return, a null argument is not passed through: .Value throws before
        /// any null can be returned.
        /// </summary>
        public static byte? GetNullableByte(byte? x) { return (byte)x.Value; }
        public static byte? GetNullableByte(short x) { return (byte)x; }
        public static byte? GetNullableByte(short? x) { return (byte)x.Value; }
        public static byte? GetNullableByte(int x) { return (byte)x; }
        public static byte? GetNullableByte(int? x) { return (byte)x.Value; }
        public static byte? GetNullableByte(long x) { return (byte)x; }
        public static byte? GetNullableByte(long? x) { return (byte)x.Value; }
        public static byte? GetNullableByte(decimal x) { return (byte)x; }
        public static byte? GetNullableByte(decimal? x) { return (byte)x.Value; }
        public static byte? GetNullableByte(float x) { return (byte)x; }
        public static byte? GetNullableByte(float? x) { return (byte)x.Value; }
        public static byte? GetNullableByte(double x) { return (byte)x; }
        public static byte? GetNullableByte(double? x) { return (byte)x.Value; }
        /// <summary>
        /// ReferenceEquals tests for null without calling any overloaded equality operator; only a
        /// null string yields null, and any other text goes to GetByte and throws if byte.Parse
        /// rejects it.
        /// </summary>
        public static byte? GetNullableByte(string s) { byte? rc = null; if (!Object.ReferenceEquals(s, null)) { rc = GetByte(s); } return rc; }

        /// <summary>
        /// Equal(null, null) is false, because both operands must hold a value before their values
        /// are compared.
        /// </summary>
        public static bool Equal(byte? a, byte? b) { return a.HasValue && b.HasValue && a.Value == b.Value; }
        /// <summary>
        /// NotEqual(null, 3) is also false, so NotEqual is not the negation of Equal and differs
        /// from C#'s lifted != operator, which would return true.
        /// </summary>
        public static bool NotEqual(byte? a, byte? b) { return a.HasValue && b.HasValue && a.Value != b.Value; }
        /// <summary>
        /// A null operand fails every ordering test, so LessThan(null, 1) and GreaterEqual(null, 1)
        /// are both false.
        /// </summary>
        public static bool LessThan(byte? a, byte? b) { return a.HasValue && b.HasValue && a.Value < b.Value; }
        public static bool LessEqual(byte? a, byte? b) { return a.HasValue && b.HasValue && a.Value <= b.Value; }
        public static bool GreaterThan(byte? a, byte? b) { return a.HasValue && b.HasValue && a.Value > b.Value; }
        public static bool GreaterEqual(byte? a, byte? b) { return a.HasValue && b.HasValue && a.Value >= b.Value; }

        /// <summary>
        /// Byte operands are promoted to int, so the sum itself never overflows, but the cast back
        /// keeps the low 8 bits in an unchecked context: 200 + 100 = 300 gives 44.
        /// </summary>
        public static byte? Add(byte? a, byte? b) { return a.HasValue && b.HasValue ? (byte?)(a.Value + b.Value) : (byte?)null; }
        /// <summary>
        /// Same promotion and cast back: 3 - 5 = -2 gives 254 in an unchecked context.
        /// </summary>
        public static byte? Subtract(byte? a, byte? b) { return a.HasValue && b.HasValue ? (byte?)(a.Value - b.Value) : (byte?)null; }
        /// <summary>
        /// 16 * 16 = 256 gives 0 after the cast back in an unchecked context.
        /// </summary>
        public static byte? Multiply(byte? a, byte? b) { return a.HasValue && b.HasValue ? (byte?)(a.Value * b.Value) : (byte?)null; }
        /// <summary>
        /// Integer division truncates, so 7 / 2 gives 3; a zero divisor with both values present
        /// throws DivideByZeroException, while Divide(null, 0) returns null because the HasValue
        /// checks run first.
        /// </summary>
        public static byte? Divide(byte? a, byte? b) { return a.HasValue && b.HasValue ? (byte?)(a.Value / b.Value) : (byte?)null; }

        /// <summary>
        /// Widening from byte, so every value fits and nothing is lost.
        /// </summary>
        public static Int16 GetShort(byte x) { return (Int16)x; }
        public static Int16 GetShort(byte? x) { return (Int16)x.Value; }
        public static Int16 GetShort(Int16 x) { return (Int16)x; }
        public static Int16 GetShort(Int16? x) { return (Int16)x.Value; }
        /// <summary>
        /// In an unchecked context the cast keeps the low 16 bits: 40000 gives -25536.
        /// </summary>
        public static Int16 GetShort(Int32 x) { return (Int16)x; }
        public static Int16 GetShort(Int32? x) { return (Int16)x.Value; }
        public static Int16 GetShort(Int64 x) { return (Int16)x; }
        public static Int16 GetShort(Int64? x) { return (Int16)x.Value; }
        /// <summary>
        /// Decimal casts truncate toward zero and throw OverflowException outside the Int16 range
        /// in any context, so -2.9m gives -2.
        /// </summary>
        public static Int16 GetShort(Decimal x) { return (Int16)x; }
        public static Int16 GetShort(Decimal? x) { return (Int16)x.Value; }
        /// <summary>
        /// 2.9f gives 2 and -2.9f gives -2; NaN or out-of-range values give an unspecified result
        /// in an unchecked context.
        /// </summary>
        public static Int16 GetShort(Single x) { return (Int16)x; }
        public static Int16 GetShort(Single? x) { return (Int16)x.Value; }
        public static Int16 GetShort(Double x) { return (Int16)x; }
        public static Int16 GetShort(Double? x) { return (Int16)x.Value; }
        /// <summary>
        /// Parses with the current culture and integer style, so a decimal point makes it throw
        /// FormatException.
        /// </summary>
        public static Int16 GetShort(string s) { return Int16.Parse(s); }

        public static Int16? GetNullableShort(byte x) { return (Int16)x; }
        public static Int16? GetNullableShort(byte? x) { return (Int16)x.Value; }
        public static Int16? GetNullableShort(Int16 x) { return (Int16)x; }
        public static Int16? GetNullableShort(Int16? x) { return (Int16)x.Value; }
        public static Int16? GetNullableShort(Int32 x) { return (Int16)x; }
        public static Int16? GetNullableShort(Int32? x) { return (Int16)x.Value; }
        public static Int16? GetNullableShort(Int64 x) { return (Int16)x; }
        public static Int16? GetNullableShort(Int64? x) { return (Int16)x.Value; }
        public static Int16? GetNullableShort(Decimal x) { return (Int16)x; }
        public static Int16? GetNullableShort(Decimal? x) { return (Int16)x.Value; }
        public static Int16? GetNullableShort(Single x) { return (Int16)x; }
        public static Int16? GetNullableShort(Single? x) { return (Int16)x.Value; }
        public static Int16? GetNullableShort(Double x) { return (Int16)x; }
        public static Int16? GetNullableShort(Double? x) { return (Int16)x.Value; }
        /// <summary>
        /// A non-null "40000" throws OverflowException from Int16.Parse, whereas the Int32 cast
        /// overload wraps that value to -25536.
        /// </summary>
        public static Int16? GetNullableShort(string s) { Int16? rc = null; if (!Object.ReferenceEquals(s, null)) { rc = GetShort(s); } return rc; }

        public static bool Equal(Int16? a, Int16? b) { return a.HasValue && b.HasValue && a.Value == b.Value; }
        public static bool NotEqual(Int16? a, Int16? b) { return a.HasValue && b.HasValue && a.Value != b.Value; }
        public static bool LessThan(Int16? a, Int16? b) { return a.HasValue && b.HasValue && a.Value < b.Value; }
        public static bool LessEqual(Int16? a, Int16? b) { return a.HasValue && b.HasValue && a.Value <= b.Value; }
        public static bool GreaterThan(Int16? a, Int16? b) { return a.HasValue && b.HasValue && a.Value > b.Value; }
        public static bool GreaterEqual(Int16? a, Int16? b) { return a.HasValue && b.HasValue && a.Value >= b.Value; }

        /// <summary>
        /// Operands are promoted to int, then cast back: 30000 + 30000 = 60000 gives -5536 in an
        /// unchecked context.
        /// </summary>
        public static Int16? Add(Int16? a, Int16? b) { return a.HasValue && b.HasValue ? (Int16?)(a.Value + b.Value) : (Int16?)null; }
        public static Int16? Subtract(Int16? a, Int16? b) { return a.HasValue && b.HasValue ? (Int16?)(a.Value - b.Value) : (Int16?)null; }
        public static Int16? Multiply(Int16? a, Int16? b) { return a.HasValue && b.HasValue ? (Int16?)(a.Value * b.Value) : (Int16?)null; }
        /// <summary>
        /// Division runs in int, so Divide(-32768, -1) yields 32768, which the cast back turns into
        /// -32768 in an unchecked context.
        /// </summary>
        public static Int16? Divide(Int16? a, Int16? b) { return a.HasValue && b.HasValue ? (Int16?)(a.Value / b.Value) : (Int16?)null; }

        public static Int32 GetInt(byte x) { return (Int32)x; }
        public static Int32 GetInt(byte? x) { return (Int32)x.Value; }
        public static Int32 GetInt(Int16 x) { return (Int32)x; }
        public static Int32 GetInt(Int16? x) { return (Int32)x.Value; }
        public static Int32 GetInt(Int32 x) { return (Int32)x; }
        public static Int32 GetInt(Int32? x) { return (Int32)x.Value; }
        /// <summary>
        /// In an unchecked context only the low 32 bits survive, so 4294967296 gives 0 and
        /// 4294967297 gives 1.
        /// </summary>
        public static Int32 GetInt(Int64 x) { return (Int32)x; }
        public static Int32 GetInt(Int64? x) { return (Int32)x.Value; }
        /// <summary>
        /// 2.99m gives 2; values outside the Int32 range throw OverflowException regardless of
        /// context.
        /// </summary>
        public static Int32 GetInt(Decimal x) { return (Int32)x; }
        public static Int32 GetInt(Decimal? x) { return (Int32)x.Value; }
        public static Int32 GetInt(Single x) { return (Int32)x; }
        public static Int32 GetInt(Single? x) { return (Int32)x.Value; }
        /// <summary>
        /// -1.5 gives -1; NaN and out-of-range doubles give an unspecified result in an unchecked
        /// context.
        /// </summary>
        public static Int32 GetInt(Double x) { return (Int32)x; }
        public static Int32 GetInt(Double? x) { return (Int32)x.Value; }
        /// <summary>
        /// Uses the current culture, like the other integer parsers, and unlike the fixed provider
        /// used by GetDecimal, GetFloat and GetDouble.
        /// </summary>
        public static Int32 GetInt(string s) { return Int32.Parse(s); }

        public static Int32? GetNullableInt(byte x) { return (Int32)x; }
        public static Int32? GetNullableInt(byte? x) { return (Int32)x.Value; }
        public static Int32? GetNullableInt(Int16 x) { return (Int32)x; }
        public static Int32? GetNullableInt(Int16? x) { return (Int32)x.Value; }
        public static Int32? GetNullableInt(Int32 x) { return (Int32)x; }
        public static Int32? GetNullableInt(Int32? x) { return (Int32)x.Value; }
        public static Int32? GetNullableInt(Int64 x) { return (Int32)x; }
        public static Int32? GetNullableInt(Int64? x) { return (Int32)x.Value; }
        public static Int32? GetNullableInt(Decimal x) { return (Int32)x; }
        public static Int32? GetNullableInt(Decimal? x) { return (Int32)x.Value; }
        public static Int32? GetNullableInt(Single x) { return (Int32)x; }
        public static Int32? GetNullableInt(Single? x) { return (Int32)x.Value; }
        public static Int32? GetNullableInt(Double x) { return (Int32)x; }
        public static Int32? GetNullableInt(Double? x) { return (Int32)x.Value; }
        public static Int32? GetNullableInt(string s) { Int32? rc = null; if (!Object.ReferenceEquals(s, null)) { rc = GetInt(s); } return rc; }

        public static bool Equal(Int32? a, Int32? b) { return a.HasValue && b.HasValue && a.Value == b.Value; }
        public static bool NotEqual(Int32? a, Int32? b) { return a.HasValue && b.HasValue && a.Value != b.Value; }
        public static bool LessThan(Int32? a, Int32? b) { return a.HasValue && b.HasValue && a.Value < b.Value; }
        public static bool LessEqual(Int32? a, Int32? b) { return a.HasValue && b.HasValue && a.Value <= b.Value; }
        public static bool GreaterThan(Int32? a, Int32? b) { return a.HasValue && b.HasValue && a.Value > b.Value; }
        public static bool GreaterEqual(Int32? a, Int32? b) { return a.HasValue && b.HasValue && a.Value >= b.Value; }

        /// <summary>
        /// Int32 operands are not promoted, so overflow happens in the addition itself:
        /// int.MaxValue + 1 gives int.MinValue in an unchecked context and throws OverflowException
        /// in a checked one.
        /// </summary>
        public static Int32? Add(Int32? a, Int32? b) { return a.HasValue && b.HasValue ? (Int32?)(a.Value + b.Value) : (Int32?)null; }
        public static Int32? Subtract(Int32? a, Int32? b) { return a.HasValue && b.HasValue ? (Int32?)(a.Value - b.Value) : (Int32?)null; }
        public static Int32? Multiply(Int32? a, Int32? b) { return a.HasValue && b.HasValue ? (Int32?)(a.Value * b.Value) : (Int32?)null; }
        /// <summary>
        /// Truncating division, so -7 / 2 gives -3; a zero divisor with both values present throws
        /// DivideByZeroException.
        /// </summary>
        public static Int32? Divide(Int32? a, Int32? b) { return a.HasValue && b.HasValue ? (Int32?)(a.Value / b.Value) : (Int32?)null; }

        /// <summary>
        /// Every integer source widens exactly; the Decimal, Single and Double overloads truncate
        /// toward zero.
        /// </summary>
        public static Int64 GetLong(byte x) { return (Int64)x; }
        public static Int64 GetLong(byte? x) { return (Int64)x.Value; }
        public static Int64 GetLong(Int16 x) { return (Int64)x; }
        public static Int64 GetLong(Int16? x) { return (Int64)x.Value; }
        public static Int64 GetLong(Int32 x) { return (Int64)x; }
        public static Int64 GetLong(Int32? x) { return (Int64)x.Value; }
        public static Int64 GetLong(Int64 x) { return (Int64)x; }
        public static Int64 GetLong(Int64? x) { return (Int64)x.Value; }
        public static Int64 GetLong(Decimal x) { return (Int64)x; }
        public static Int64 GetLong(Decimal? x) { return (Int64)x.Value; }
        /// <summary>
        /// A float holds 24 significant bits, so large inputs are already rounded before
        /// truncation: 16777217 stored as a float comes back as 16777216.
        /// </summary>
        public static Int64 GetLong(Single x) { return (Int64)x; }
        public static Int64 GetLong(Single? x) { return (Int64)x.Value; }
        public static Int64 GetLong(Double x) { return (Int64)x; }
        public static Int64 GetLong(Double? x) { return (Int64)x.Value; }
        /// <summary>
        /// Int64.Parse with the current culture; text beyond the Int64 range throws
        /// OverflowException.
        /// </summary>
        public static Int64 GetLong(string s) { return Int64.Parse(s); }

        public static Int64? GetNullableLong(byte x) { return (Int64)x; }
        public static Int64? GetNullableLong(byte? x) { return (Int64)x.Value; }
        public static Int64? GetNullableLong(Int16 x) { return (Int64)x; }
        public static Int64? GetNullableLong(Int16? x) { return (Int64)x.Value; }
        public static Int64? GetNullableLong(Int32 x) { return (Int64)x; }
        public static Int64? GetNullableLong(Int32? x) { return (Int64)x.Value; }
        public static Int64? GetNullableLong(Int64 x) { return (Int64)x; }
        public static Int64? GetNullableLong(Int64? x) { return (Int64)x.Value; }
        public static Int64? GetNullableLong(Decimal x) { return (Int64)x; }
        public static Int64? GetNullableLong(Decimal? x) { return (Int64)x.Value; }
        public static Int64? GetNullableLong(Single x) { return (Int64)x; }
        public static Int64? GetNullableLong(Single? x) { return (Int64)x.Value; }
        public static Int64? GetNullableLong(Double x) { return (Int64)x; }
        public static Int64? GetNullableLong(Double? x) { return (Int64)x.Value; }
        public static Int64? GetNullableLong(string s) { Int64? rc = null; if (!Object.ReferenceEquals(s, null)) { rc = GetLong(s); } return rc; }

        public static bool Equal(Int64? a, Int64? b) { return a.HasValue && b.HasValue && a.Value == b.Value; }
        public static bool NotEqual(Int64? a, Int64? b) { return a.HasValue && b.HasValue && a.Value != b.Value; }
        public static bool LessThan(Int64? a, Int64? b) { return a.HasValue && b.HasValue && a.Value < b.Value; }
        public static bool LessEqual(Int64? a, Int64? b) { return a.HasValue && b.HasValue && a.Value <= b.Value; }
        public static bool GreaterThan(Int64? a, Int64? b) { return a.HasValue && b.HasValue && a.Value > b.Value; }
        public static bool GreaterEqual(Int64? a, Int64? b) { return a.HasValue && b.HasValue && a.Value >= b.Value; }

        /// <summary>
        /// As with Int32, overflow occurs in the 64-bit addition itself and wraps or throws
        /// depending on the checked context.
        /// </summary>
        public static Int64? Add(Int64? a, Int64? b) { return a.HasValue && b.HasValue ? (Int64?)(a.Value + b.Value) : (Int64?)null; }
        public static Int64? Subtract(Int64? a, Int64? b) { return a.HasValue && b.HasValue ? (Int64?)(a.Value - b.Value) : (Int64?)null; }
        public static Int64? Multiply(Int64? a, Int64? b) { return a.HasValue && b.HasValue ? (Int64?)(a.Value * b.Value) : (Int64?)null; }
        public static Int64? Divide(Int64? a, Int64? b) { return a.HasValue && b.HasValue ? (Int64?)(a.Value / b.Value) : (Int64?)null; }

        /// <summary>
        /// Despite the name, the result is a Decimal and no fraction is removed: GetInteger(2.5)
        /// returns 2.5m. The numeric overloads match GetDecimal; only the string overload differs.
        /// </summary>
        public static Decimal GetInteger(byte x) { return (Decimal)x; }
        public static Decimal GetInteger(byte? x) { return (Decimal)x.Value; }
        public static Decimal GetInteger(Int16 x) { return (Decimal)x; }
        public static Decimal GetInteger(Int16? x) { return (Decimal)x.Value; }
        public static Decimal GetInteger(Int32 x) { return (Decimal)x; }
        public static Decimal GetInteger(Int32? x) { return (Decimal)x.Value; }
        public static Decimal GetInteger(Int64 x) { return (Decimal)x; }
        public static Decimal GetInteger(Int64? x) { return (Decimal)x.Value; }
        public static Decimal GetInteger(Decimal x) { return (Decimal)x; }
        public static Decimal GetInteger(Decimal? x) { return (Decimal)x.Value; }
        /// <summary>
        /// Float-to-decimal conversion keeps about 7 significant digits, so 0.1f gives 0.1, and it
        /// throws OverflowException for NaN, infinities and values beyond the Decimal range.
        /// </summary>
        public static Decimal GetInteger(Single x) { return (Decimal)(Single)x; }
        public static Decimal GetInteger(Single? x) { return (Decimal)(Single)x.Value; }
        /// <summary>
        /// Double-to-decimal keeps about 15 significant digits and throws OverflowException for
        /// NaN, infinities and out-of-range values.
        /// </summary>
        public static Decimal GetInteger(Double x) { return (Decimal)(Double)x; }
        public static Decimal GetInteger(Double? x) { return (Decimal)(Double)x.Value; }
        /// <summary>
        /// Parses with the current culture and default number style, so the same text can yield a
        /// different value here than in GetDecimal(string), which uses a fixed provider and
        /// NumberStyles.Any.
        /// </summary>
        public static Decimal GetInteger(string s) { return Decimal.Parse(s); }

        public static Decimal? GetNullableInteger(byte x) { return (Decimal)x; }
        public static Decimal? GetNullableInteger(byte? x) { return (Decimal)x.Value; }
        public static Decimal? GetNullableInteger(Int16 x) { return (Decimal)x; }
        public static Decimal? GetNullableInteger(Int16? x) { return (Decimal)x.Value; }
        public static Decimal? GetNullableInteger(Int32 x) { return (Decimal)x; }
        public static Decimal? GetNullableInteger(Int32? x) { return (Decimal)x.Value; }
        public static Decimal? GetNullableInteger(Int64 x) { return (Decimal)x; }
        public static Decimal? GetNullableInteger(Int64? x) { return (Decimal)x.Value; }
        public static Decimal? GetNullableInteger(Decimal x) { return (Decimal)x; }
        public static Decimal? GetNullableInteger(Decimal? x) { return (Decimal)x.Value; }
        public static Decimal? GetNullableInteger(Single x) { return (Decimal)(Single)x; }
        public static Decimal? GetNullableInteger(Single? x) { return (Decimal)(Single)x.Value; }
        public static Decimal? GetNullableInteger(Double x) { return (Decimal)(Double)x; }
        public static Decimal? GetNullableInteger(Double? x) { return (Decimal)(Double)x.Value; }
        /// <summary>
        /// Null gives null; other text takes the current-culture path of GetInteger(string).
        /// </summary>
        public static Decimal? GetNullableInteger(string s) { Decimal? rc = null; if (!Object.ReferenceEquals(s, null)) { rc = GetInteger(s); } return rc; }

        /// <summary>
        /// Numeric overloads perform the same casts as GetInteger, with the same truncation-free
        /// results and the same overflow behaviour for Single and Double.
        /// </summary>
        public static Decimal GetDecimal(byte x) { return (Decimal)x; }
        public static Decimal GetDecimal(byte? x) { return (Decimal)x.Value; }
        public static Decimal GetDecimal(Int16 x) { return (Decimal)x; }
        public static Decimal GetDecimal(Int16? x) { return (Decimal)x.Value; }
        public static Decimal GetDecimal(Int32 x) { return (Decimal)x; }
        public static Decimal GetDecimal(Int32? x) { return (Decimal)x.Value; }
        public static Decimal GetDecimal(Int64 x) { return (Decimal)x; }
        public static Decimal GetDecimal(Int64? x) { return (Decimal)x.Value; }
        public static Decimal GetDecimal(Decimal x) { return (Decimal)x; }
        public static Decimal GetDecimal(Decimal? x) { return (Decimal)x.Value; }
        public static Decimal GetDecimal(Single x) { return (Decimal)(Single)x; }
        public static Decimal GetDecimal(Single? x) { return (Decimal)(Single)x.Value; }
        public static Decimal GetDecimal(Double x) { return (Decimal)(Double)x; }
        public static Decimal GetDecimal(Double? x) { return (Decimal)(Double)x.Value; }
        /// <summary>
        /// NumberStyles.Any accepts surrounding whitespace, a sign, parentheses, group separators,
        /// a decimal point, an exponent and a currency symbol, so "(12)" gives -12 and "1.5E2"
        /// gives 150.
        /// </summary>
        public static Decimal GetDecimal(string s) { return Decimal.Parse(s, NumberStyles.Any, NumberValue.EN_US_CultureInfo); }

        /// <summary>
        /// Only four overloads exist here; C# overload resolution sends byte, Int16 and Int32
        /// arguments to this Int64 overload and Single arguments to the Double one.
        /// </summary>
        public static Decimal? GetNullableDecimal(Int64 x) { return (Decimal)x; }
        public static Decimal? GetNullableDecimal(Decimal x) { return (Decimal)x; }
        /// <summary>
        /// Throws OverflowException for NaN, infinities and doubles beyond the Decimal range
        /// instead of returning null.
        /// </summary>
        public static Decimal? GetNullableDecimal(Double x) { return (Decimal)(Double)x; }
        /// <summary>
        /// Routes through GetDecimal(string), so it uses the fixed provider and NumberStyles.Any,
        /// unlike GetNullableInteger(string).
        /// </summary>
        public static Decimal? GetNullableDecimal(string s) { Decimal? rc = null; if (!Object.ReferenceEquals(s, null)) { rc = GetDecimal(s); } return rc; }

        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m count as equal.
        /// </summary>
        public static bool Equal(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue && a.Value == b.Value; }
        public static bool NotEqual(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue && a.Value != b.Value; }
        public static bool LessThan(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue && a.Value < b.Value; }
        public static bool LessEqual(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue && a.Value <= b.Value; }
        public static bool GreaterThan(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue && a.Value > b.Value; }
        public static bool GreaterEqual(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue && a.Value >= b.Value; }

        /// <summary>
        /// Decimal arithmetic throws OverflowException on overflow in any context, so
        /// Add(decimal.MaxValue, 1m) throws rather than wrapping.
        /// </summary>
        public static Decimal? Add(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue ? (Decimal?)(a.Value + b.Value) : (Decimal?)null; }
        public static Decimal? Subtract(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue ? (Decimal?)(a.Value - b.Value) : (Decimal?)null; }
        public static Decimal? Multiply(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue ? (Decimal?)(a.Value * b.Value) : (Decimal?)null; }
        /// <summary>
        /// 1m / 3m gives 0.3333333333333333333333333333, rounded to the Decimal's precision; a zero
        /// divisor with both values present throws DivideByZeroException.
        /// </summary>
        public static Decimal? Divide(Decimal? a, Decimal? b) { return a.HasValue && b.HasValue ? (Decimal?)(a.Value / b.Value) : (Decimal?)null; }

        /// <summary>
        /// Byte and Int16 sources convert exactly; Int32 and Int64 sources can round because a
        /// float holds only 24 significant bits.
        /// </summary>
        public static Single GetFloat(byte x) { return (Single)x; }
        public static Single GetFloat(byte? x) { return (Single)x.Value; }
        public static Single GetFloat(Int16 x) { return (Single)x; }
        public static Single GetFloat(Int16? x) { return (Single)x.Value; }
        public static Single GetFloat(Int32 x) { return (Single)x; }
        public static Single GetFloat(Int32? x) { return (Single)x.Value; }
        /// <summary>
        /// 16777217 becomes 16777216, the nearest representable float.
        /// </summary>
        public static Single GetFloat(Int64 x) { return (Single)x; }
        public static Single GetFloat(Int64? x) { return (Single)x.Value; }
        /// <summary>
        /// Rounds to the nearest float; the whole Decimal range fits inside the float range, so
        /// this conversion does not overflow.
        /// </summary>
        public static Single GetFloat(Decimal x) { return (Single)(Single)x; }
        public static Single GetFloat(Decimal? x) { return (Single)(Single)x.Value; }
        public static Single GetFloat(Single x) { return (Single)x; }
        public static Single GetFloat(Single? x) { return (Single)x.Value; }
        /// <summary>
        /// Rounds to the nearest float, and doubles beyond the float range become infinity: 1e39
        /// gives positive infinity.
        /// </summary>
        public static Single GetFloat(Double x) { return (Single)x; }
        public static Single GetFloat(Double? x) { return (Single)x.Value; }
        /// <summary>
        /// Default float style accepts an exponent and group separators but not parentheses or
        /// currency symbols, so it is stricter than GetDecimal(string) on the same text.
        /// </summary>
        public static Single GetFloat(string s) { return Single.Parse(s, NumberValue.EN_US_CultureInfo); }

        public static Single? GetNullableFloat(byte x) { return (Single)x; }
        public static Single? GetNullableFloat(byte? x) { return (Single)x.Value; }
        public static Single? GetNullableFloat(Int16 x) { return (Single)x; }
        public static Single? GetNullableFloat(Int16? x) { return (Single)x.Value; }
        public static Single? GetNullableFloat(Int32 x) { return (Single)x; }
        public static Single? GetNullableFloat(Int32? x) { return (Single)x.Value; }
        public static Single? GetNullableFloat(Int64 x) { return (Single)x; }
        public static Single? GetNullableFloat(Int64? x) { return (Single)x.Value; }
        public static Single? GetNullableFloat(Decimal x) { return (Single)(Single)x; }
        public static Single? GetNullableFloat(Decimal? x) { return (Single)(Single)x.Value; }
        public static Single? GetNullableFloat(Single x) { return (Single)x; }
        public static Single? GetNullableFloat(Single? x) { return (Single)x.Value; }
        public static Single? GetNullableFloat(Double x) { return (Single)x; }
        public static Single? GetNullableFloat(Double? x) { return (Single)x.Value; }
        public static Single? GetNullableFloat(string s) { Single? rc = null; if (!Object.ReferenceEquals(s, null)) { rc = GetFloat(s); } return rc; }

        /// <summary>
        /// For NaN, Equal(NaN, NaN) is false and NotEqual(NaN, NaN) is true, because floating-point
        /// == and != treat NaN as unequal to everything.
        /// </summary>
        public static bool Equal(Single? a, Single? b) { return a.HasValue && b.HasValue && a.Value == b.Value; }
        public static bool NotEqual(Single? a, Single? b) { return a.HasValue && b.HasValue && a.Value != b.Value; }
        /// <summary>
        /// Every ordering comparison involving NaN returns false.
        /// </summary>
        public static bool LessThan(Single? a, Single? b) { return a.HasValue && b.HasValue && a.Value < b.Value; }
        public static bool LessEqual(Single? a, Single? b) { return a.HasValue && b.HasValue && a.Value <= b.Value; }
        public static bool GreaterThan(Single? a, Single? b) { return a.HasValue && b.HasValue && a.Value > b.Value; }
        public static bool GreaterEqual(Single? a, Single? b) { return a.HasValue && b.HasValue && a.Value >= b.Value; }

        /// <summary>
        /// Float overflow yields infinity rather than an exception.
        /// </summary>
        public static Single? Add(Single? a, Single? b) { return a.HasValue && b.HasValue ? (Single?)(a.Value + b.Value) : (Single?)null; }
        public static Single? Subtract(Single? a, Single? b) { return a.HasValue && b.HasValue ? (Single?)(a.Value - b.Value) : (Single?)null; }
        public static Single? Multiply(Single? a, Single? b) { return a.HasValue && b.HasValue ? (Single?)(a.Value * b.Value) : (Single?)null; }
        /// <summary>
        /// Dividing by zero does not throw here: 1f / 0f gives positive infinity and 0f / 0f gives
        /// NaN, unlike the integer and Decimal versions.
        /// </summary>
        public static Single? Divide(Single? a, Single? b) { return a.HasValue && b.HasValue ? (Single?)(a.Value / b.Value) : (Single?)null; }

        /// <summary>
        /// Implicit widening; exact for byte, Int16 and Int32, but Int64 values beyond 2^53 round,
        /// so 9007199254740993 gives 9007199254740992.
        /// </summary>
        public static Double GetDouble(byte x) { return x; }
        public static Double GetDouble(byte? x) { return x.Value; }
        public static Double GetDouble(Int16 x) { return x; }
        public static Double GetDouble(Int16? x) { return x.Value; }
        public static Double GetDouble(Int32 x) { return x; }
        public static Double GetDouble(Int32? x) { return x.Value; }
        public static Double GetDouble(Int64 x) { return x; }
        public static Double GetDouble(Int64? x) { return x.Value; }
        /// <summary>
        /// Rounds to the nearest double and never overflows, since the Decimal range fits inside
        /// the double range.
        /// </summary>
        public static Double GetDouble(Decimal x) { return (Double)(Double)x; }
        public static Double GetDouble(Decimal? x) { return (Double)(Double)x.Value; }
        /// <summary>
        /// Widening is exact on the binary value, so 0.1f becomes 0.10000000149011612 rather than
        /// 0.1.
        /// </summary>
        public static Double GetDouble(Single x) { return x; }
        public static Double GetDouble(Single? x) { return x.Value; }
        public static Double GetDouble(Double x) { return (Double)x; }
        public static Double GetDouble(Double? x) { return (Double)x.Value; }
        /// <summary>
        /// Same parse style as GetFloat(string), with the same fixed provider.
        /// </summary>
        public static Double GetDouble(string s) { return Double.Parse(s, NumberValue.EN_US_CultureInfo); }

        public static Double? GetNullableDouble(byte x) { return (Double)x; }
        public static Double? GetNullableDouble(byte? x) { return (Double)x.Value; }
        public static Double? GetNullableDouble(Int16 x) { return (Double)x; }
        public static Double? GetNullableDouble(Int16? x) { return (Double)x.Value; }
        public static Double? GetNullableDouble(Int32 x) { return (Double)x; }
        public static Double? GetNullableDouble(Int32? x) { return (Double)x.Value; }
        public static Double? GetNullableDouble(Int64 x) { return (Double)x; }
        public static Double? GetNullableDouble(Int64? x) { return (Double)x.Value; }
        public static Double? GetNullableDouble(Decimal x) { return (Double)(Double)x; }
        public static Double? GetNullableDouble(Decimal? x) { return (Double)(Double)x.Value; }
        public static Double? GetNullableDouble(Single x) { return (Double)x; }
        public static Double? GetNullableDouble(Single? x) { return (Double)x.Value; }
        public static Double? GetNullableDouble(Double x) { return (Double)x; }
        public static Double? GetNullableDouble(Double? x) { return (Double)x.Value; }
        public static Double? GetNullableDouble(string s) { Double? rc = null; if (!Object.ReferenceEquals(s, null)) { rc = GetDouble(s); } return rc; }

        /// <summary>
        /// Same NaN behaviour as the Single comparisons: NaN never equals anything, itself
        /// included.
        /// </summary>
        public static bool Equal(Double? a, Double? b) { return a.HasValue && b.HasValue && a.Value == b.Value; }
        public static bool NotEqual(Double? a, Double? b) { return a.HasValue && b.HasValue && a.Value != b.Value; }
        public static bool LessThan(Double? a, Double? b) { return a.HasValue && b.HasValue && a.Value < b.Value; }
        public static bool LessEqual(Double? a, Double? b) { return a.HasValue && b.HasValue && a.Value <= b.Value; }
        public static bool GreaterThan(Double? a, Double? b) { return a.HasValue && b.HasValue && a.Value > b.Value; }
        public static bool GreaterEqual(Double? a, Double? b) { return a.HasValue && b.HasValue && a.Value >= b.Value; }

        /// <summary>
        /// Overflow gives infinity; Add(double.MaxValue, double.MaxValue) returns positive
        /// infinity.
        /// </summary>
        public static Double? Add(Double? a, Double? b) { return a.HasValue && b.HasValue ? (Double?)(a.Value + b.Value) : (Double?)null; }
        public static Double? Subtract(Double? a, Double? b) { return a.HasValue && b.HasValue ? (Double?)(a.Value - b.Value) : (Double?)null; }
        public static Double? Multiply(Double? a, Double? b) { return a.HasValue && b.HasValue ? (Double?)(a.Value * b.Value) : (Double?)null; }
        public static Double? Divide(Double? a, Double? b) { return a.HasValue && b.HasValue ? (Double?)(a.Value / b.Value) : (Double?)null; }

        /// <summary>
        /// Writes the new value back through ref and returns it, like ++x: with x = 5, x becomes 6
        /// and 6 is returned. The argument must be an assignable int variable.
        /// </summary>
        public static int prefixIncrement(ref int x) { return x = (x + 1); }
        public static int prefixDecrement(ref int x) { return x = (x - 1); }
        /// <summary>
        /// Saves the old value before updating, like x++: with x = 5, 5 is returned and x becomes
        /// 6.
        /// </summary>
        public static int postfixIncrement(ref int x) { int temp = x; x = (x + 1); return temp; }
        /// <summary>
        /// With x = int.MinValue the subtraction wraps to int.MaxValue in an unchecked context and
        /// throws OverflowException in a checked one; the old value is returned either way when it
        /// succeeds.
        /// </summary>
        public static int postfixDecrement(ref int x) { int temp = x; x = (x - 1); return temp; }
    }
}
