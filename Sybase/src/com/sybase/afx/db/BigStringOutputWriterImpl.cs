/*
 * Exposes a BigString as a TextWriter by overriding only Write(char). The other TextWriter Write
 * overloads therefore reach the value one character at a time through WriteChar. Close also closes
 * the wrapped value.
 */
using System.IO;
using System.Text;
using Sybase.Persistence;
using com.sybase.afx;

namespace com.sybase.afx.db
{
    public class BigStringOutputWriterImpl : TextWriter
    {

        protected BigString _bigString;

        protected BigStringOutputWriterImpl() 
        {
        }

        public BigStringOutputWriterImpl(BigString bigString) 
        {
            this._bigString = bigString;
        }

        public override void Write(char data) 
        {
            _bigString.WriteChar(data);
        }

        public override void Close() 
        {
            base.Close();
            _bigString.Close();
        }

        public override Encoding Encoding
        {
            get
            {
                return Encoding.Unicode;
            }
        }
    }
}
