using System;
using System.IO;
using Sybase.Persistence;

namespace com.sybase.afx.db
{
    /// <summary>
    /// This class is an implementation of the BigBinaryOutputStream interface.
    /// </summary>
    public class SQLiteBigBinaryOutputStreamImpl : BigBinaryOutputStreamImpl
    {
        /// <summary>
        /// Constructor for SQLiteBigBinaryOutputStreamImpl
        /// </summary>
        /// <param name="bigBinary">BigBinary value</param>
        ///
        public SQLiteBigBinaryOutputStreamImpl(BigBinary bigBinary)
            : base(bigBinary)
        {
        }

        /// <summary>
        /// Always reports seekable; seeking is done by the BigBinary's own position.
        /// </summary>
        public override bool CanSeek
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Set current position of stream.
        /// </summary>
        public override Int64 Position
        {
            set
            {
                // The position passed to Seek is value itself.
                _bigBinary.Seek(value);
            }
        }

        /// <summary>
        /// Sets the position within the current stream. The new position is obtained 
        /// by adding offset byte to the reference specified by origin.
        /// </summary>
        /// <param name="offset">A number of class Int64 indicating the number 
        /// of byte positions following origin from which to begin seeking</param>
        /// <param name="origin">An object of type System.IO.SeekOrigin indicating 
        /// the reference position from which to begin seeking</param>
        /// <returns>position in byte array</returns>
        ///
        public override Int64 Seek(Int64 offset, SeekOrigin origin)
        {
            // A SeekOrigin.Current offset is added to the current position before BigBinary.Seek.
            // SeekOrigin.End uses Length plus offset, so a negative offset counts back
            // from the end.
            switch (origin)
            {
                case SeekOrigin.Begin:
                    Position = offset;
                    break;
                case SeekOrigin.Current:
                    _bigBinary.Seek(Position + offset);
                    break;
                case SeekOrigin.End:
                    Position = _bigBinary.Length + offset;
                    break;
                default:
                    break;
            }
            // Returns whatever the base Position getter reports after the seek.
            return Position;
        }

    }
}
