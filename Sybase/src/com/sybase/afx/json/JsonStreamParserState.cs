namespace com.sybase.afx.json
{
	/// <summary>
	/// This object maintains the enumerations associate with a JsonStreamParser.
	/// </summary>
	public class JsonStreamParserState
	{
			/// <summary>
			/// end state of input stream
			/// </summary>
			public const int END_STREAM = 0;

			/// <summary>
			/// start of a JSON array, '['
			/// </summary>
			public const int START_ARRAY = 1;

			/// <summary>
			/// end of a JSON array, ']'
			/// </summary>
			public const int END_ARRAY = 2;

			/// <summary>
			/// start of a JSON object, '{'
			/// </summary>
			public const int START_OBJECT = 3;

			/// <summary>
			/// end of a JSON object, '}'
			/// </summary>
			public const int END_OBJECT = 4;

			/// <summary>
			/// field name character pulled from the stream
			/// </summary>
			public const int NAME = 5;

			/// <summary>
			/// std string (in double quotes) from the stream
			/// </summary>
			public const int STRING_VALUE = 6;

			/// <summary>
			/// a boolean value extracted from the stream, 'true' or 'false'
			/// </summary>
			public const int BOOLEAN_VALUE = 7;

			/// <summary>
			/// a number from the stream
			/// </summary>
			public const int NUMERIC_VALUE = 8;

			/// <summary>
			/// a JSON null value
			/// </summary>
			public const int NULL_VALUE = 9;

		/// <summary>
		/// This static method simply store the human-readable name of a
		/// JsonStreamParser state that matches the interned constant.
		/// </summary>
		/// <param name="state"> to get name of </param>
		/// <returns> state represented as a string </returns>
		public static string StateName(int state)
		{
			// The names match the constant names so they can be shown in logs and messages; any
			// other value gets a fixed placeholder.
			switch (state)
			{
			case JsonStreamParserState.END_STREAM:
				return "END_STREAM";
			case JsonStreamParserState.START_ARRAY:
				return "START_ARRAY";
			case JsonStreamParserState.END_ARRAY:
				return "END_ARRAY";
			case JsonStreamParserState.START_OBJECT:
				return "START_OBJECT";
			case JsonStreamParserState.END_OBJECT:
				return "END_OBJECT";
			case JsonStreamParserState.NAME:
				return "NAME";
			case JsonStreamParserState.STRING_VALUE:
				return "STRING_VALUE";
			case JsonStreamParserState.BOOLEAN_VALUE:
				return "BOOLEAN_VALUE";
			case JsonStreamParserState.NUMERIC_VALUE:
				return "NUMERIC_VALUE";
			case JsonStreamParserState.NULL_VALUE:
				return "NULL_VALUE";
			default:
				return "Unknown JsonStreamParserState value";
			}
		}

		/// <summary>
		/// Finish initialization and return this object
		/// </summary>
		/// <returns>finished product</returns>
		public JsonStreamParserState FinishInit()
		{
			return this;
		}
	}
}
