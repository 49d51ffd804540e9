/*
 * Parses JSON text into JsonObject, JsonArray, string, bool, null and NumberValue values by
 * recursive descent over a PushbackReader. Read skips whitespace and dispatches on the first
 * character. ReadArray and ReadObject loop over elements through ReadItem, which recurses for
 * nested containers, reads quoted strings through ReadStringValue, and hands anything else to
 * ReadSimpleValue. One character of pushback lets a reader give back the character that ended a
 * token so the caller sees it next. Syntax errors surface as IOException with a JSON: prefix.
 */
using System;
using System.IO;
using System.Text;

namespace com.sybase.afx.json
{
public abstract class JsonReader
{
    public static Object Parse(String str)
    {
        // The exact text null returns at once; with surrounding whitespace it still parses to null
        // through the general path.
        if ("null" == str)
        {
            return null;
        }
        PushbackReader r = new PushbackReader(str);
        // Only the first value is read; text after it stays in the reader and is not checked.
        return Read(r);
    }

    public static Object Read(PushbackReader input)
    {
        char c = ReadNextNonSpace(input);
        switch (c)
        {

            case '[':
                return ReadArray(input);

            case '{':
                return ReadObject(input);

            default:
                return ReadItem(c, input);

        }
    }

    private static Object ReadItem(int c, PushbackReader input)
    {
        switch (c)
        {

            case '[':
                return ReadArray(input);

            case '{':
                return ReadObject(input);

            case '"':
                return ReadStringValue(input);

            default:
                // The first character belongs to the literal or number, so it is pushed back for
                // ReadSimpleValue to collect.
                input.Unread(c);
                return ReadSimpleValue(input);

        }
    }

    private static JsonArray ReadArray(PushbackReader input)
    {
        JsonArray a = new JsonArray();
        char c;
        do
        {
            c = ReadNextNonSpace(input);
            // Testing for ']' before each element accepts both [] and a trailing comma, e.g. [1,]
            // gives one element; ReadObject does the same with '}'.
            if (c == ']')
            {
                return a;
            }
            Object o = ReadItem(c, input);
            a.Add(o);
            c = ReadNextNonSpace(input);
        } while (c == ',');
        if (c == ']')
        {
            return a;
        }
        throw new System.IO.IOException("JSON: expected ',' or ']'; found '" + c + "'");
    }

    private static JsonObject ReadObject(PushbackReader input)
    {
        JsonObject o = new JsonObject();
        char c;
        do
        {
            c = ReadNextNonSpace(input);
            if (c == '}')
            {
                return o;
            }
            if (c != '"')
            {
                throw new System.IO.IOException("JSON: expected '\"'; found '" + c + "'");
            }
            String name = ReadStringValue(input);
            c = ReadNextNonSpace(input);
            if (c != ':')
            {
                throw new System.IO.IOException("JSON: expected ':'; found '" + c + "'");
            }
            c = ReadNextNonSpace(input);
            Object val = ReadItem(c, input);
            // JsonObject inherits Hashtable.Add, so a repeated name throws ArgumentException
            // rather than IOException.
            o.Add(name, val);
            c = ReadNextNonSpace(input);
        } while (c == ',');
        if (c == '}')
        {
            return o;
        }
        throw new System.IO.IOException("JSON: expected ',' or '}'; found '" + c + "'");
    }

    private static Object ReadSimpleValue(PushbackReader input)
    {
        StringBuilder sb = new StringBuilder();
        int len = 0;
        while (true)
        {
            int r = input.Read();
            if (r == -1)
            {
                if (len == 0)
                {
                    throw new System.IO.IOException("JSON: expected character; found EOF");
                }
                // End of input also ends a token, which a bare top-level value such as 42 needs.
                return ReadSimpleValue(sb.ToString());
            }
            char c = (char)r;
            // Token characters are digits, letters, '+', '-' and '.', enough for true, false, null
            // and forms like -1.5e+3; a comma, bracket, brace or space ends the token.
            if (!char.IsDigit(c) &&
                !char.IsLetter(c) &&
                (c != '+') &&
                (c != '-') &&
                (c != '.')
            )
            {
                if (len == 0)
                {
                    throw new System.IO.IOException("JSON: expected 'null', 'false', 'true', or number; found '" + c + "'");
                }
                else
                {
                    // The delimiter is returned to the reader so the enclosing array or object
                    // loop reads it next.
                    input.Unread(c);
                    return ReadSimpleValue(sb.ToString());
                }
            }
            sb.Append(c);
            len ++;
        }
    }

    private static Object ReadSimpleValue(String value)
    {
        int len = value.Length;
        if (len > 0)
        {
            char c = value[0];
            switch (c)
            {

                case 'n':
                    if ("null" == value)
                    {
                        return null;
                    }
                    break;

                case 't':
                    if ("true" == value)
                    {
                        return true;
                    }
                    break;

                case 'f':
                    if ("false" == value)
                    {
                        return false;
                    }
                    break;

            }
        }
        try
        {
            // double.Parse only validates; NumberValue keeps the original text, so 1.10 keeps its
            // trailing zero.
            double.Parse(value, NumberValue.EN_US_CultureInfo);
            return new NumberValue(value);
        }
        catch (System.Exception )
        {
            throw new System.IO.IOException("JSON: expected 'null', 'false', 'true', or number; found '" + value + "'");
        }
    }

    private static String ReadStringValue(PushbackReader input)
    {
        StringBuilder buf = new StringBuilder();
        while (true)
        {
            char c = ReadNext(input);
            // Only an unescaped quote ends the string; an escaped one arrives after a backslash
            // and is decoded in ReadNextStringChar.
            if (c == '"')
            {
                return buf.ToString();
            }
            input.Unread(c);
            c = ReadNextStringChar(input);
            buf.Append(c);
        }
    }

    private static char ReadNext(PushbackReader input)
    {
        int c = input.Read();
        if (c == -1)
        {
            throw new System.IO.IOException("JSON: expected character; found EOF");
        }
        return (char)c;
    }

    private static char ReadNextNonSpace(PushbackReader input)
    {
        char c;
        do
        {
            c = ReadNext(input);
        } while (char.IsWhiteSpace(c));
        return c;
    }

    private static char ReadNextStringChar(PushbackReader input)
    {
        char c = ReadNext(input);
        if (c == '\\')
        {
            c = ReadNext(input);
            switch (c)
            {

                case '"':
                case '\\':
                case '/':
                    return c;

                case 'b':
                    return '\b';

                case 'f':
                    return '\f';

                case 'n':
                    return '\n';

                case 'r':
                    return '\r';

                case 't':
                    return '\t';

                case 'u':
                    char h1 = ReadNext(input);
                    char h2 = ReadNext(input);
                    char h3 = ReadNext(input);
                    char h4 = ReadNext(input);
                    // Four hex digits give one UTF-16 unit, e.g. 00e9 becomes 'é'; a character
                    // outside the BMP arrives as two escapes and stays two chars.
                    return GetCharHexUnicode(h1, h2, h3, h4);

                default:
                    throw new System.IO.IOException("JSON: expected string escape character; found '" + c + "'");

            }
        }
        else
        {
            return c;
        }
    }

    private static char GetCharHexUnicode(char h1, char h2, char h3, char h4)
    {
        char[] ch = {h1, h2, h3, h4};
        String s = new string(ch);
        char c;
        try
        {
            c = (char)int.Parse(s, System.Globalization.NumberStyles.HexNumber);
        }
        catch (System.Exception )
        {
            throw new System.IO.IOException("JSON: expected unicode escape; found '\\" + s + "'");
        }
        return c;
    }
}
}
