/*
 * Adapts a BigBinary to a write-only System.IO.Stream. Each write copies the requested slice and
 * passes it to the value's Write, reads throw, and Flush does nothing. SetLength opens the value
 * for write with the given size estimate, and Close closes the value. The class is abstract, so a
 * subclass supplies the Stream members left unimplemented, such as CanSeek and Seek.
 */
using System;
using System.IO;
using Sybase.Persistence;
using com.sybase.afx;

namespace com.sybase.afx.db
{
    public abstract class BigBinaryOutputStreamImpl : Stream 
    {
        protected BigBinary _bigBinary;

        protected BigBinaryOutputStreamImpl() 
        {
        }

        public BigBinaryOutputStreamImpl(BigBinary bigBinary) 
        {
            this._bigBinary = bigBinary;
        }

        public override bool CanRead 
        {
          get { return false; }
        }

        public override bool CanTimeout 
        {
          get { return false; }
        }

        public override bool CanWrite 
        {
          get { return true; }
        }

        public override long Length 
        {
          get { return _bigBinary.Length; }
        }

        public override long Position 
        {
          get { return _bigBinary.Position; }
        }

        public override int ReadTimeout  //iphoneport
        {
            get { throw new InvalidOperationException(); }
            set { throw new InvalidOperationException(); }
        }

        public override void Flush() {}

        /// <summary>
        /// This is the only place the adapter opens the value for write. The BigBinary contract
        /// allows one OpenForWrite call per value, so SetLength should be used once per value.
        /// </summary>
        public override void SetLength(long value) 
        {
            _bigBinary.OpenForWrite(value);
        }

        public override void Write(byte[] buffer, int offset, int count) 
        {
            if (buffer == null) 
            {
                throw new ArgumentNullException("buffer is Nothing");
            }
            if (offset < 0 || count < 0) 
            {
                throw new ArgumentOutOfRangeException("offset or count is negative");
            }
            if (offset + count > buffer.Length) 
            {
                throw new ArgumentException("The sum of offset and count is larger than the buffer length");
            }
            // Write takes a whole array, so the slice is copied into an exact-size array. For
            // example, offset 2 and count 3 sends bytes 2 to 4.
            byte[] dataToWrite = new byte[count];
            Array.Copy(buffer, offset, dataToWrite, 0, count);
            _bigBinary.Write(dataToWrite);
        }

        public override void Close() 
        {
            // Closing the stream also closes the wrapped value.
            base.Close();
            _bigBinary.Close();
        }

        public override int Read(byte[] buffer, int offset, int count) 
        {
            throw new InvalidOperationException();
        }
    }
}
