/*
 * Holds the members of a parsed or built JSON object in a Hashtable keyed by name, with typed
 * accessors on top. Put and Get go straight to the table. The scalar getters fetch the raw value
 * and hand it to JsonValue for conversion, while GetArray, GetObject and GetNumberValue check or
 * cast the value themselves. ToString and ToWriter serialize the whole object through JsonWriter,
 * so nested JsonObject and JsonArray values go out with it.
 */
using System;
using System.Collections;
using System.IO;
using Sybase.Collections;
using com.sybase.afx.util;

namespace com.sybase.afx.json
{
public class JsonObject : Hashtable
{
    public void Put(String name, Object value)
    {
        // Hashtable.Add throws ArgumentException when the name is already present, so Put and
        // SetString cannot replace an existing member.
        Add(name, value);
    }

    public Object Get(String name)
    {
        // The indexer gives null for a missing name, so a missing member and one stored as JSON
        // null read the same.
        return this[name];
    }

    public override String ToString()
    {
        return JsonWriter.Format(this);
    }

    public void ToWriter(TextWriter writer)
    {
        JsonWriter.Write(writer, this);
    }
    public String GetNonNullString(String key)
    {
        // A value that is present but not a string makes this cast throw InvalidCastException; a
        // missing or null value gives an empty string.
        String value = (String)Get(key);
        if (value != null)
        {
            return value;
        }
        else
        {
            return "";
        }
    }
    public void SetString(String key, String value)
    {
        Put(key, value);
    }

	public JsonArray GetArray(String key)
	{
		Object value = Get(key);
		// A null value fails the type test, so a missing member throws here, unlike
		// GetNumberValue, which returns null.
		if (value is JsonArray)
		{
			return (JsonArray)value;
		}
		else
		{
			throw new JsonException().InitMessage(new StringList(2).AddThis("expected array, found ").AddThis(StringUtil.ToString_object(value)).Concat()).FinishInit();
		}
	}

    public JsonObject GetObject(String key)
    {
        // Plain cast: null for a missing member, InvalidCastException for any other type.
        return (JsonObject)Get(key);
    }

	/// <summary>
	/// Numbers arrive from JsonReader as NumberValue holding their text, so this returns the value
	/// unconverted.
	/// </summary>
	public virtual NumberValue GetNumberValue(String key)
	{
		Object value = Get(key);
		if (value == null)
		{
			return null;
		}
		else if (value is NumberValue)
		{
			return (NumberValue)value;
		}
		else
		{
			throw new JsonException().InitMessage(new StringList(2).AddThis("expected number, found ").AddThis(StringUtil.ToString_object(value)).Concat()).FinishInit();
		}
	}

    public virtual JsonException UnexpectedNull(String key)
    {
        // Builds the exception without throwing it; for key id the message reads missing required
        // value for 'id'.
        return new JsonException().InitMessage(new StringList(2).AddThis(new StringList(2).AddThis("missing required value for '").AddThis(key).Concat()).AddThis("'").Concat()).FinishInit();
    }

    public String GetString(String name)
    {
        // Every getter from here down passes the raw table value, possibly null, to the JsonValue
        // method of the same name.
        return JsonValue.GetString(Get(name));
    }

    public System.Byte[] GetBinary(String name)
    {
        return JsonValue.GetBinary(Get(name));
    }

    public bool GetBoolean(String name)
    {
        return JsonValue.GetBoolean(Get(name));
    }

    public char GetChar(String name)
    {
        return JsonValue.GetChar(Get(name));
    }

    public byte GetByte(String name)
    {
        return JsonValue.GetByte(Get(name));
    }

    public short GetShort(String name)
    {
        return JsonValue.GetShort(Get(name));
    }

    public int GetInt(String name)
    {
        return JsonValue.GetInt(Get(name));
    }

    public long GetLong(String name)
    {
        return JsonValue.GetLong(Get(name));
    }

    public float GetFloat(String name)
    {
        return JsonValue.GetFloat(Get(name));
    }

    public double GetDouble(String name)
    {
        return JsonValue.GetDouble(Get(name));
    }

    public decimal GetDecimal(String name)
    {
        return JsonValue.GetDecimal(Get(name));
    }

    public decimal GetInteger(String name)
    {
        // Unlike the other integral getters, this one returns decimal.
        return JsonValue.GetInteger(Get(name));
    }

    public DateTime GetDate(String name)
    {
        return JsonValue.GetDate(Get(name));
    }

    public DateTime GetTime(String name)
    {
        return JsonValue.GetTime(Get(name));
    }

    public DateTime GetDateTime(String name)
    {
        return JsonValue.GetDateTime(Get(name));
    }

    public String GetNullableString(String name)
    {
        return JsonValue.GetNullableString(Get(name));
    }

    public System.Byte[] GetNullableBinary(String name)
    {
        return JsonValue.GetNullableBinary(Get(name));
    }

    public System.Nullable<bool> GetNullableBoolean(String name)
    {
        return JsonValue.GetNullableBoolean(Get(name));
    }

    public System.Nullable<char> GetNullableChar(String name)
    {
        return JsonValue.GetNullableChar(Get(name));
    }

    public System.Nullable<byte> GetNullableByte(String name)
    {
        return JsonValue.GetNullableByte(Get(name));
    }

    public System.Nullable<short> GetNullableShort(String name)
    {
        return JsonValue.GetNullableShort(Get(name));
    }

    public System.Nullable<int> GetNullableInt(String name)
    {
        return JsonValue.GetNullableInt(Get(name));
    }

    public System.Nullable<long> GetNullableLong(String name)
    {
        return JsonValue.GetNullableLong(Get(name));
    }

    public System.Nullable<float> GetNullableFloat(String name)
    {
        return JsonValue.GetNullableFloat(Get(name));
    }

    public System.Nullable<double> GetNullableDouble(String name)
    {
        return JsonValue.GetNullableDouble(Get(name));
    }

    public System.Nullable<decimal> GetNullableDecimal(String name)
    {
        return JsonValue.GetNullableDecimal(Get(name));
    }

    public System.Nullable<decimal> GetNullableInteger(String name)
    {
        return JsonValue.GetNullableInteger(Get(name));
    }

    public System.Nullable<DateTime> GetNullableDate(String name)
    {
        return JsonValue.GetNullableDate(Get(name));
    }

    public System.Nullable<DateTime> GetNullableTime(String name)
    {
        return JsonValue.GetNullableTime(Get(name));
    }

    public System.Nullable<DateTime> GetNullableDateTime(String name)
    {
        return JsonValue.GetNullableDateTime(Get(name));
    }
}
}
