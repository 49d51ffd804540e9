/*
 * Exposes a BigString as a TextReader that reads one character at a time through ReadChar. Peek
 * reads a character and seeks back one position, and Close also closes the wrapped value.
 */
using System.IO;
using Sybase.Persistence;
using com.sybase.afx;

namespace com.sybase.afx.db
{
    public class BigStringInputReaderImpl : TextReader
    {

        protected BigString _bigString;

        protected BigStringInputReaderImpl() 
        {
        }

        public BigStringInputReaderImpl(BigString bigString) 
        {
            this._bigString = bigString;
        }

        public override int Peek() 
        {
            int oneChar = Read();
            if (oneChar == -1) {
                return -1;
            }
            // Seeking back by one undoes the read, so the next Read returns the same character.
            _bigString.Seek(_bigString.Position - 1); //move back
            return oneChar;
        }

        public override int Read() 
        {
            return _bigString.ReadChar();
        }

        public override void Close() 
        {
            base.Close();
            _bigString.Close();
        }
    }
}
