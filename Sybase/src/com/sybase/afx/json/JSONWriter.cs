/*
 * Turns .NET values into JSON text, either on a TextWriter through Write or as a string through
 * Format, by choosing a branch from each value's runtime type. JsonArray and JsonObject are walked
 * recursively, so containers are written depth-first. Byte arrays and BigBinary contents become
 * base64 strings. Strings, chars and BigString contents share one escaping routine that keeps only
 * ASCII below 128 literal. BigString and BigBinary are read in chunks and written inside a single
 * pair of quotes. Types with no branch of their own are written with ToString(), without quotes or
 * escaping.
 */
using System;
using System.IO;

using Sybase.Persistence;
using com.sybase.afx.util;

namespace com.sybase.afx.json
{
      public abstract class JsonWriter
      {
            /// <summary>
            /// Encodes an object into its JSON representation. Values of types that have no
            /// special handling are written using their ToString() result.
            /// </summary>
            /// <param name="value">The value to be JSON-encoded.</param>
            /// <returns>A JSON-encoded version of the value.</returns>
            public static String Format(Object value)
            {
                  // Builds the whole JSON text in memory, so for a large BigString or BigBinary
                  // the returned string holds the entire encoded content.
                  StringWriter writer = new StringWriter();
                  Write(writer, value);
                  writer.Flush();
                  return writer.ToString();
            }

