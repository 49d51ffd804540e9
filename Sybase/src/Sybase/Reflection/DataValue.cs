/*
 * Wraps single scalar values (boolean, string, binary, char, integer and floating types,
 * date/time) in small typed objects that share the DataValue base, and gives a name-keyed registry
 * of class metadata. Values come in through the From* factories, the type-code Parse, or
 * FromJsonObject. They go out through the static Get* accessors, which check the wrapper's runtime
 * class before unwrapping, or through ToJsonObject. Each factory builds an empty wrapper, calls
 * SetValue, then FinishInit. ClassMap needs its list set through InitClasses or SetClasses before
 * FinishInit copies that list into its dictionary.
 */
using System;
using System.Data;
using System.Data.Common;
using Sybase.Collections;
using com.sybase.afx;
namespace Sybase.Reflection
{
    /// <summary>
    /// Base of every typed wrapper; each subclass holds one protected __value field and exposes it
    /// through GetValue/SetValue and a Value property. The base's TypeCode and ToString only throw,
    /// so each subclass overrides them.
    /// </summary>
    public abstract class DataValue
    {
        /// <summary>
        /// Subclasses return a fixed number matching the case in Parse that builds the same class,
        /// e.g. BinaryValue returns 4 and Parse case 4 creates a BinaryValue.
        /// </summary>
        public virtual int TypeCode() {
            throw new AbstractOperationException();
        }
        /// <summary>
        /// The public From* factories return the base type, while the private Create* helpers keep
        /// the concrete type so the subclass's own FinishInit (not the base one) is the one called.
        /// </summary>
        public static DataValue FromBoolean(bool value) {
            return CreateBooleanValue(value);
        }
        /// <summary>
        /// Steps run in a fixed order: construct empty, store the value, then FinishInit. The
        /// instance is returned only after all three, so callers never see a half-set wrapper.
        /// </summary>
        private static BooleanValue CreateBooleanValue(bool value) {
            BooleanValue _value = new BooleanValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromString(string value) {
            return CreateStringValue(value);
        }
        private static StringValue CreateStringValue(string value) {
            StringValue _value = new StringValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        /// <summary>
        /// The array reference is stored as given, so later writes to the caller's array show
        /// through the wrapper.
        /// </summary>
        public static DataValue FromBinary(byte[] value) {
            return CreateBinaryValue(value);
        }
        private static BinaryValue CreateBinaryValue(byte[] value) {
            BinaryValue _value = new BinaryValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromChar(char value) {
            return CreateCharValue(value);
        }
        private static CharValue CreateCharValue(char value) {
            CharValue _value = new CharValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromByte(byte value) {
            return CreateByteValue(value);
        }
        private static ByteValue CreateByteValue(byte value) {
            ByteValue _value = new ByteValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromShort(short value) {
            return CreateShortValue(value);
        }
        private static ShortValue CreateShortValue(short value) {
            ShortValue _value = new ShortValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromInt(int value) {
            return CreateIntValue(value);
        }
        private static IntValue CreateIntValue(int value) {
            IntValue _value = new IntValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromLong(long value) {
            return CreateLongValue(value);
        }
        private static LongValue CreateLongValue(long value) {
            LongValue _value = new LongValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        /// <summary>
        /// IntegerValue keeps a decimal; the value is stored as given and nothing here rounds it.
        /// </summary>
        public static DataValue FromInteger(decimal value) {
            return CreateIntegerValue(value);
        }
        private static IntegerValue CreateIntegerValue(decimal value) {
            IntegerValue _value = new IntegerValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromDecimal(decimal value) {
            return CreateDecimalValue(value);
        }
        private static DecimalValue CreateDecimalValue(decimal value) {
            DecimalValue _value = new DecimalValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromFloat(float value) {
            return CreateFloatValue(value);
        }
        private static FloatValue CreateFloatValue(float value) {
            FloatValue _value = new FloatValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromDouble(double value) {
            return CreateDoubleValue(value);
        }
        private static DoubleValue CreateDoubleValue(double value) {
            DoubleValue _value = new DoubleValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        /// <summary>
        /// FromDate, FromTime and FromDateTime all take a DateTime; only the wrapper class records
        /// which kind it is. A value made by FromTime therefore fails GetDate and GetDateTime.
        /// </summary>
        public static DataValue FromDate(DateTime value) {
            return CreateDateValue(value);
        }
        private static DateValue CreateDateValue(DateTime value) {
            DateValue _value = new DateValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromTime(DateTime value) {
            return CreateTimeValue(value);
        }
        private static TimeValue CreateTimeValue(DateTime value) {
            TimeValue _value = new TimeValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        public static DataValue FromDateTime(DateTime value) {
            return CreateDateTimeValue(value);
        }
        private static DateTimeValue CreateDateTimeValue(DateTime value) {
            DateTimeValue _value = new DateTimeValue();
            _value.SetValue(value);
            _value.FinishInit();
            return _value;
        }
        /// <summary>
        /// Nullable factories map a missing value to a null DataValue rather than a wrapper, e.g.
        /// FromNullableInt(null) returns null while FromNullableInt(5) returns an IntValue holding
        /// 5.
        /// </summary>
        public static DataValue FromNullableBoolean(bool? value) {
            if(value.HasValue) {
                return CreateBooleanValue(com.sybase.afx.util.BooleanUtil.GetBoolean(value));
            }
            return null;
        }
        /// <summary>
        /// Only a null reference gives null; an empty string is still wrapped in a StringValue.
        /// </summary>
        public static DataValue FromNullableString(string value) {
            if(value != null) {
                return CreateStringValue(com.sybase.afx.util.StringUtil.ToString_nullableString(value));
            }
            return null;
        }
        /// <summary>
        /// The array goes straight to CreateBinaryValue with no helper conversion, unlike the other
        /// nullable factories.
        /// </summary>
        public static DataValue FromNullableBinary(byte[] value) {
            if(value != null) {
                return CreateBinaryValue(value);
            }
            return null;
        }
        public static DataValue FromNullableChar(char? value) {
            if(value.HasValue) {
                return CreateCharValue(com.sybase.afx.util.StringUtil.GetChar(value));
            }
            return null;
        }
        public static DataValue FromNullableByte(byte? value) {
            if(value.HasValue) {
                return CreateByteValue(com.sybase.afx.util.NumberUtil.GetByte(value));
            }
            return null;
        }
        public static DataValue FromNullableShort(short? value) {
            if(value.HasValue) {
                return CreateShortValue(com.sybase.afx.util.NumberUtil.GetShort(value));
            }
            return null;
        }
        public static DataValue FromNullableInt(int? value) {
            if(value.HasValue) {
                return CreateIntValue(com.sybase.afx.util.NumberUtil.GetInt(value));
            }
            return null;
        }
        public static DataValue FromNullableLong(long? value) {
            if(value.HasValue) {
                return CreateLongValue(com.sybase.afx.util.NumberUtil.GetLong(value));
            }
            return null;
        }
        public static DataValue FromNullableInteger(decimal? value) {
            if(value.HasValue) {
                return CreateIntegerValue(com.sybase.afx.util.NumberUtil.GetInteger(value));
            }
            return null;
        }
        public static DataValue FromNullableDecimal(decimal? value) {
            if(value.HasValue) {
                return CreateDecimalValue(com.sybase.afx.util.NumberUtil.GetDecimal(value));
            }
            return null;
        }
        public static DataValue FromNullableFloat(float? value) {
            if(value.HasValue) {
                return CreateFloatValue(com.sybase.afx.util.NumberUtil.GetFloat(value));
            }
            return null;
        }
        public static DataValue FromNullableDouble(double? value) {
            if(value.HasValue) {
                return CreateDoubleValue(com.sybase.afx.util.NumberUtil.GetDouble(value));
            }
            return null;
        }
        /// <summary>
        /// The three date/time nullable factories unwrap with .Value directly instead of through a
        /// util helper.
        /// </summary>
        public static DataValue FromNullableDate(DateTime? value) {
            if(value.HasValue) {
                return CreateDateValue(value.Value);
            }
            return null;
        }
        public static DataValue FromNullableTime(DateTime? value) {
            if(value.HasValue) {
                return CreateTimeValue(value.Value);
            }
            return null;
        }
        public static DataValue FromNullableDateTime(DateTime? value) {
            if(value.HasValue) {
                return CreateDateTimeValue(value.Value);
            }
            return null;
        }
        /// <summary>
        /// Strict accessors throw NullReferenceException on null and WrongDataTypeException when
        /// the object is not the expected wrapper. They never return a default, so
        /// GetBoolean(FromInt(1)) throws rather than yielding true.
        /// </summary>
        public static bool GetBoolean(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is BooleanValue) {
                BooleanValue content_bool_30021 = (BooleanValue) value;
                return content_bool_30021.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        /// <summary>
        /// Instance forms of the strict accessors below, for a value read from a result row:
        /// row[0].GetString() is DataValue.GetString(row[0]).
        /// </summary>
        public string GetString() {
            return GetString(this);
        }
        /// <summary>
        /// The receiver must be a DecimalValue; calling this on any other wrapper throws
        /// WrongDataTypeException just as the static form does.
        /// </summary>
        public decimal GetDecimal() {
            return GetDecimal(this);
        }
        /// <summary>
        /// The `is` test is on the wrapper class, so a string held in any other wrapper or a plain
        /// System.String argument is rejected.
        /// </summary>
        public static string GetString(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is StringValue) {
                StringValue content_string_30022 = (StringValue) value;
                return content_string_30022.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        /// <summary>
        /// Returns the stored array reference itself, so changes made by the caller reach the
        /// wrapper.
        /// </summary>
        public static byte[] GetBinary(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is BinaryValue) {
                BinaryValue content_binary_30023 = (BinaryValue) value;
                return content_binary_30023.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static char GetChar(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is CharValue) {
                CharValue content_char_30024 = (CharValue) value;
                return content_char_30024.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static byte GetByte(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is ByteValue) {
                ByteValue content_byte_30025 = (ByteValue) value;
                return content_byte_30025.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static short GetShort(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is ShortValue) {
                ShortValue content_short_30026 = (ShortValue) value;
                return content_short_30026.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static int GetInt(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is IntValue) {
                IntValue content_int_30027 = (IntValue) value;
                return content_int_30027.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static long GetLong(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is LongValue) {
                LongValue content_long_30028 = (LongValue) value;
                return content_long_30028.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        /// <summary>
        /// GetInteger and GetDecimal both return decimal, yet each accepts only its own wrapper
        /// class; a DecimalValue passed here throws.
        /// </summary>
        public static decimal GetInteger(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is IntegerValue) {
                IntegerValue content_integer_30029 = (IntegerValue) value;
                return content_integer_30029.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static decimal GetDecimal(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is DecimalValue) {
                DecimalValue content_decimal_30030 = (DecimalValue) value;
                return content_decimal_30030.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static float GetFloat(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is FloatValue) {
                FloatValue content_float_30031 = (FloatValue) value;
                return content_float_30031.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static double GetDouble(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is DoubleValue) {
                DoubleValue content_double_30032 = (DoubleValue) value;
                return content_double_30032.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        /// <summary>
        /// Accepts only a DateValue; a TimeValue or DateTimeValue holding the same DateTime is
        /// rejected.
        /// </summary>
        public static DateTime GetDate(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is DateValue) {
                DateValue content_date_30033 = (DateValue) value;
                return content_date_30033.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static DateTime GetTime(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is TimeValue) {
                TimeValue content_time_30034 = (TimeValue) value;
                return content_time_30034.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static DateTime GetDateTime(object value) {
            if(value == null) {
                throw new System.NullReferenceException();
            }
            if(value is DateTimeValue) {
                DateTimeValue content_datetime_30035 = (DateTimeValue) value;
                return content_datetime_30035.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        /// <summary>
        /// Nullable accessors differ from the strict ones only on null input, which gives null
        /// instead of an exception; a wrong wrapper class still throws WrongDataTypeException.
        /// </summary>
        public static bool? GetNullableBoolean(object value) {
            if(value == null) {
                return null;
            }
            if(value is BooleanValue) {
                BooleanValue content_bool_30021 = (BooleanValue) value;
                return com.sybase.afx.util.BooleanUtil.GetNullableBoolean(content_bool_30021.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static string GetNullableString(object value) {
            if(value == null) {
                return null;
            }
            if(value is StringValue) {
                StringValue content_string_30022 = (StringValue) value;
                return com.sybase.afx.util.StringUtil.ToString_string(content_string_30022.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        /// <summary>
        /// No util conversion is applied; the stored array is returned as is.
        /// </summary>
        public static byte[] GetNullableBinary(object value) {
            if(value == null) {
                return null;
            }
            if(value is BinaryValue) {
                BinaryValue content_binary_30023 = (BinaryValue) value;
                return content_binary_30023.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static char? GetNullableChar(object value) {
            if(value == null) {
                return null;
            }
            if(value is CharValue) {
                CharValue content_char_30024 = (CharValue) value;
                return com.sybase.afx.util.StringUtil.GetNullableChar(content_char_30024.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static byte? GetNullableByte(object value) {
            if(value == null) {
                return null;
            }
            if(value is ByteValue) {
                ByteValue content_byte_30025 = (ByteValue) value;
                return com.sybase.afx.util.NumberUtil.GetNullableByte(content_byte_30025.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static short? GetNullableShort(object value) {
            if(value == null) {
                return null;
            }
            if(value is ShortValue) {
                ShortValue content_short_30026 = (ShortValue) value;
                return com.sybase.afx.util.NumberUtil.GetNullableShort(content_short_30026.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static int? GetNullableInt(object value) {
            if(value == null) {
                return null;
            }
            if(value is IntValue) {
                IntValue content_int_30027 = (IntValue) value;
                return com.sybase.afx.util.NumberUtil.GetNullableInt(content_int_30027.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static long? GetNullableLong(object value) {
            if(value == null) {
                return null;
            }
            if(value is LongValue) {
                LongValue content_long_30028 = (LongValue) value;
                return com.sybase.afx.util.NumberUtil.GetNullableLong(content_long_30028.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static decimal? GetNullableInteger(object value) {
            if(value == null) {
                return null;
            }
            if(value is IntegerValue) {
                IntegerValue content_integer_30029 = (IntegerValue) value;
                return com.sybase.afx.util.NumberUtil.GetNullableInteger(content_integer_30029.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static decimal? GetNullableDecimal(object value) {
            if(value == null) {
                return null;
            }
            if(value is DecimalValue) {
                DecimalValue content_decimal_30030 = (DecimalValue) value;
                return com.sybase.afx.util.NumberUtil.GetNullableDecimal(content_decimal_30030.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static float? GetNullableFloat(object value) {
            if(value == null) {
                return null;
            }
            if(value is FloatValue) {
                FloatValue content_float_30031 = (FloatValue) value;
                return com.sybase.afx.util.NumberUtil.GetNullableFloat(content_float_30031.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        public static double? GetNullableDouble(object value) {
            if(value == null) {
                return null;
            }
            if(value is DoubleValue) {
                DoubleValue content_double_30032 = (DoubleValue) value;
                return com.sybase.afx.util.NumberUtil.GetNullableDouble(content_double_30032.GetValue());
            }
            throw new WrongDataTypeException(37000);
        }
        /// <summary>
        /// The DateTime is lifted to DateTime? by implicit conversion, with no helper in between.
        /// </summary>
        public static DateTime? GetNullableDate(object value) {
            if(value == null) {
                return null;
            }
            if(value is DateValue) {
                DateValue content_date_30033 = (DateValue) value;
                return content_date_30033.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static DateTime? GetNullableTime(object value) {
            if(value == null) {
                return null;
            }
            if(value is TimeValue) {
                TimeValue content_time_30034 = (TimeValue) value;
                return content_time_30034.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        public static DateTime? GetNullableDateTime(object value) {
            if(value == null) {
                return null;
            }
            if(value is DateTimeValue) {
                DateTimeValue content_datetime_30035 = (DateTimeValue) value;
                return content_datetime_30035.GetValue();
            }
            throw new WrongDataTypeException(37000);
        }
        /// <summary>
        /// Wrappers without their own override throw here, so string conversion only works on
        /// subclasses that supply one.
        /// </summary>
        public override string ToString() {
            throw new AbstractOperationException();
        }
        /// <summary>
        /// Builds a wrapper from its text form, picking the class from the same type numbers that
        /// TypeCode returns. For example, Parse(8, "42") runs NumberUtil.GetInt("42") and wraps the
        /// result in an IntValue.
        /// </summary>
        public static DataValue Parse(int type, String text) {
            // A null text yields null for every type, checked before the type number, so even an
            // unknown type with null text does not throw.
            if(text == null) {
                return null;
            }
            switch(type) {
                case 2:{
                    return CreateBooleanValue(com.sybase.afx.util.BooleanUtil.GetBoolean(text));
                }
                case 3:{
                    // Strings are wrapped without any conversion, so an empty text gives an empty
                    // StringValue.
                    return CreateStringValue(text);
                }
                case 4:{
                    return CreateBinaryValue(com.sybase.afx.util.BinaryUtil.GetBinary(text));
                }
                case 5:{
                    return CreateCharValue(com.sybase.afx.util.StringUtil.GetChar(text));
                }
                case 6:{
                    return CreateByteValue(com.sybase.afx.util.NumberUtil.GetByte(text));
                }
                case 7:{
                    return CreateShortValue(com.sybase.afx.util.NumberUtil.GetShort(text));
                }
                case 8:{
                    return CreateIntValue(com.sybase.afx.util.NumberUtil.GetInt(text));
                }
                case 9:{
                    return CreateLongValue(com.sybase.afx.util.NumberUtil.GetLong(text));
                }
                case 10:{
                    return CreateIntegerValue(com.sybase.afx.util.NumberUtil.GetInteger(text));
                }
                case 11:{
                    return CreateDecimalValue(com.sybase.afx.util.NumberUtil.GetDecimal(text));
                }
                case 12:{
                    return CreateFloatValue(com.sybase.afx.util.NumberUtil.GetFloat(text));
                }
                case 13:{
                    return CreateDoubleValue(com.sybase.afx.util.NumberUtil.GetDouble(text));
                }
                case 14:{
                    return CreateDateValue(com.sybase.afx.util.DateUtil.GetDate(text));
                }
                case 15:{
                    return CreateTimeValue(com.sybase.afx.util.TimeUtil.GetTime(text));
                }
                case 16:{
                    return CreateDateTimeValue(com.sybase.afx.util.DateTimeUtil.GetDateTime(text));
                }
                // Any number outside 2 through 16 is rejected, including those of classes not
                // handled in this switch.
                default:
                    throw new InvalidDataTypeException(31000).FinishInit();
            }
        }
        /// <summary>
        /// Base hook that returns the instance unchanged; subclasses hide it with a same-named
        /// method returning their own type so chained calls keep the concrete class.
        /// </summary>
        public DataValue FinishInit() {
            return this;
        }
        /// <summary>
        /// Chooses the wrapper class from the single-letter tag under the "?" key, then lets the
        /// new instance fill itself through ReadJson. Unlike the From* factories, this path does
        /// not call FinishInit.
        /// </summary>
        public static DataValue FromJsonObject(com.sybase.afx.json.JsonObject _object, int _flags) {
            if(_object == null) {
                return null;
            }
            // A missing "?" key yields null here and falls through to the exception below, as does
            // an unrecognised tag.
            String _class_name_30018 = _object.GetNullableString("?");
            if(_class_name_30018 != null) {
                switch(_class_name_30018){
                    case "Z":{
                        BooleanValue _value_30019 = new BooleanValue();
                        _value_30019.ReadJson(_object, _flags);
                        return _value_30019;
                    }
                    case "S":{
                        StringValue _value_30020 = new StringValue();
                        _value_30020.ReadJson(_object, _flags);
                        return _value_30020;
                    }
                    case "B":{
                        BinaryValue _value_30021 = new BinaryValue();
                        _value_30021.ReadJson(_object, _flags);
                        return _value_30021;
                    }
                    case "C":{
                        CharValue _value_30022 = new CharValue();
                        _value_30022.ReadJson(_object, _flags);
                        return _value_30022;
                    }
                    case "Y":{
                        ByteValue _value_30023 = new ByteValue();
                        _value_30023.ReadJson(_object, _flags);
                        return _value_30023;
                    }
                    case "H":{
                        ShortValue _value_30024 = new ShortValue();
                        _value_30024.ReadJson(_object, _flags);
                        return _value_30024;
                    }
                    case "I":{
                        IntValue _value_30025 = new IntValue();
                        _value_30025.ReadJson(_object, _flags);
                        return _value_30025;
                    }
                    case "L":{
                        LongValue _value_30026 = new LongValue();
                        _value_30026.ReadJson(_object, _flags);
                        return _value_30026;
                    }
                    case "N":{
                        IntegerValue _value_30027 = new IntegerValue();
                        _value_30027.ReadJson(_object, _flags);
                        return _value_30027;
                    }
                    case "M":{
                        DecimalValue _value_30028 = new DecimalValue();
                        _value_30028.ReadJson(_object, _flags);
                        return _value_30028;
                    }
                    case "F":{
                        FloatValue _value_30029 = new FloatValue();
                        _value_30029.ReadJson(_object, _flags);
                        return _value_30029;
                    }
                    case "G":{
                        DoubleValue _value_30030 = new DoubleValue();
                        _value_30030.ReadJson(_object, _flags);
                        return _value_30030;
                    }
                    case "D":{
                        DateValue _value_30031 = new DateValue();
                        _value_30031.ReadJson(_object, _flags);
                        return _value_30031;
                    }
                    case "T":{
                        TimeValue _value_30032 = new TimeValue();
                        _value_30032.ReadJson(_object, _flags);
                        return _value_30032;
                    }
                    case "W":{
                        DateTimeValue _value_30033 = new DateTimeValue();
                        _value_30033.ReadJson(_object, _flags);
                        return _value_30033;
                    }
                }
            }
            // Reached for a non-null object whose tag is absent or matches no case.
            throw new AbstractOperationException();
        }
        /// <summary>
        /// A null value becomes a null JSON object; otherwise the virtual WriteJson builds the
        /// object.
        /// </summary>
        public static com.sybase.afx.json.JsonObject ToJsonObject(DataValue _object, int _flags) {
            if(_object == null) {
                return null;
            }
            return _object.WriteJson(_flags);
        }
        /// <summary>
        /// The base version reads nothing and leaves the wrapper's default value in place.
        /// </summary>
        protected virtual void ReadJson(com.sybase.afx.json.JsonObject _object, int _flags) {
        }
        /// <summary>
        /// The base version returns an empty object with no "?" tag and no value.
        /// </summary>
        protected virtual com.sybase.afx.json.JsonObject WriteJson(int _flags) {
            com.sybase.afx.json.JsonObject _object = new com.sybase.afx.json.JsonObject();
            return _object;
        }
    }
    /// <summary>
    /// Holds a byte array; unlike the value-type wrappers, its field can become null through
    /// SetValue.
    /// </summary>
    public class BinaryValue : DataValue
    {
        public byte[] Value {
            get { return GetValue(); }
            set { SetValue(value); }
        }
        /// <summary>
        /// Starts as an empty array, so GetValue on a fresh instance returns a zero-length array,
        /// not null.
        /// </summary>
        protected byte[] __value = new byte[0];
        public BinaryValue() {
        }
        public byte[] GetValue() {
            return __value;
        }
        /// <summary>
        /// Stores the given reference without a copy or a null check.
        /// </summary>
        public void SetValue(byte[] _value) {
            __value = _value;
        }
        public static BinaryValue NewInstance() {
            return new BinaryValue();
        }
        /// <summary>
        /// Matches Parse case 4, which builds this class from text through BinaryUtil.GetBinary.
        /// </summary>
        public override int TypeCode() {
            return (int) 4;
        }
        /// <summary>
        /// Formats through StringUtil.ToString_binary; the shape of that text is set by that
        /// helper.
        /// </summary>
        public override string ToString() {
            return com.sybase.afx.util.StringUtil.ToString_binary(this.GetValue());
        }
        /// <summary>
        /// Hides the base FinishInit: runs the base step, then returns this typed as BinaryValue
        /// for chaining.
        /// </summary>
        public BinaryValue FinishInit() {
            base.FinishInit();
            return this;
        }
    }
    /// <summary>
    /// Holds a bool; a fresh instance is false until SetValue is called.
    /// </summary>
    public class BooleanValue : DataValue
    {
        protected bool __value;
        public bool Value {
            get { return GetValue(); }
            set { SetValue(value); }
        }
        public BooleanValue() {
        }
        public bool GetValue() {
            return __value;
        }
        public void SetValue(bool _value) {
            __value = _value;
        }
        public static BooleanValue NewInstance() {
            return new BooleanValue();
        }
        /// <summary>
        /// Matches Parse case 2, which parses text through BooleanUtil.GetBoolean.
        /// </summary>
        public override int TypeCode() {
            return (int) 2;
        }
        public override string ToString() {
            return com.sybase.afx.util.StringUtil.ToString_boolean(this.GetValue());
        }
        public BooleanValue FinishInit() {
            base.FinishInit();
            return this;
        }
    }
    /// <summary>
    /// Holds a byte; a fresh instance holds 0. Type number 6 is used by both TypeCode and Parse.
    /// </summary>
    public class ByteValue : DataValue
    {
        protected byte __value;
        public byte Value {
            get { return GetValue(); }
            set { SetValue(value); }
        }
        public ByteValue() {
        }
        public byte GetValue() {
            return __value;
        }
        public void SetValue(byte _value) {
            __value = _value;
        }
        public static ByteValue NewInstance() {
            return new ByteValue();
        }
        public override int TypeCode() {
            return (int) 6;
        }
        public override string ToString() {
            return com.sybase.afx.util.StringUtil.ToString_byte(this.GetValue());
        }
        public ByteValue FinishInit() {
            base.FinishInit();
            return this;
        }
    }
    /// <summary>
    /// Holds a char; a fresh instance holds '\0'. Type number 5 is used by both TypeCode and Parse.
    /// </summary>
    public class CharValue : DataValue
    {
        protected char __value;
        public char Value {
            get { return GetValue(); }
            set { SetValue(value); }
        }
        public CharValue() {
        }
        public char GetValue() {
            return __value;
        }
        public void SetValue(char _value) {
            __value = _value;
        }
        public static CharValue NewInstance() {
            return new CharValue();
        }
        public override int TypeCode() {
            return (int) 5;
        }
        public override string ToString() {
            return com.sybase.afx.util.StringUtil.ToString_char(this.GetValue());
        }
        public CharValue FinishInit() {
            base.FinishInit();
            return this;
        }
    }
    /// <summary>
    /// Keeps a list of class metadata alongside a dictionary keyed by each entry's name. The list
    /// and the dictionary stay separate: the dictionary is filled from the list only in FinishInit,
    /// and changing either one afterwards does not update the other.
    /// </summary>
    public class ClassMap
    {
        public ClassMetaDataList Classes {
            get { return GetClasses(); }
            set { SetClasses(value); }
        }
        protected ClassMetaDataList __classes;
        /// <summary>
        /// Backing map for all the lookup methods below, keyed by ClassMetaData.GetName().
        /// </summary>
        private System.Collections.Generic.Dictionary<String, ClassMetaData> _delegate = new System.Collections.Generic.Dictionary<String, ClassMetaData>();
        public ClassMap() {
        }
        /// <summary>
        /// Fluent setter meant to precede FinishInit; it only stores the list and does not touch
        /// the dictionary.
        /// </summary>
        public ClassMap InitClasses(ClassMetaDataList _classes) {
            SetClasses(_classes);
            return this;
        }
        public ClassMetaDataList GetClasses() {
            return __classes;
        }
        /// <summary>
        /// Replacing the list after FinishInit leaves the old entries in the dictionary.
        /// </summary>
        public void SetClasses(ClassMetaDataList _classes) {
            __classes = _classes;
        }
        /// <summary>
        /// Copies every listed class into the dictionary by name. A null list makes the foreach
        /// throw NullReferenceException. Two entries with the same name, or a second FinishInit
        /// call on the same list, make Dictionary.Add throw ArgumentException.
        /// </summary>
        public ClassMap FinishInit() {
            foreach(ClassMetaData _item_30018 in GetClasses()) {
                Add(_item_30018.GetName(), _item_30018);
            }
            return this;
        }
        /// <summary>
        /// Throws on a key already present or a null key, because Dictionary.Add does.
        /// </summary>
        public void Add(String key, ClassMetaData value) {
            _delegate.Add(key, value);
        }
        /// <summary>
        /// Removing a key that is not present does nothing; the bool from Dictionary.Remove is
        /// discarded.
        /// </summary>
        public void Remove(String key) {
            _delegate.Remove(key);
        }
        public void Clear() {
            _delegate.Clear();
        }
        public bool ContainsKey(String key) {
            return _delegate.ContainsKey(key);
        }
        public bool ContainsValue(ClassMetaData value) {
            return _delegate.ContainsValue(value);
        }
        /// <summary>
        /// Returns null on a missing key instead of throwing, so callers must check the result; a
        /// null key still throws from TryGetValue.
        /// </summary>
        public ClassMetaData Item(String key) {
            ClassMetaData returnedValue;
            bool lookupSucceeded = _delegate.TryGetValue(key, out returnedValue);
            if(lookupSucceeded) {
                return returnedValue;
            }
            return null;
        }
        /// <summary>
        /// Returns a new list sized to the current count, so later changes to the map do not alter
        /// it; order follows the dictionary's enumeration.
        /// </summary>
        public StringList Keys() {
            StringList _keys_30018 = new StringList(_delegate.Count);
            _keys_30018.AddRange(_delegate.Keys);
            return _keys_30018;
        }
        /// <summary>
        /// Same snapshot behaviour as Keys; the order of values matches the order of keys from the
        /// same unchanged map.
        /// </summary>
        public ClassMetaDataList Values() {
            ClassMetaDataList _values_30018 = new ClassMetaDataList(_delegate.Count);
            _values_30018.AddRange(_delegate.Values);
            return _values_30018;
        }
        public int Size() {
            return _delegate.Count;
        }
        /// <summary>
        /// Exposes the live dictionary itself, so edits made through it bypass Add and Remove and
        /// show up in every lookup.
        /// </summary>
        public System.Collections.Generic.Dictionary<String, ClassMetaData> InternalMap() {
            return _delegate;
        }
    }
}
