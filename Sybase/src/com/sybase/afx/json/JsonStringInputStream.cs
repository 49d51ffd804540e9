using System;



namespace com.sybase.afx.json
{

	/// <summary>
	/// This object implements JsonInputStream and allows one to initialize it with a String object.
	/// The String is then processed like any JsonInputStream and can be passed to a JsonStreamParser.
	/// </summary>
	public class JsonStringInputStream : JsonInputStream
	{
		private string thisString = "";
		private int currentIndex;
		private int markedIndex;

		private string ThisString
		{
			get
			{
				return this.thisString;
			}
			set
			{
				this.thisString = value;
			}
		}

		private int CurrentIndex
		{
			get
			{
				return this.currentIndex;
			}
			set
			{
				this.currentIndex = value;
			}
		}

		private int MarkedIndex
		{
			get
			{
				return this.markedIndex;
			}
			set
			{
				this.markedIndex = value;
			}
		}


		/// <summary>
		/// This method constructs a JsonStringInputStream.
		/// </summary>
		/// <param name="inputString"> to process </param>
		/// <returns> a stream containing the input string </returns>
		public static JsonStringInputStream StreamWithString(string inputString)
		{
			JsonStringInputStream chis = new JsonStringInputStream();
			chis.CurrentIndex = 0;
			chis.MarkedIndex = 0;
			chis.ThisString = inputString;
			return chis;
		}


		public override void Close()
		{
			return;
		}

		public override void Mark()
		{
			this.MarkedIndex = this.CurrentIndex;
		}

		public override bool MarkSupported()
		{
			return true;
		}

		/// <summary>
		/// Returns '\0' at end of string. The parser takes that as end of stream, so the string
		/// must not contain NUL characters.
		/// </summary>
		public override char Read()
		{
			if (this.CurrentIndex < this.ThisString.Length)
			{
				char returnChar = this.ThisString[this.CurrentIndex];
				this.CurrentIndex++;
				return returnChar;
			}
			return '\0';
		}

		/// <summary>
		/// Moves back to the last Mark position, or to the start if Mark was never called.
		/// </summary>
		public override void Reset()
		{
			this.CurrentIndex = this.MarkedIndex;
		}

		/// <summary>
		/// Limits the skip to the characters that remain. For example, with length 10, index 8 and
		/// a request of 5, it skips 2 and returns 2. A negative length is not checked.
		/// </summary>
		public override long Skip(int skipLength)
		{
			int actualSkip = skipLength;
			if (this.CurrentIndex + skipLength > this.ThisString.Length)
			{
				actualSkip = this.ThisString.Length - this.CurrentIndex;
			}
			this.CurrentIndex += actualSkip;
			return actualSkip;
		}

		/// <summary>
		/// Finish initialization and return this object
		/// </summary>
		/// <returns>finished product</returns>
		public JsonStringInputStream FinishInit()
		{
			base.FinishInit();
			return this;
		}

	}

}
