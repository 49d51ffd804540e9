namespace com.sybase.afx.json
{
      /// <summary>
      /// A PushbackReader is a character input stream that allows characters to be pushed
      /// back into the stream.  This allows you to lookahead when parsing.
      /// </summary>
      public class PushbackReader
      {
            private string _input;
            /// <summary>
            /// Starts at 0. Read has no end check, so reading past the input throws
            /// IndexOutOfRangeException.
            /// </summary>
            private int _index;

            public PushbackReader(string input)
            {
                  _input = input;
            }

            /// <summary>
            /// Returns the next character of input.
            /// </summary>
            public int Read()
            {
                  return _input[_index++];
            }

            /// <summary>
            /// Steps back by one character.
            /// </summary>
            /// <param name="c"></param>
            public void Unread(int c)
            {
                  // The character passed in is ignored; only the position moves back. It is only
                  // correct when c is the character just read.
                  _index--;
            }
      }
}
