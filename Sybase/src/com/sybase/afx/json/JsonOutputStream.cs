/*
 * Serializes JSON scalar values as text into a character sink. The abstract base turns each value
 * into characters and passes them to WriteChar. WriteChar, Clear, Length and ToString throw
 * AbstractOperationException unless a subclass overrides them. WithBuffer returns the one subclass
 * here, which appends each char to a CharList and returns the gathered text from ToString. Strings
 * pass through WriteString, which adds the quotes, and WriteChunk, which escapes their content.
 */
using System;
using Sybase.Collections;
using com.sybase.afx.util;
using com.sybase.afx.json;

namespace com.sybase.afx.json
{
public abstract class JsonOutputStream
{
    public static JsonOutputStream WithBuffer()
    {
        return new JsonOutputStreamWithBuffer();
    }

    public virtual void WriteChar(char c)
    {
        throw new AbstractOperationException();
    }

    public virtual void WriteChars(String s)
    {
        for (int i = 0, len = s.Length;i < len;i ++)
        {
            char c = s[i];
            WriteChar(c);
        }
    }

    internal virtual void WriteChunk(String value)
    {
        for (int i = 0, len = value.Length;i < len;i ++)
        {
            char c = value[i];

            if (c < ' ')
            {
                if (c == '\b')
                {
                    WriteChars("\\b");
                }
                else if (c == '\f')
                {
                    WriteChars("\\f");
                }
                else if (c == '\n')
                {
                    WriteChars("\\n");
                }
                else if (c == '\r')
                {
                    WriteChars("\\r");
                }
                else if (c == '\t')
                {
                    WriteChars("\\t");
                }
                else
                {
                    WriteChars(System.String.Format("\\u{0:x4}", (int)c));
                }
            }
            else if (c == '\\')
            {
                WriteChars("\\\\");
            }
            else if (c == '"')
            {
                WriteChars("\\\"");
            }
            else if (c < 128)
            {
                WriteChar(c);
            }
            else
            {
                // escape non-7bit ASCII characters
                WriteChars(System.String.Format("\\u{0:x4}", (int)c));
            }
        }
    }

    public virtual void WriteString(String s)
    {
        WriteChar('"');
        WriteChunk(s);
        WriteChar('"');
    }

    public virtual void WriteValue(Object value)
    {
        if (value == null)
        {
            WriteChars("null");
            return;
        }

        if (value is System.Byte[])
        {
            // Byte arrays go out as a quoted Base64 string.
            WriteString(BinaryUtil.ToStringBase64((System.Byte[])value));
            return;
        }

        if (value is String)
        {
            WriteString((String)value);
            return;
        }

        if (value is Char)
        {
            // A char is written as a one-character JSON string.
            String s = value.ToString();
            WriteString(s);
            return;
        }

        if (value is bool)
        {
            bool b = (bool)value;
            WriteChars(b ? "true" : "false");
            return;
        }

        if ((value is Single) || (value is Double))
        {
            // The ".0" suffix keeps an integral float reading back as a decimal, for example 3.0
            // formats as "3" and is written as 3.0. The invariant culture keeps '.' as the decimal
            // separator.
            String s = ((IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture).ToLower();
            // The 'e' test leaves exponent forms such as 1e+20 unchanged; the ToLower call above
            // makes 1E+20 match it.
            if ((s.IndexOf('.') == -1) && (s.IndexOf('e') == -1))
            {
                s = s + ".0";
            }
            WriteChars(s);
            return;
        }

        if (value is Decimal)
        { // Must come before value.ToString() below
            // Decimals keep their own digits with '.' and no added .0, e.g. 3m writes 3 and 1.50m
            // writes 1.50.
            WriteChars(((decimal)value).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")));
            return;
        }

        // Anything else, including integers and nested JsonObject values, is written unquoted as
        // its ToString text.
        WriteChars(value.ToString());
    }

    public virtual void Clear()
    {
        throw new AbstractOperationException();
    }

    public virtual int Length()
    {
        throw new AbstractOperationException();
    }

    public override String ToString()
    {
        throw new AbstractOperationException();
    }
    public JsonOutputStream FinishInit()
    {
        return this;
    }
}

internal class JsonOutputStreamWithBuffer : JsonOutputStream
{
    /// <summary>
    /// Backing store for the written characters; Buffer can swap it, which redirects every later
    /// write, Clear and Length.
    /// </summary>
    protected CharList _0 = new CharList();

    public JsonOutputStreamWithBuffer()
    {
    }

    public virtual CharList Buffer
    {
        get
        {
            return _0;
        }
        
        set
        {
            _0 = value;
        }
        
    }

    public override void WriteChar(char c)
    {
        Buffer.Add(c);
    }

    public override void Clear()
    {
        Buffer.Clear();
    }

    public override int Length()
    {
        return Buffer.Size();
    }

    public override String ToString()
    {
        return Buffer.ToString();
    }
    /// <summary>
    /// Hides the base FinishInit so a chained call keeps the derived type.
    /// </summary>
    public new JsonOutputStreamWithBuffer FinishInit()
    {
        base.FinishInit();
        return this;
    }
}
}
