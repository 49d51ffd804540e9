namespace com.sybase.afx.json {
	/// <summary>
	/// This object is a simple streaming Json parser. Rather than read an
	/// entire JSON string into a single tree of objects, this
	/// class is designed to be built on top of a string reader and pass
	/// back individual parsable objects.
	/// </summary>
	public class JsonStreamParser {
		protected int state;
		protected string token;
		private char lastChar;
		private JsonInputStream stream;
		private System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		private Sybase.Collections.IntList nestedStates;

		public virtual int State {
			get { return state; }
			set { state = value; }
		}

		public virtual string Token {
			get { return token; }
			set { token = value; }
		}

		private char LastChar {
			get { return lastChar; }
			set { lastChar = value; }
		}

		public JsonInputStream Stream {
			get { return stream; }
			set { stream = value; }
		}

		private Sybase.Collections.IntList NestedStates {
			get { return nestedStates; }
			set { nestedStates = value; }
		}

		/// <summary>
		/// Method to construct a JsonStreamParser from an input stream.
		/// </summary>
		public static JsonStreamParser ParserFromInputStream(JsonInputStream stream) {
			if (stream == null) {
				throw new System.IO.IOException("attempt to parse null stream");
			}
			JsonStreamParser parser = new JsonStreamParser();
			parser.Stream = stream;
			Sybase.Collections.IntList ints = new Sybase.Collections.IntList();
			parser.NestedStates = ints;
			parser.LastChar = '\0';
			parser.NextState();
			return parser;
		}

		/// <summary>
		/// Method used to switch off parsing while skipping an array from
		/// the stream. This is necessary as the embedded end array state
		/// doesn't have distinguishing characters from the end of a normal
		/// array state.
		/// </summary>
		public virtual void SkipArray() {
			while (NextState() != JsonStreamParserState.END_ARRAY) {
				if (State == JsonStreamParserState.END_STREAM) {
					throw new System.IO.IOException("unterminated array in JSON stream");
				}
				if (State == JsonStreamParserState.START_OBJECT) {
					SkipObject();
				} else if (State == JsonStreamParserState.START_ARRAY) {
					SkipArray();
				}
			}
		}

		/// <summary>
		/// Method used to switch off parsing while skipping an object from
		/// the stream. This is necessary as the embedded end object state
		/// doesn't have distinguishing characters from the end of a normal
		/// object state.
		/// </summary>
		public virtual void SkipObject() {
			while (NextState() != JsonStreamParserState.END_OBJECT) {
				if (State == JsonStreamParserState.END_STREAM) {
					throw new System.IO.IOException("unterminated object in JSON stream");
				}
				if (State == JsonStreamParserState.START_OBJECT) {
					SkipObject();
				} else if (State == JsonStreamParserState.START_ARRAY) {
					SkipArray();
				}
			}
		}

		/// <summary>
		/// This method walks the input stream and returns a state depending
		/// on the JSON element that is encountered. It underlies all other
		/// methods of this object that rely on traversing the input stream.
		/// It takes no actions but sets and gets the parser's state.
		/// </summary>
		/// <returns>a JsonStreamParser state as defined in JsonStreamParserState</returns>
		public virtual int NextState() {
			// A number has no closing delimiter, so the scanner reads one character past it; if
			// that character was '}' it was consumed with the number and the object end is
			// reported here without reading the stream again.
			if (LastChar == '}' && State == JsonStreamParserState.NUMERIC_VALUE) {
				State = JsonStreamParserState.END_OBJECT;
				Token = '}'.ToString();
				NestedStates.RemoveAt(NestedStates.Size() - 1);
				return State;
			}
			// Same case for a number that ended by consuming ']': the array end is reported from
			// the remembered character.
			if (LastChar == ']' && State == JsonStreamParserState.NUMERIC_VALUE) {
				State = JsonStreamParserState.END_ARRAY;
				Token = ']'.ToString();
				NestedStates.RemoveAt(NestedStates.Size() - 1);
				return State;
			}
			char c = '\0';
			// A '\0' from the stream means end of input, so a literal NUL character in the text
			// also ends parsing.
			while ((c = Stream.Read()) != '\0') {
				// Spaces, tabs, carriage returns and newlines between tokens are skipped.
				while (IsSpace(c)) {
					c = Stream.Read();
				}
				if (c == '\0') {
					break;
				}
				char cc = c;
				if (cc == '"') {
					/*
					 * Reset length to zero but don't create a new object
					 */
					stringBuilder.Length = (0);
					/*
					 * Parse until closing quote or EOF
					 */
					int foundEndQuote = 0;
					while (foundEndQuote == 0) {
						c = Stream.Read();
						if (c == '\0') {
							throw new System.IO.IOException("unterminated string in JSON stream");
						}
						/*
						 * Check for escape quote, we know this is a legal character b/c string started with quote
						 */
						if (c == '"') {
							/*
							 * Check for escape representation of backslash
							 */
							int foundEscapes = 0;
							// Counts the backslashes directly before this quote. An odd count
							// means the quote itself is escaped; an even count means the
							// backslashes escape each other. For example, a\" has one and
							// continues, while a\\" has two and ends the string.
							for (int i = stringBuilder.Length - 1; i >= 0; i--) {
								if (stringBuilder[i] != '\\') {
									break;
								}
								foundEscapes++;
							}
							if (foundEscapes % 2 == 0) {
								foundEndQuote = 1;
							} else {
								// The escaped quote is kept with its backslash; ParseString
								// removes escapes later, so the token holds the raw text.
								stringBuilder.Append(c);
							}
						} else {
							stringBuilder.Append(c);
						}
					}
					Token = stringBuilder.ToString();
					// A string right after a name is its value. Otherwise, inside an object it is
					// taken as a field name and inside an array as a value, so the ':' check below
					// depends on this choice.
					if (State == JsonStreamParserState.NAME) {
						State = JsonStreamParserState.STRING_VALUE;
					} else {
						// InObject reads the top of NestedStates, so a string at top level with no
						// enclosing '[' or '{' indexes an empty list.
						if (InObject()) {
							State = JsonStreamParserState.NAME;
						} else {
							State = JsonStreamParserState.STRING_VALUE;
						}
					}
					// LastChar is set to the closing quote, which clears any pending '}' or ']'
					// from an earlier number.
					LastChar = c;
					return State;
				} else if (cc == '[') {
					Token = '['.ToString();
					State = JsonStreamParserState.START_ARRAY;
					LastChar = c;
					// Every '[' and '{' is pushed and every ']' and '}' pops one entry. InObject
					// and the number shortcut above rely on this stack matching the nesting.
					NestedStates.Add(State);
					return State;
				} else if (cc == ']') {
					Token = ']'.ToString();
					State = JsonStreamParserState.END_ARRAY;
					LastChar = c;
					NestedStates.RemoveAt(NestedStates.Size() - 1);
					return State;
				} else if (cc == '{') {
					Token = '{'.ToString();
					State = JsonStreamParserState.START_OBJECT;
					LastChar = c;
					NestedStates.Add(State);
					return State;
				} else if (cc == '}') {
					Token = '}'.ToString();
					State = JsonStreamParserState.END_OBJECT;
					LastChar = c;
					NestedStates.RemoveAt(NestedStates.Size() - 1);
					return State;
				} else if (cc == ':') {
					Token = ':'.ToString();
					// A colon is valid only directly after a field name.
					if (State != JsonStreamParserState.NAME) {
						throw new System.IO.IOException("Unexpected character in JSON stream - ':'");
					}
				} else if (cc == ',') {
					Token = ','.ToString();
					// A comma cannot follow an opening bracket, or a field name inside an object.
					if (State == JsonStreamParserState.START_ARRAY || State == JsonStreamParserState.START_OBJECT) {
						throw new System.IO.IOException("Unexpected character in JSON stream - ','");
					} else if (InObject() && State == JsonStreamParserState.NAME) {
						throw new System.IO.IOException("Unexpected character in JSON stream - ','");
					}
				} else if (cc == 't') {
					if ('r' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					if ('u' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					if ('e' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					Token = "true";
					State = JsonStreamParserState.BOOLEAN_VALUE;
					return State;
				} else if (cc == 'f') {
					if ('a' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					if ('l' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					if ('s' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					if ('e' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					Token = "false";
					State = JsonStreamParserState.BOOLEAN_VALUE;
					return State;
				} else if (cc == 'n') {
					if ('u' != Stream.Read()) {
						// The null literal reuses the "corrupt boolean" message.
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					if ('l' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					if ('l' != Stream.Read()) {
						throw new System.IO.IOException("corrupt boolean in JSON stream");
					}
					Token = "null";
					State = JsonStreamParserState.NULL_VALUE;
					return State;
				} else {
					/*
					 * Reset length to zero but don't create a new object
					 */
					stringBuilder.Length = (0);
					char ch = c;
					// Collects any run of sign, dot, exponent and digit characters without
					// checking their order, so "1-2" becomes one token; the numeric converters
					// reject malformed text.
					while (ch == '+' || ch == '-' || ch == '.' || ch == 'e' || ch == 'E' || IsDigit(ch)) {
						stringBuilder.Append(c);
						c = Stream.Read();
						ch = c;
					}
					if (stringBuilder.Length == 0) {
						throw new System.IO.IOException("unexpected character in JSON stream, expected number");
					}
					Token = stringBuilder.ToString();
					State = JsonStreamParserState.NUMERIC_VALUE;
					// The character that ended the number has already been taken from the stream.
					// It is remembered so a following '}' or ']' can be handled by the checks at
					// the top; any other character, such as a comma or space, is dropped.
					LastChar = c;
					return State;
				}
			}
			// Reached when Read returns '\0' between tokens. Token is null in this state.
			State = JsonStreamParserState.END_STREAM;
			Token = null;
			return State;
		}

		/// <summary>
		/// Get a field name from the input stream. This method assumes the parser is in the
		/// NAME state.
		/// </summary>
		/// <returns>a string containing the field name</returns>
		public virtual string GetFieldName() {
			switch (State) {
			case JsonStreamParserState.NAME:
				return Token;
			default:
				throw new System.IO.IOException("getFieldName called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a boolean from the input stream. This method assumes the parser is in the
		/// BOOLEAN_VALUE state.
		/// </summary>
		/// <returns>a boolean value</returns>
		public virtual bool GetBooleanValue() {
			switch (State) {
			case JsonStreamParserState.BOOLEAN_VALUE:
				return com.sybase.afx.util.BooleanUtil.GetBoolean(Token);
			default:
				throw new System.IO.IOException("getBooleanValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable boolean from the input stream. This method assumes the parser is in the
		/// BOOLEAN_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable boolean value</returns>
		public virtual bool? GetNullableBooleanValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.BOOLEAN_VALUE:
				return com.sybase.afx.util.BooleanUtil.GetNullableBoolean(Token);
			default:
				throw new System.IO.IOException("getNullableBooleanValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a string from the input stream. This method assumes the parser is in the
		/// STRING_VALUE state.
		/// </summary>
		/// <returns>a string value</returns>
		public virtual string GetStringValue() {
			switch (State) {
			case JsonStreamParserState.STRING_VALUE:
				return ParseString(Token);
			default:
				throw new System.IO.IOException("getStringValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable string from the input stream. This method assumes the parser is in the
		/// STRING_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable string value</returns>
		public virtual string GetNullableStringValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.STRING_VALUE:
				return ParseString(Token);
			default:
				throw new System.IO.IOException("getNullableStringValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a byte[] from the input stream. This method assumes the parser is in the
		/// STRING_VALUE state.
		/// </summary>
		/// <returns>a byte[] value</returns>
		public virtual byte[] GetBinaryValue() {
			switch (State) {
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.BinaryUtil.FromStringBase64(Token);
			default:
				throw new System.IO.IOException("getBinaryValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable byte[] from the input stream. This method assumes the parser is in the
		/// STRING_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable byte[] value</returns>
		public virtual byte[] GetNullableBinaryValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.BinaryUtil.FromStringBase64(Token);
			default:
				throw new System.IO.IOException("getNullableBinaryValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a char from the input stream. This method assumes the parser is in the
		/// STRING_VALUE state.
		/// </summary>
		/// <returns>a char value</returns>
		public virtual char GetCharValue() {
			switch (State) {
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.StringUtil.GetChar(ParseString(Token));
			default:
				throw new System.IO.IOException("getCharValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable char from the input stream. This method assumes the parser is in the
		/// STRING_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable char value</returns>
		public virtual char? GetNullableCharValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.StringUtil.GetNullableChar(ParseString(Token));
			default:
				throw new System.IO.IOException("getNullableCharValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a byte from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE state.
		/// </summary>
		/// <returns>a byte value</returns>
		public virtual byte GetByteValue() {
			switch (State) {
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetByte(Token);
			default:
				throw new System.IO.IOException("getByteValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable byte from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable byte value</returns>
		public virtual byte? GetNullableByteValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetNullableByte(Token);
			default:
				throw new System.IO.IOException("getNullableByteValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a short from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE state.
		/// </summary>
		/// <returns>a short value</returns>
		public virtual short GetShortValue() {
			switch (State) {
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetShort(Token);
			default:
				throw new System.IO.IOException("getShortValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable short from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable short value</returns>
		public virtual short? GetNullableShortValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetNullableShort(Token);
			default:
				throw new System.IO.IOException("getNullableShortValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get an int from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE state.
		/// </summary>
		/// <returns>an int value</returns>
		public virtual int GetIntValue() {
			switch (State) {
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetInt(Token);
			default:
				throw new System.IO.IOException("getIntValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable int from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable int value</returns>
		public virtual int? GetNullableIntValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetNullableInt(Token);
			default:
				throw new System.IO.IOException("getNullableIntValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a long from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE state.
		/// </summary>
		/// <returns>a long value</returns>
		public virtual long GetLongValue() {
			switch (State) {
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetLong(Token);
			default:
				throw new System.IO.IOException("getLongValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable long from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable long value</returns>
		public virtual long? GetNullableLongValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetNullableLong(Token);
			default:
				throw new System.IO.IOException("getNullableLongValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get an integer from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE state.
		/// </summary>
		/// <returns>an integer value</returns>
		public virtual decimal GetIntegerValue() {
			switch (State) {
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetInteger(Token);
			default:
				throw new System.IO.IOException("getIntegerValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable integer from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable integer value</returns>
		public virtual decimal? GetNullableIntegerValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetNullableInteger(Token);
			default:
				throw new System.IO.IOException("getNullableIntegerValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a decimal from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE state.
		/// </summary>
		/// <returns>a decimal value</returns>
		public virtual decimal GetDecimalValue() {
			switch (State) {
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetDecimal(Token);
			default:
				throw new System.IO.IOException("getDecimalValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable decimal from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable decimal value</returns>
		public virtual decimal? GetNullableDecimalValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetNullableDecimal(Token);
			default:
				throw new System.IO.IOException("getNullableDecimalValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a float from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE state.
		/// </summary>
		/// <returns>a float value</returns>
		public virtual float GetFloatValue() {
			switch (State) {
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetFloat(Token);
			default:
				throw new System.IO.IOException("getFloatValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable float from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable float value</returns>
		public virtual float? GetNullableFloatValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetNullableFloat(Token);
			default:
				throw new System.IO.IOException("getNullableFloatValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a double from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE state.
		/// </summary>
		/// <returns>a double value</returns>
		public virtual double GetDoubleValue() {
			switch (State) {
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetDouble(Token);
			default:
				throw new System.IO.IOException("getDoubleValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable double from the input stream. This method assumes the parser is in the
		/// NUMERIC_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable double value</returns>
		public virtual double? GetNullableDoubleValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.NUMERIC_VALUE:
				return com.sybase.afx.util.NumberUtil.GetNullableDouble(Token);
			default:
				throw new System.IO.IOException("getNullableDoubleValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a date from the input stream. This method assumes the parser is in the
		/// STRING_VALUE state.
		/// </summary>
		/// <returns>a date value</returns>
		public virtual System.DateTime GetDateValue() {
			switch (State) {
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.DateUtil.GetDate(Token);
			default:
				throw new System.IO.IOException("getDateValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable date from the input stream. This method assumes the parser is in the
		/// STRING_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable date value</returns>
		public virtual System.DateTime? GetNullableDateValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.DateUtil.GetNullableDate(Token);
			default:
				throw new System.IO.IOException("getNullableDateValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a time from the input stream. This method assumes the parser is in the
		/// STRING_VALUE state.
		/// </summary>
		/// <returns>a time value</returns>
		public virtual System.DateTime GetTimeValue() {
			switch (State) {
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.TimeUtil.GetTime(Token);
			default:
				throw new System.IO.IOException("getTimeValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable time from the input stream. This method assumes the parser is in the
		/// STRING_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable time value</returns>
		public virtual System.DateTime? GetNullableTimeValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.TimeUtil.GetNullableTime(Token);
			default:
				throw new System.IO.IOException("getNullableTimeValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a date_time from the input stream. This method assumes the parser is in the
		/// STRING_VALUE state.
		/// </summary>
		/// <returns>a date_time value</returns>
		public virtual System.DateTime GetDateTimeValue() {
			switch (State) {
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.DateTimeUtil.GetDateTime(Token);
			default:
				throw new System.IO.IOException("getDateTimeValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// Get a nullable date_time from the input stream. This method assumes the parser is in the
		/// STRING_VALUE or the NULL_VALUE state.
		/// </summary>
		/// <returns>a nullable date_time value</returns>
		public virtual System.DateTime? GetNullableDateTimeValue() {
			switch (State) {
			case JsonStreamParserState.NULL_VALUE:
				return null;
			case JsonStreamParserState.STRING_VALUE:
				return com.sybase.afx.util.DateTimeUtil.GetNullableDateTime(Token);
			default:
				throw new System.IO.IOException("getNullableDateTimeValue called in invalid JSON state");
			}
		}

		/// <summary>
		/// True when the innermost open container is an object. The nesting stack must not be
		/// empty.
		/// </summary>
		private bool InObject() {
			return NestedStates.Item(NestedStates.Size() - 1) == JsonStreamParserState.START_OBJECT;
		}

		private static bool IsDigit(char c) {
			return c >= '0' && c <= '9';
		}

		private static bool IsSpace(char c) {
			return c == ' ' || c == '\t' || c == '\n' || c == '\r';
		}

		/// <summary>
		/// This static method is used to parse a JSON string element earlier pulled off the input stream.
		/// It basically deals with escaped JSON strings.
		/// </summary>
		/// <param name="text">containing the raw JSON string</param>
		/// <returns>a processed string with escapes removed</returns>
		public static string ParseString(string text) {
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			int num_bytes = text.Length;
			for (int i = 0; i < num_bytes; i++) {
				char c = text[i];
				if (c == '\\' && i + 1 < num_bytes) {
					i++;
					c = text[i];
					char cc = c;
					if (cc == '"') {
						result.Append("\"");
					} else if (cc == '\\') {
						result.Append("\\");
					} else if (cc == '/') {
						result.Append("/");
					} else if (cc == 'b') {
						result.Append("\b");
					} else if (cc == 'f') {
						result.Append("\f");
					} else if (cc == 'n') {
						result.Append("\n");
					} else if (cc == 'r') {
						result.Append("\r");
					} else if (cc == 't') {
						result.Append("\t");
					} else if (cc == 'u') {
						if (i + 4 >= num_bytes) {
							throw new System.IO.IOException("invalid unicode escape sequence");
						}
						/*
						 * move the outside index 4 more characters and use those
						 * characters as the hexadecimal code
						 */
						char a1 = text[++i];
						char a2 = text[++i];
						char a3 = text[++i];
						char a4 = text[++i];
						int ia = ParseHex4(a1, a2, a3, a4);
						// Four hex digits cover 0 to 0xFFFF, so the value always fits in one char.
						// Surrogate pairs stay as two separate escapes.
						c = (char)ia;
						result.Append(com.sybase.afx.util.StringUtil.ToString_char(c));
					} else {
						throw new System.IO.IOException("invalid string escape character");
					}
				} else if (c >= ' ') {
					result.Append(com.sybase.afx.util.StringUtil.ToString_char(c));
				} else {
					throw new System.IO.IOException("invalid string character");
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// Converts one hex digit of either case to 0 to 15 and throws on any other character.
		/// </summary>
		private static int ParseHex1(char c) {
			if (c >= '0' && c <= '9') {
				int zero = '0';
				int ic = c;
				return ic - zero;
			} else if (c >= 'a' && c <= 'f') {
				int a = 'a';
				int ic = c;
				return (10 + ic - a);
			} else if (c >= 'A' && c <= 'F') {
				int A = 'A';
				int ic = c;
				return (10 + ic - A);
			} else {
				Sybase.Collections.StringList sb = new Sybase.Collections.StringList(2);
				sb.AddThis("invalid hexadecimal digit: ");
				sb.AddThis(com.sybase.afx.util.StringUtil.ToString_char(c));
				throw new System.IO.IOException(sb.Concat());
			}
		}

		private static int ParseHex4(char c1, char c2, char c3, char c4) {
			int c1Val = ParseHex1(c1);
			int c2Val = ParseHex1(c2);
			int c3Val = ParseHex1(c3);
			int c4Val = ParseHex1(c4);
			// Big-endian combination: "00e9" gives 0*4096 + 0*256 + 14*16 + 9 = 233.
			return (c1Val * 4096) + (c2Val * 256) + (c3Val * 16) + (c4Val);
		}

		/// <summary>
		/// Finish initialization and return this object
		/// </summary>
		/// <returns>finished product</returns>
		public JsonStreamParser FinishInit() {
			return this;
		}
	}
}