            /// <summary>
            /// Each branch writes one complete JSON value straight to output. A failure part way
            /// through leaves partial text on the writer.
            /// </summary>
            public static void Write(TextWriter output, Object value)
            {
                  JsonArray array;
                  bool first;

                  if (value == null)
                  {
                        output.Write("null");
                  }
                  else if (value is byte[])
                  {
                        // For example, bytes 0x01 0x02 0x03 are written as "AQID".
                        WriteQuoted(output, BinaryUtil.ToStringBase64((byte[])value));
                  }
                  else if (value is JsonArray)
                  {
                        array = (JsonArray)value;

                        // begin array
                        output.Write('[');

                        // first keeps a separator from being written before the first element, so
                        // commas go only between elements and an empty array writes [].
                        first = true;
                        foreach (Object it in array)
                        {
                              if (!first)
                              {
                                    output.Write(',');
                              }

                              Write(output, it);

                              first = false;
                        }

                        // end array
                        output.Write(']');
                  }
                  else if (value is JsonObject)
                  {
                        JsonObject jsonObj = (JsonObject)value;

                        // begin object
                        output.Write('{');

                        // entries
                        bool h = true;
                        // Entries are written in the order Keys enumerates them. h plays the same
                        // role as first above, and a null value writes "key":null.
                        foreach (string key in jsonObj.Keys)
                        {
                              Object obj = jsonObj[key];

                              // entry separator
                              if (!h)
                              {
                                    output.Write(',');
                              }

                              // key
                              WriteQuoted(output, key);

                              output.Write(':');

                              // value
                              Write(output, obj);

                              h = false;
                        }

                        // end object
                        output.Write('}');
                  }
                  else if (value is string)
                  {
                        WriteQuoted(output, (string)value);
                  }
                  else if (value is char)
                  {
                        string quoted = value.ToString();
                        WriteQuoted(output, quoted);
                  }
                  else if (value is bool)
                  {
                        bool bool_tmp = (bool)value;
                        // JSON needs lowercase literals, and bool.ToString() would give True or
                        // False.
                        output.Write(bool_tmp ? "true" : "false");
                  }
                  else if ((value is float) || (value is double))
                  {
                        // The en-US culture keeps '.' as the decimal separator, and lowercasing
                        // turns an exponent E into e. For example, 1E+20 becomes "1e+20" and is
                        // left as is, while 3.0 formats as "3" and gets ".0" appended, giving
                        // "3.0".
                        String doubleString = string.Empty;
                        if (value is float)
                              doubleString = ((float)value).ToString(NumberValue.EN_US_CultureInfo).ToLower();
                        else
                              doubleString = ((double)value).ToString(NumberValue.EN_US_CultureInfo).ToLower();
                        if ((doubleString.IndexOf('.') == -1) && (doubleString.IndexOf('e') == -1))
                        {
                              doubleString += ".0";
                        }
                        output.Write(doubleString);
                  }
                  else if (value is decimal)
                  {
                        // Decimal keeps its own scale and gets no ".0": 1.50m writes 1.50 and 2m
                        // writes 2.
                        output.Write(((decimal)value).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")));
                  }
                  else if (value is BigString)
                  {
                        BigString out_tmp = (BigString)value;
                        if (out_tmp.IsNull)
                        {
                              output.Write("null");
                        }
                        else
                        {
                              // The stream is opened before the first read and closed after the
                              // last chunk. Each chunk of up to 32K characters is typed string, so
                              // the escaping Write(TextWriter, String) overload handles it. The
                              // escaped chunks then join into one JSON string between the two
                              // quote characters.
                              out_tmp.OpenForRead();
                              output.Write('"');
                              long _length = out_tmp.Length;
                              int idx = 0;
                              while (true)
                              {
                                    string data = out_tmp.Read(32 * 1024);
                                    if (data == null || data.Length == 0)
                                          break;
                                    else
                                    {
                                          Write(output, data);
                                          idx++;
                                    }
                              }

                              out_tmp.Close();
                              output.Write('"');
                        }
                  }
                  else if (value is BigBinary)
                  {
                        BigBinary out_tmp = (BigBinary)value;
                        if (out_tmp.IsNull)
                        {
                              output.Write("null");
                        }
                        else
                        {
                              out_tmp.OpenForRead();
                              output.Write('"');
                              long _length = out_tmp.Length;
                              int idx = 0;
                              while (true)
                              {
                                    // 28800 is a multiple of 3 (9600 groups of three bytes), so
                                    // every full chunk encodes to base64 with no '=' padding. The
                                    // encoded chunks therefore join into one valid base64 string,
                                    // and only the last, shorter chunk can end in padding.
                                    byte[] data = out_tmp.Read(28800);
                                    if (data == null || data.Length == 0)
                                          break;
                                    else
                                    {
                                          Write(output, BinaryUtil.ToStringBase64(data));
                                          idx++;
                                    }
                              }

                              out_tmp.Close();
                              output.Write('"');
                        }
                  }
                  else
                  {
                        // Default is just to write whatever object comes our way, using ToString().
                        output.Write(value.ToString());
                  }
            }

            /// <summary>
            /// value must not be null, because the escaping loop reads its Length.
            /// </summary>
            private static void WriteQuoted(TextWriter output, String value)
            {
                  output.Write('\"');
                  Write(output, value);
                  output.Write('\"');
            }

            private static void Write(TextWriter output, String value)
            {
                  int len, i;

                  len = value.Length;

                  for (i = 0; i < len; i++)
                  {
                        char c = value[i];

                        if (c < ' ')
                        {
                              // "special" characters
                              switch (c)
                              {
                                    case '\b': output.Write("\\b"); break;
                                    case '\f': output.Write("\\f"); break;
                                    case '\n': output.Write("\\n"); break;
                                    case '\r': output.Write("\\r"); break;
                                    case '\t': output.Write("\\t"); break;
                                    default: WriteUnicodeEscape(output, c); break;
                              }
                        }
                        else if (c == '\\')
                        {
                              output.Write("\\\\");
                        }
                        else if (c == '\"')
                        {
                              output.Write("\\\"");
                        }
                        else if (c < 128)
                        {
                              output.Write(c);
                        }
                        else
                        {
                              WriteUnicodeEscape(output, c);
                        }
                  }
            }

            private static void WriteUnicodeEscape(TextWriter output, char c)
            {
                  output.Write(String.Format("\\u{0:x4}", (int)c));
            }
      }
}
