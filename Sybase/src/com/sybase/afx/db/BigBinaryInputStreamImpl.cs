/*
 * Adapts a BigBinary to a read-only, seekable System.IO.Stream. Length, position, seeking and
 * reads are forwarded to the wrapped value, while Write and SetLength throw. Closing the stream
 * also closes the wrapped value.
 */
using System;
using System.IO;
using Sybase.Persistence;
using com.sybase.afx;

namespace com.sybase.afx.db
{
    public class BigBinaryInputStreamImpl : Stream 
    {
        protected BigBinary _bigBinary;

        /// <summary>
        /// This constructor leaves _bigBinary null. A subclass must set it before any forwarding
        /// member is used.
        /// </summary>
        protected BigBinaryInputStreamImpl() {
        }

        public BigBinaryInputStreamImpl(BigBinary bigBinary) {
            this._bigBinary = bigBinary;
        }

        public override bool CanRead 
        {
            get { return true; }
        }

        public override bool CanTimeout 
        {
            get { return false; }
        }

        public override bool CanWrite 
        {
            get { return false; }
        }

        public override long Length 
        {
          get { return _bigBinary.Length; }
        }

        public override long Position 
        {
            get { return _bigBinary.Position; }
            set 
            {
                // Setting Position goes through BigBinary.Seek, whose contract throws
                // EndOfAttributeException when the current position is at the end.
                _bigBinary.Seek(value);
            }
        }

        /// <summary>
        /// Throws because the stream reports CanTimeout as false.
        /// </summary>
        public override int ReadTimeout //iphonePort
        {
            get { throw new InvalidOperationException(); }
            set { throw new InvalidOperationException(); }
        }

        public override bool CanSeek 
        {
            get { return true; }
        }

        /// <summary>
        /// Turns the origin into an absolute position, seeks there and returns the new position.
        /// With Length 100, Seek(-10, End) moves to 90, and Seek(5, Current) then moves to 95. Any
        /// other origin value leaves the position unchanged.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin) 
        {
            if (origin == SeekOrigin.Begin)
            {
                Position = offset;
            }
            else if (origin == SeekOrigin.Current)
            {
                _bigBinary.Seek(_bigBinary.Position + offset);
            }
            else if (origin == SeekOrigin.End)
            {
                Position = _bigBinary.Length + offset;
            }
            return Position;
        }

        /// <summary>
        /// Nothing is buffered in this adapter, so Flush has no work to do.
        /// </summary>
        public override void Flush() {}

        public override void SetLength(long value) 
        {
            throw new InvalidOperationException("SetLength() is not supported");
        }

        /// <summary>
        /// Asks the value for count bytes and copies whatever comes back into buffer at offset. The
        /// value may return fewer bytes than asked for. A null result at the end of the value is
        /// reported as 0, the Stream end marker.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) 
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
            byte[] data = _bigBinary.Read(count);
            if (data == null) 
            {
                return 0;
            }
            Array.Copy(data, 0, buffer, offset, data.Length);
            return data.Length;
        }

        public override void Close() 
        {
            // Stream.Close disposes this stream before the wrapped value is closed.
            base.Close();
            _bigBinary.Close();
        }

        public override void Write(byte[] buffer, int offset, int count) 
        {
            throw new InvalidOperationException();
        }
    }
}
