/*
 * Converts between byte arrays and text in hexadecimal (base 16) and base64, and adds array
 * helpers for equality and slicing. The static constructor fills two tables before any member
 * runs. base64Alphabet maps a character code to its six-bit value, with NOT_DATA marking
 * characters outside the alphabet, and lookUpBase64Alphabet maps six-bit values back to
 * characters. Encoding computes characters through GetCharBase64, while decoding uses
 * base64Alphabet through IsData and IsPad. Hex output uses uppercase letters; hex input accepts
 * either case.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace com.sybase.afx.util
{
      /// <summary>
      /// most use for byte[] transport by string.
      /// </summary>
      public abstract class BinaryUtil
      {
            /// <summary>
            /// BASELENGTH serves three purposes: decode table size, the 0xFF mask when packing the
            /// third byte, and the value IsData compares against, which equals NOT_DATA (0xFF =
            /// 255).
            /// </summary>
            const int BASELENGTH = 255;
            const int LOOKUPLENGTH = 64;
            const int TWENTYFOURBITGROUP = 24;
            const int EIGHTBIT = 8;
            const int SIXTEENBIT = 16;
            const int FOURBYTE = 4;
            const int SIGN = -128;
            const char PAD = '=';
            const byte NOT_DATA = (byte)0xFF;

            /// <summary>
            /// GetBinary() returns this same shared zero-length array on every call.
            /// </summary>
            static readonly byte[] EMPTY_BINARY = { };
            static readonly byte[] base64Alphabet = new byte[BASELENGTH];

            static readonly char[] lookUpBase64Alphabet = new char[LOOKUPLENGTH];

            /**
             * Returns a canned empty <code>binary</code> value.  This is a
             * byte array equal to <code>new byte[0]</code>.
             *
             * @return an empty byte array.
             */
            public static byte[] GetBinary()
            {
                  return EMPTY_BINARY;
            }

            /// <summary>
            /// Copies the list element by element into a new array; list must not be null.
            /// </summary>
            public static byte[] GetBinary(List<byte> list)
            {
                  int count = list.Count;
                  byte[] b = new byte[count];

                  for (int i = 0; i < count; i++)
                        b[i] = list[i];

                  return b;
            }

            /// <summary>
            /// Expects an even-length hex string, with each pair of characters giving one byte, so
            /// "0aFF" becomes {0x0A, 0xFF}.
            /// </summary>
            public static byte[] GetBinary(String str)
            {
                  return FromStringBase16(str, 0, str.Length);
            }

            /// <summary>
            /// Only null maps to null; an empty string yields an empty array.
            /// </summary>
            public static byte[] GetNullableBinary(string str)
            {
                  if (str == null)
                        return null;
                  else
                        return FromStringBase16(str);
            }

            public static byte[] GetNullableBinaryBase64(string str)
            {
                  if (str == null)
                        return null;
                  else
                        return FromStringBase64(str);
            }

            public static byte[] GetBinaryBase64(string str)
            {
                  return FromStringBase64(str);
            }

            /**
                     * Compares the two passed in values to see if they are equal. Returns
                     * <code>true</code> if the values are equal, <code>false</code> otherwise.
                     * Note that if both values are null, <code>true</code> is returned.
                     *
                     * @param x one of the values to compare.
                     * @param y one of the values to compare.
                     *
                     * @return the result of comparing <code>x</code> and <code>y</code>.
                     */
            public static bool Equal(byte[] x, byte[] y)
            {
                  // If both are null, the result is true. If exactly one is null, it is false,
                  // because x == y then compares references.
                  if (x == null || y == null)
                        return x == y;

                  int lx = x.Length;

                  // Arrays of different lengths are unequal without a scan. Otherwise elements are
                  // compared until the first difference.
                  if (lx != y.Length)
                        return false;

                  for (int i = 0; i < lx; i++)
                  {
                        if (x[i] != y[i])
                              return false;
                  }
                  return true;
            }

            public static byte[] FromStringBase16(String str)
            {
                  return FromStringBase16(str, 0, str.Length);
            }
            public static byte[] FromStringBase16(String str, int offset, int length)
            {
                  // length must be even: each step reads two characters, high nibble first, so
                  // "7f" gives 16*7 + 15 = 127.
                  byte[] outString = new byte[length / 2];
                  int j = 0;
                  for (int i = 0; i < length; i += 2)
                  {
                        int values = HexDigit(str[offset + i]);
                        int valuel = HexDigit(str[offset + i + 1]);

                        if (values == -1 || valuel == -1)
                              throw new ArgumentException(str);

                        outString[j] = (byte)(16 * values + valuel);
                        j++;
                  }
                  return outString;
            }

            public static string ToStringBase16(byte[] bytes)
            {
                  return ToStringBase16(bytes, 0, bytes.Length);
            }

            public static string ToStringBase16(byte[] bytes, int offset, int length)
            {
                  // Two output characters per byte, so 3 bytes give 6 characters.
                  char[] outString = new char[length * 2];
                  int j = 0;
                  int i = 0;
                  while (i < length)
                  {
                        // c stays in 0..255; the top four bits give the first digit and the low
                        // four the second, so 0xAB gives "AB".
                        int c = (bytes[offset + i] + 256) & 0xff;
                        outString[j] = HexDigit(c >> 4);
                        outString[j + 1] = HexDigit(c & 0xf);
                        i++;
                        j += 2;
                  }
                  return new String(outString);
            }

            /// <summary>
            /// Accepts 0-9, a-f and A-F; any other character throws ArgumentException naming the
            /// character.
            /// </summary>
            private static int HexDigit(char c)
            {
                  if (c >= '0' && c <= '9') return c - '0';
                  if (c >= 'a' && c <= 'f') return 10 + c - 'a';
                  if (c >= 'A' && c <= 'F') return 10 + c - 'A';

                  throw new ArgumentException("hex: " + c);
            }

            /// <summary>
            /// Expects 0..15; values 10 to 15 map to uppercase A to F.
            /// </summary>
            private static char HexDigit(int c)
            {
                  if (c < 10)
                        return (char)(c + '0');
                  else
                        return (char)(c - 10 + 'A');
            }

            /// <summary>
            /// Every decode entry starts as NOT_DATA. A-Z then get 0-25, a-z 26-51, 0-9 52-61, '+'
            /// 62 and '/' 63. '=' stays NOT_DATA, so padding never counts as data.
            /// </summary>
            static BinaryUtil()
            {
                  int i;
                  for (i = 0; i < BASELENGTH; i++)
                        base64Alphabet[i] = NOT_DATA;
                  for (i = 'Z'; i >= 'A'; i--)
                        base64Alphabet[i] = (byte)(i - 'A');
                  for (i = 'z'; i >= 'a'; i--)
                        base64Alphabet[i] = (byte)(i - 'a' + 26);
                  for (i = '9'; i >= '0'; i--)
                        base64Alphabet[i] = (byte)(i - '0' + 52);
                  base64Alphabet['+'] = 62;
                  base64Alphabet['/'] = 63;
                  for (i = 0; i <= 25; i++)
                        lookUpBase64Alphabet[i] = ((char)('A' + i));
                  for (int j = 26, k = 0; j <= 51; j++, k++)
                        lookUpBase64Alphabet[j] = ((char)('a' + k));
                  for (int j = 52, k = 0; j <= 61; j++, k++)
                        lookUpBase64Alphabet[j] = ((char)('0' + k));
                  lookUpBase64Alphabet[62] = '+';
                  lookUpBase64Alphabet[63] = '/';
            }

            /**
             * encodes all of the bytes into a stringBase64.
             *
             * @param bytes Array of binary data to be encoded.
             *
             * @return encoded string.
             */
            public static string ToStringBase64(byte[] bytes)
            {
                  // Null gives null, and an empty array gives an empty string.
                  if (bytes == null)
                        return null;
                  return ToStringBase64(bytes, 0, bytes.Length);
            }

            public static string ToStringBase64(byte[] bytes, bool wrap)
            {
                  // bytes must not be null here, since its Length is read directly.
                  return ToStringBase64(bytes, 0, bytes.Length, wrap);
            }

            public static string ToStringBase64(byte[] bytes, int offset, int length)
            {
                  return ToStringBase64(bytes, offset, length, false);
            }

            /// <summary>
            /// Packs three bytes at a time into a 24-bit group written as four six-bit characters.
            /// A final group of two bytes gives three characters plus '=', and one byte gives two
            /// plus "==". With wrap, a '\n' goes before a group once 76 characters are on the line,
            /// so full lines hold 19 groups.
            /// </summary>
            public static string ToStringBase64(byte[] bytes, int offset, int length, bool wrap)
            {
                  // Capacity is only an estimate: 1 byte reserves 2 characters but needs 4, and
                  // the StringBuilder grows as needed.
                  StringBuilder encodedStringBuf =
                        new StringBuilder(((length * 4) / 3) + 1);

                  int endIndex = offset + length;

                  int columnCounter = 0;
                  for (int i = offset; i < endIndex; i += 3)
                  {

                        if (wrap && columnCounter >= 76)
                        {
                              encodedStringBuf.Append('\n');
                              columnCounter = 0;
                        }

                        int byte24;
                        int remainder;

                        checked
                        {
                              // The branch is chosen by how many bytes remain (three or more, two,
                              // or one), and remainder is the number of characters to emit. For
                              // example, "Man" (0x4D 0x61 0x6E) gives byte24 0x4D616E and "TWFu".
                              if (i < endIndex - 2)
                              {
                                    byte24 = ((((int)bytes[i]) << SIXTEENBIT) & 0xFF0000)
                                       | ((((int)bytes[i + 1]) << EIGHTBIT) & 0x00FF00)
                                       | (((int)bytes[i + 2]) & BASELENGTH);
                                    remainder = FOURBYTE;
                              }
                              else if (i < endIndex - 1)
                              {
                                    byte24 = ((((int)bytes[i]) << SIXTEENBIT) & 0xFF0000)
                                       | ((((int)bytes[i + 1]) << EIGHTBIT) & 0x00FF00);
                                    remainder = 3;
                              }
                              else
                              {
                                    byte24 = ((((int)bytes[i]) << SIXTEENBIT) & 0xFF0000);
                                    remainder = 2;
                              }
                        }

                        // Each pass takes the top six bits of the group (mask 0xFC0000, shift 18),
                        // then shifts the group left six bits for the next character.
                        while (remainder-- > 0)
                        {
                              int c = (byte24 & 0xFC0000) >> 18;
                              char charBase64 = GetCharBase64(c);
                              encodedStringBuf.Append(charBase64);
                              columnCounter++;
                              byte24 <<= 6;
                        }

                        // i == endIndex - 1 means one byte was left, so two pads follow; i ==
                        // endIndex - 2 means two bytes and one pad.
                        if (i == endIndex - 1)
                        {
                              encodedStringBuf.Append("==");
                              columnCounter += 2;
                        }
                        else if (i == endIndex - 2)
                        {
                              encodedStringBuf.Append('=');
                              columnCounter++;
                        }
                  }

                  return encodedStringBuf.ToString();
            }

            /// <summary>
            /// Trims outer whitespace, then requires a length that is a multiple of four; an empty
            /// or whitespace-only string gives an empty array. The last group is decoded first
            /// because only it may hold padding, which fixes the output size at (groups − 1) * 3
            /// plus 1, 2 or 3 bytes. The earlier groups are then decoded from the start into the
            /// same array. Whitespace inside the string is not skipped.
            /// </summary>
            public static byte[] FromStringBase64(String base64String)
            {

                  char[] base64CharsArray = base64String.Trim().ToCharArray();

                  int base64CharsLength = base64CharsArray.Length;

                  if ((base64CharsLength % FOURBYTE) != 0)
                  {
                        throw new ArgumentException(
                              "base64.decode: string length should be divisible by four");
                  }

                  int base64CharsGroup = base64CharsLength / FOURBYTE;
                  if (base64CharsGroup == 0)
                  {
                        return new byte[0];
                  }

                  byte[] bytesArray = null;

                  byte ch0, ch1, ch2, ch3, ch4, tmp1, tmp2, tmp3, tmp4;
                  int idxGroup = 0, idxBase64CharsArray = 0, idxBytesArray = 0;

                  // Both indexes point at the last group: for "TWFuTQ==" the characters start at 4
                  // and the bytes at 3.
                  idxBase64CharsArray = (base64CharsGroup - 1) * FOURBYTE;
                  idxBytesArray = (base64CharsGroup - 1) * 3;

                  if (!IsData(tmp3 = (byte)base64CharsArray[idxBase64CharsArray++])
                     || !IsData(tmp4 = (byte)base64CharsArray[idxBase64CharsArray++]))
                  {
                        // entire string should not contain only pad characters
                        throw new ArgumentException("base64.decode");
                  }
                  ch3 = base64Alphabet[(int)tmp3];
                  ch4 = base64Alphabet[(int)tmp4];
                  tmp1 = (byte)base64CharsArray[idxBase64CharsArray++];
                  tmp2 = (byte)base64CharsArray[idxBase64CharsArray++];

                  if (!IsData(tmp1) || !IsData(tmp2))
                  {
                        if (IsPad(tmp1) && IsPad(tmp2))
                        { // 2 pad characters
                              // With "==", the low four bits of the second character would belong
                              // to a byte that isn't there, so they must be zero. For example,
                              // "TQ==" gives ch3 19 and ch4 16, and one byte 19 << 2 | 16 >> 4 =
                              // 77, which is 'M'.
                              if ((ch4 & 0x0f) != 0)
                              {
                                    throw new ArgumentException("base64.decode");
                              }
                              bytesArray = new byte[idxBytesArray + 1];
                              bytesArray[idxBytesArray] = (byte)(ch3 << 2 | ch4 >> 4);
                        }
                        else if (!IsPad(tmp1) && IsPad(tmp2))
                        { // 1 pad character
                              ch2 = base64Alphabet[(int)tmp1];
                              // With one '=', the low two bits of the third character must be zero
                              // for the same reason, and two bytes result.
                              if ((ch2 & 0x03) != 0)
                              {
                                    throw new ArgumentException("base64.decode");
                              }
                              bytesArray = new byte[idxBytesArray + 2];
                              bytesArray[idxBytesArray++] = (byte)(ch3 << 2 | ch4 >> 4);
                              bytesArray[idxBytesArray] = (byte)((ch4 & 0x0f) << 4 | ch2 >> 2 & 0x0f);
                        }
                        else
                        {
                              // A pad followed by data, as in "AB=C", is rejected.
                              throw new ArgumentException("base64.decode");
                        }
                  }
                  else
                  { // no pad characters
                        // ch2 and ch0 hold the third and fourth six-bit values, and the three
                        // bytes are rebuilt from all 24 bits.
                        bytesArray = new byte[idxBytesArray + 3];
                        ch2 = base64Alphabet[(int)tmp1];
                        ch0 = base64Alphabet[(int)tmp2];
                        bytesArray[idxBytesArray++] = (byte)(ch3 << 2 | ch4 >> 4);
                        bytesArray[idxBytesArray++] = (byte)((ch4 & 0x0f) << 4 | ch2 >> 2 & 0x0f);
                        bytesArray[idxBytesArray++] = (byte)(ch2 << 6 | ch0);
                  }

                  // decode other full groups
                  idxBytesArray = 0;
                  // Restarts at the front of both arrays. The loop covers every group except the
                  // last, which is already decoded, and any pad or non-alphabet character in it
                  // throws.
                  idxBase64CharsArray = 0;
                  for (; idxGroup < base64CharsGroup - 1; idxGroup++)
                  {
                        if (!IsData(tmp3 = (byte)base64CharsArray[idxBase64CharsArray++])
                           || !IsData(tmp4 = (byte)base64CharsArray[idxBase64CharsArray++])
                           || !IsData(tmp1 = (byte)base64CharsArray[idxBase64CharsArray++])
                           || !IsData(tmp2 = (byte)base64CharsArray[idxBase64CharsArray++]))
                        {
                              throw new ArgumentException("base64.decode");
                        }
                        ch3 = base64Alphabet[(int)tmp3];
                        ch4 = base64Alphabet[(int)tmp4];
                        ch2 = base64Alphabet[(int)tmp1];
                        ch0 = base64Alphabet[(int)tmp2];
                        bytesArray[idxBytesArray++] = (byte)(ch3 << 2 | ch4 >> 4);
                        bytesArray[idxBytesArray++] = (byte)((ch4 & 0x0f) << 4 | ch2 >> 2 & 0x0f);
                        bytesArray[idxBytesArray++] = (byte)(ch2 << 6 | ch0);
                  }
                  return bytesArray;
            }

            /// <summary>
            /// Gives the same mapping as lookUpBase64Alphabet by ranges; c is expected in 0..63,
            /// and any value from 63 up gives '/'.
            /// </summary>
            private static char GetCharBase64(int c)
            {
                  if (c < 26)
                  {
                        return (char)('A' + c);
                  }

                  if (c < 52)
                  {
                        return (char)('a' + (c - 26));
                  }

                  if (c < 62)
                  {
                        return (char)('0' + (c - 52));
                  }

                  if (c == 62)
                  {
                        return '+';
                  }

                  return '/';
            }

            /// <summary>
            /// 0x3d is '='.
            /// </summary>
            private static Boolean IsPad(byte octet)
            {
                  return (octet == 0x3d);
            }

            /// <summary>
            /// True when the character has a six-bit value; padding and characters outside the
            /// alphabet map to NOT_DATA, which equals BASELENGTH.
            /// </summary>
            private static Boolean IsData(byte octet)
            {
                  return (base64Alphabet[(int)octet] != BASELENGTH);
            }

            //
            // common uses
            //
            public static byte[] Slice(byte[] bytes, int start)
            {
                  // Copies from start through the last element.
                  return Slice(bytes, start, bytes.Length);
            }

            /// <summary>
            /// A negative end counts from the back of the array. For example with end = -2 the
            /// range is start up to blength - 2. Otherwise the range is start up to end, not
            /// including end.
            /// </summary>
            public static byte[] Slice(byte[] bytes, int start, int end)
            {
                  int blength = bytes.Length;
                  // After a negative end is resolved, length is end minus start. With 10 bytes,
                  // start 2 and end -2 copy 6 bytes (indexes 2 to 7). A negative length makes the
                  // allocation throw OverflowException.
                  int length = (end < 0 ? (blength + end) : end) - start;
                  byte[] result = new byte[length];
                  Array.Copy(bytes, start, result, 0, length);
                  return result;
            }

            public static byte[] Slice2(byte[] bytes, int start, int end)
            {
                  return Slice(bytes, start, end);
            }
      }
}
