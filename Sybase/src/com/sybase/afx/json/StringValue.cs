using System;
using Sybase.Collections;
using com.sybase.afx.util;

namespace com.sybase.afx.json
{
      /// <summary>
      /// Holds a string value and writes it in quoted, escaped form.
      /// </summary>
      public class StringValue
      {
            /// <summary>
            /// wraps SetValue and GetValue
            /// </summary>
            public string Value
            {
                  get { return GetValue(); }
                  set { SetValue(value); }
            }

            string __value = "";

            public StringValue()
            {
            }

            public StringValue InitValue(String _value)
            {
                  SetValue(_value);
                  return this;
            }

            /**
             * Returns the value of a string.
             */
            public String GetValue()
            {
                  return __value;
            }

            /**
             * Modifies the value of the string.
             */
            public void SetValue(String _value)
            {
                  __value = _value;
            }

            /// <summary>
            /// Returns the value as a quoted string with special characters escaped.
            /// </summary>
            /// <returns></returns>
            public override String ToString()
            {
                  // Builds a quoted JSON string. Printable ASCII and everything above 0x9F pass
                  // through unchanged. Controls, DEL and the C1 range 0x7F-0x9F are escaped. The
                  // quote and backslash are excluded from pass-through and fall into the escape
                  // branch.
                  string s = GetValue();
                  int len = s.Length;

                  StringList sb = new StringList();
                  sb.Add("\"");

                  for (int i = 0; i < len; i++)
                  {
                        char c = s[i];
                        int intVal = StringUtil.CharToInt(c);
                        // && binds tighter than ||, so this reads (32..126) or (> 159), minus quote and backslash.
                        if ((intVal >= 32 && intVal < 0x7F || intVal > 0x9F) && c != '\"' && c != '\\')
                        {
                              sb.Add(StringUtil.ToString_char(c));
                        }
                        else
                        {
                              switch (c)
                              {
                                    case '\"':
                                          sb.Add("\\\"");
                                          break;
                                    case '\\':
                                          sb.Add("\\\\");
                                          break;
                                    case '\b':
                                          sb.Add("\\b");
                                          break;
                                    case '\f':
                                          sb.Add("\\f");
                                          break;
                                    case '\n':
                                          sb.Add("\\n");
                                          break;
                                    case '\r':
                                          sb.Add("\\r");
                                          break;
                                    case '\t':
                                          sb.Add("\\t");
                                          break;
                                    default:
                                          sb.Add("\\u");
                                          WriteHex4(sb, StringUtil.CharToInt(c));
                                          break;
                              }
                        }
                  }
                  sb.Add("\"");
                  return sb.Join("");
            }

            private void WriteHex1(StringList sb, int h)
            {
                  if (h < 10)
                  {
                        sb.Add(StringUtil.ToString_int(h));
                  }
                  else
                  {
                        // Digits 10-15 map to 'a'-'f'. For example h=11 gives 'a' - 10 + 11 = 'b'.
                        sb.Add(StringUtil.ToString_char(StringUtil.IntToChar('a' - 10 + h)));
                  }
            }

            /// <summary>
            /// Writes the low 16 bits as four lowercase hex digits, most significant first. For
            /// example 0x7F gives h4=0, h3=0, h2=7, h1=15, which is "007f".
            /// </summary>
            private void WriteHex4(StringList sb, int h)
            {
                  int h1 = h % 16;
                  h /= 16;
                  int h2 = h % 16;
                  h /= 16;
                  int h3 = h % 16;
                  int h4 = h / 16;
                  WriteHex1(sb, h4);
                  WriteHex1(sb, h3);
                  WriteHex1(sb, h2);
                  WriteHex1(sb, h1);
            }

            public StringValue FinishInit()
            {
                  return this;
            }
      }
}
