/*
 * Static helpers that give strings and characters null-aware comparisons, SQL-style pattern
 * matching, per-type text conversion, UTF-8 conversion, comma-list parsing and a reversible hex
 * encoding. Comparison helpers return false whenever either argument is null. The
 * ToString_nullable* methods write "null" for a missing value and otherwise call the matching
 * non-nullable ToString_* method. Encode and Decode form a pair: Encode's hex output is meant to
 * be read back by Decode, and both consume FastRandom values in the same order.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace com.sybase.afx.util {
	public abstract class StringUtil {

		/// <summary>
		/// Characters that Like escapes with a backslash so the pattern text matches them literally
		/// instead of as regex syntax.
		/// </summary>
		private static readonly String REGEX_META =
			"([{\\^-$|]})?*+.";

		public static char CharAt(string s,int i){return s[i];}
		/// <summary>
		/// Two nulls are not equal: any null operand yields false.
		/// </summary>
		public static bool Equal(char? a,char? b)

		{

			return a!=null&&b!=null&&a==b;

		}

		public static bool Equal(string a,string b)

		{

			if(a==null||b==null){return false;}

			return a==b;

		}

 

		/// <summary>
		/// Null input yields false here too, so NotEqual is not the negation of Equal when either
		/// side is null.
		/// </summary>
		public static bool NotEqual(string a,string b)

		{

			if(a==null||b==null){return false;}

			return a!=b;

		}

 

		/// <summary>
		/// The ordering helpers use string.Compare with no culture argument, so the current culture
		/// decides order.
		/// </summary>
		public static bool LessThan(string a,string b)

		{

			if(a==null||b==null){return false;}

			return string.Compare(a,b)<0;

		}

 

		public static bool LessEqual(string a,string b)

		{

			if(a==null||b==null){return false;}

			return string.Compare(a,b)<=0;

		}

 

		public static bool GreaterThan(string a,string b)

		{

			if(a==null||b==null){return false;}

			return string.Compare(a,b)>0;

		}

 

		public static bool GreaterEqual(string a,string b)

		{

			if(a==null||b==null){return false;}

			return string.Compare(a,b)>=0;

		}

 

		/// <summary>
		/// Converts the SQL-style pattern b into an anchored regex: '_' becomes '.', '%' becomes
		/// '.*', and meta characters are escaped. For example "a%_" becomes "^a.*.$", which matches
		/// "abc" but not "a".
		/// </summary>
		public static bool Like(string a,string b)

		{

			if(a==null||b==null){return false;}

			int len=b.Length;

			// The extra 6 only sizes the initial capacity; escapes and '%' expansions may still
			// grow the builder.
			StringBuilder regex=

				new StringBuilder(len+6);

			regex.Append('^');

			for(int i=0;i<len;i++)

			{

				char c=b[i];

				if(REGEX_META.IndexOf(c)!=-1)

				{

					regex.Append('\\');

					regex.Append(c);

				}

				else if(c=='_')

				{

					regex.Append('.');

				}

				else if(c=='%')

				{

					regex.Append(".*");

				}

				else

				{

					regex.Append(c);

				}

			}

			// The '^' and '$' anchors force a whole-string match, as LIKE requires.
			regex.Append('$');

			return Regex.IsMatch(a,regex.ToString());

		}

 

		public static int CharToInt(char c)

		{

			return c;

		}

 

		public static char IntToChar(int i)

		{

			return (char) i;

		}

 

		public static char GetChar(char? c)

		{

			if(c!=null){return (char) c;}

			throw new ArgumentNullException();

		}

 

		public static char GetChar(string s)

		{

			// Null and empty strings both map to the zero character instead of throwing.
			if(s==null){return (char) 0;}

			if(s.Length==0){return (char) 0;}

			return s[0];

		}

 

		public static char? GetNullableChar(char c)

		{

			return c;

		}

 

		public static char? GetNullableChar(string s)

		{

			// Unlike GetChar(string), a missing first character is reported as null.
			if(s==null){return null;}

			if(s.Length==0){return null;}

			return s[0];

		}

 

		public static string ToString_object(object x)
		{
			// Returns the literal text "null", whereas ToString(object) returns a real null.
			if(x==null){return "null";}
			return x.ToString();
		}

		public static string ToString_boolean(bool x)
		{
			if(x==false){return "false";}
			return "true";
		}

		public static string ToString_string(string x)
		{
			// Null is rejected here; callers that allow null go through ToString_nullableString.
			if(x==null){throw new ArgumentNullException();}
			return x;
		}

		public static string ToString_binary(byte[] x)
		{
			if(x==null){throw new ArgumentNullException();}
			return BinaryUtil.ToStringBase16(x);
		}

		public static string ToString_char(char x)
		{
			return x.ToString();
		}

		public static string ToString_byte(byte x)
		{
			return x.ToString();
		}

		public static string ToString_short(short x)
		{
			return x.ToString();
		}

		public static string ToString_int(int x)
		{
			return x.ToString();
		}

		public static string ToString_long(long x)
		{
			return x.ToString();
		}

		public static string ToString_integer(decimal x)
		{
			return x.ToString();
		}
		
		public static string ToString_decimal(decimal x)
		{
			return x.ToString();
		}

		public static string ToString_float(float x)
		{
			return x.ToString();
		}

		public static string ToString_double(double x)
		{
			return x.ToString();
		}

		public static string ToString_date(DateTime x)

		{

			return DateUtil.ToString(x);

		}

 

		public static string ToString_time(DateTime x)

		{

			return TimeUtil.ToString(x);

		}

 

		public static string ToString_dateTime(DateTime x)

		{

			return DateTimeUtil.ToString(x);

		}

 

		public static string ToString_nullableBoolean(bool? x)
		{
			if(x!=null){return ToString_boolean((bool)x);}
			return "null";
		}

		public static string ToString_nullableString(string x)
		{
			if(x!=null){return ToString_string((string)x);}
			return "null";
		}

		public static string ToString_nullableBinary(byte[] x)
		{
			if(x!=null){return ToString_binary((byte[])x);}
			return "null";
		}

		public static string ToString_nullableChar(char? x)
		{
			if(x!=null){return ToString_char((char)x);}
			return "null";
		}

		public static string ToString_nullableByte(byte? x)
		{
			if(x!=null){return ToString_byte((byte)x);}
			return "null";
		}

		public static string ToString_nullableShort(short? x)
		{
			if(x!=null){return ToString_short((short)x);}
			return "null";
		}

		public static string ToString_nullableInt(int? x)
		{
			if(x!=null){return ToString_int((int)x);}
			return "null";
		}

		public static string ToString_nullableLong(long? x)
		{
			if(x!=null){return ToString_long((long)x);}
			return "null";
		}

		public static string ToString_nullableInteger(decimal? x)
		{
			if(x!=null){return ToString_integer((decimal)x);}
			return "null";
		}

		public static string ToString_nullableDecimal(decimal? x)
		{
			if(x!=null){return ToString_decimal((decimal)x);}
			return "null";
		}

		public static string ToString_nullableFloat(float? x)
		{
			if(x!=null){return ToString_float((float)x);}
			return "null";
		}

		public static string ToString_nullableDouble(double? x)
		{
			if(x!=null){return ToString_double((double)x);}
			return "null";
		}

		public static string ToString_nullableDate(DateTime? x)
		{
			if(x!=null){return ToString_date((DateTime)x);}
			return "null";
		}

		public static string ToString_nullableTime(DateTime? x)
		{
			if(x!=null){return ToString_time((DateTime)x);}
			return "null";
		}

		public static string ToString_nullableDateTime(DateTime? x)
		{
			if(x!=null){return ToString_dateTime((DateTime)x);}
			return "null";
		}

		/// <summary>
		/// A single shared encoder is reused by FromUTF8 and ToUTF8.
		/// </summary>
		private static UTF8Encoding UTF8=new UTF8Encoding();

		/// <summary>Decode a UTF8 string. </summary>
		public static string FromUTF8(byte[] bytes)
		{
			return UTF8.GetString(bytes,0,bytes.Length);
		}
 
		/// <summary>Encode a string in UTF8. </summary>
		public static byte[] ToUTF8(string str)
		{
			return UTF8.GetBytes(str);
		}

		public static bool EndsWith(string s,string x)
		{
			return s.EndsWith(x);
		}

		public static int IndexOf(string s,string x)
		{
			return s.IndexOf(x);
		}

		public static int IndexOf2(string s,string x,int start)
		{
			return s.IndexOf(x,start);
		}

		/// <summary>
		/// Capacity is computed first as the total item length plus one separator between each
		/// pair. For example, ["ab","c"] with ", " gives 3+2=5.
		/// </summary>
		public static string Join(List<string> strings,string separator)

		{

			int length=0;

			foreach(string s in strings)

			{

				length+=s.Length;

			}

			// The Count check avoids a separator count of -1 for an empty list, which returns "".
			if(strings.Count!=0)

			{

				length+=separator.Length*(strings.Count-1);

			}

			StringBuilder sb=new StringBuilder(length);

			bool first=true;

			foreach(string s in strings)

			{

				if(first){first=false;}

				else{sb.Append(separator);}

				sb.Append(s);

			}

			return sb.ToString();

		}
		
		public static int LastIndexOf(string s,string x)
		{
			return s.LastIndexOf(x);
		}

		public static int LastIndexOf2(string s,string x,int start)
		{
			return s.LastIndexOf(x,start);
		}

		public static bool StartsWith(string s,string x)
		{
			return s.StartsWith(x);
		}

		public static bool StartsWith2(string s,string x,int start)
		{
			return s.Substring(start).StartsWith(x);
		}

		public static string Substring(string s,int start)
		{
			return s.Substring(start);
		}

		/// <summary>
		/// end is exclusive: start 2, end 5 takes 3 characters.
		/// </summary>
		public static string Substring2(string s,int start,int end)
		{
			return s.Substring(start,end-start);
		}

		public static string Substring(string s,int offset,int length)
		{
			return s.Substring(offset,length);
		}

		/// <summary>
		/// IFormattable values are formatted with the en-US culture so the output does not depend
		/// on the machine's culture. A null input returns null.
		/// </summary>
		public static string ToString(object x)
		{
			string y=null;
			if(x!=null)
			{
				if(x is IFormattable)
				{
					y=((IFormattable) x).ToString(null,
						CultureInfo.GetCultureInfo
						("en-US"));
				}
				else{y=x.ToString();}
			}
			return y;
		}

		public static string ToLowerCase(string s){return s.ToLower();}

		public static string ToUpperCase(string s){return s.ToUpper();}

		public static string Trim(string s){return s.Trim();}

 

		/// <summary>
		/// Produces hex text laid out as a marker byte, a 4-byte key, a pad-length byte, then the
		/// data and padding bytes, each offset by successive FastRandom values.
		/// </summary>
		public static string Encode(string value)

		{

			if(value==null){return null;}

			FastRandom rand=new FastRandom();

			byte[] utf8=ToUTF8(value);

			int dataLen=utf8.Length;

			int padLen=0;

			// Picks padLen in 0..3 so that 1+dataLen+padLen is a multiple of 4. For example,
			// dataLen 5 gives padLen 2, because 1+5+2=8.
			for(;(1+dataLen+padLen)%4!=0;++padLen){}

			int key=rand.NextInt();

			byte[] data=new byte[2+4+dataLen+padLen];

			data[0]=(byte) 69;

			// The key is stored big-endian in bytes 1 to 4, and Decode reassembles it in the same
			// order.
			data[1]=(byte) ((key>>24)&0xFF);

			data[2]=(byte) ((key>>16)&0xFF);

			data[3]=(byte) ((key>>8)&0xFF);

			data[4]=(byte) (key&0xFF);

			// The pad length is stored offset by the next FastRandom value, so Decode must draw
			// the values in exactly this order: pad byte first, then one value per data or pad
			// byte.
			data[5]=(byte) (padLen+rand.NextInt());

			for(int i=0;i<dataLen+padLen;i++)

			{

				if(i<dataLen)

				{

					data[6+i]=(byte) ((utf8[i]+rand.NextInt()));

				}

				else

				{

					data[6+i]=(byte) (rand.NextInt());

				}

			}

			return BinaryUtil.ToStringBase16(data);

		}

 

		/// <summary>
		/// Reverses Encode: it rebuilds the 32-bit key from bytes 1 to 4, seeds FastRandom with it,
		/// subtracts successive values from the pad byte and then from each data byte, and decodes
		/// the result as UTF-8.
		/// </summary>
		public static string Decode(string value)

		{

			if(value==null){return null;}

			byte[] rawData=BinaryUtil.FromStringBase16(value);

			// Six header bytes are removed from the length. Input shorter than the header is
			// rejected.
			int dataLen=rawData.Length-(1+4+1);

			if(dataLen<0)

			{

				throw new ArgumentException

					("data.length = "+rawData.Length);

			}

			int three=(int)((rawData[1]<<24)&0xFF000000);

			int two=((rawData[2]<<16)&0xFF0000);

			int one=((rawData[3]<<8)&0xFF00);

			int zero=((rawData[4])&0xFF);

			int key=three|two|one|zero;

			FastRandom rand=new FastRandom(key);

			// Adding 256 and masking keeps the result in 0..255 before the 0..3 range check.
			int padLen=((rawData[5]-rand.NextInt())+256)&0xFF;

			if(padLen<0||padLen>3)

			{

				throw new ArgumentException

					("pad = "+padLen);

			}

			dataLen-=padLen;
			
			byte[] utf8=new byte[dataLen];

			for(int i=0;i<dataLen;i++)

			{

				// Only dataLen bytes are read, so trailing pad bytes are skipped. The byte cast
				// wraps any negative difference back into 0..255.
				utf8[i]=(byte) (rawData[i+1+4+1]-rand.NextInt());

			}

			return FromUTF8(utf8);

		}

 

		public static string Guid32()

		{

			// The "N" format gives 32 hex digits without hyphens, upper-cased here.
			return Guid.NewGuid().ToString("N").ToUpper();

		}

 

		/// <summary>
		/// Splits on commas and compares each trimmed item exactly with v. For example, "a, b"
		/// contains "b". A trailing comma adds no empty item at the end.
		/// </summary>
		public static bool ContainsInCommaSeperated(string commaSeperatedList, string v)

		{

			int start=0;

			int end=commaSeperatedList.IndexOf(',');

			while(end!=-1)

			{

				string item=commaSeperatedList.Substring(start,end-start);

				if(item.Trim().Equals(v))

				{

					return true;

				}

				start=end+1;

				end=commaSeperatedList.IndexOf(',',start);

			}

			// Handles the text after the last comma, or the whole string when it has no comma.
			if(start<commaSeperatedList.Length)

			{

				string item=commaSeperatedList.Substring(start);

				if(item.Trim().Equals(v))

				{

					return true;

				}

			}

			return false;

		}

 

		/// <summary>
		/// Empty items between commas are kept: "a,,b" gives ["a","","b"], and "," gives [""]. An
		/// empty input gives an empty list.
		/// </summary>
		public static List<string> GetCommaSeparatedList(string commaSeparatedList)

		{

			List<string> list=new List<string>();

			int start=0;

			int end=commaSeparatedList.IndexOf(',');

			while(end!=-1)

			{

				string item=commaSeparatedList.Substring(start,end-start);

				list.Add(item.Trim());

				start=end+1;

				end=commaSeparatedList.IndexOf(',',start);

			}

			if(start<commaSeparatedList.Length)

			{

				string item=commaSeparatedList.Substring(start);

				list.Add(item.Trim());

			}

			return list;

		}

		/// <summary>
		/// Only the first character is upper-cased, using the current culture, and an empty name is
		/// returned unchanged.
		/// </summary>
		public static string GetUpperFirst(string name)
		{
			if(name.Length==0)
			{return name;}
			return name.Substring(0,1).ToUpper()+name.Substring(1);
		}
 

	}

}
