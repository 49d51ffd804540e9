/*
 * Reads one binary column of the reader's current row as a char stream, one byte per char, through
 * a 1000-byte buffer. The constructor asks the reader for the column's total size and fills the
 * first buffer, and Read refills from the next column offset once the buffer is used up. A read
 * shorter than the buffer ends the data, closes the reader and disposes the command, after which
 * Read returns char 0.
 */
using System.Data;

namespace com.sybase.afx.json
{
    public class JsonDataReaderInputStream : JsonInputStream
    {
        private IDataReader _dr;
        private IDbCommand _cmd;
        private int _column;
        private byte[] _buffer;
        private long _dataSize;
        /// <summary>
        /// _dataIndex is the column offset of the next read, _bytesRead the valid bytes in _buffer
        /// and _bufferIndex the next byte to hand out.
        /// </summary>
        private long _dataIndex;
        private long _bytesRead;
        private int _bufferIndex;
        private bool _doneReading;
        private int BUFSIZE = 1000;
        public JsonDataReaderInputStream(IDbCommand cmd, IDataReader reader, int column)
        {
            _dr = reader;
            _cmd = cmd;
            _column = column;
            _buffer = new byte[BUFSIZE];
            _dataSize = GetByteCount(_dr, _column);
            // At most one buffer per read: 2500 bytes are read as 1000, 1000 and 500, and the
            // 500-byte read ends the data. Exactly 1000 bytes needs one more empty read before the
            // end is seen.
            int length = (int)(_dataSize - _dataIndex);
            if (length > BUFSIZE)
            {
                length = BUFSIZE;
            }
            _bytesRead = GetBytes(_dr, _column, _buffer, _dataIndex, length);
            _dataIndex += _bytesRead;
            if (_bytesRead < BUFSIZE) 
            {
                _doneReading = true;
                Close();
            }
        }

        public override void Close() 
        {
            if (_dr != null)
            {
                _dr.Close();
                _dr = null;
            }
            if (_cmd != null)
            {
                _cmd.Dispose();
                _cmd = null;
            }
        }

        public override bool MarkSupported() 
        {
            return false;
        }

        public override char Read()
        {
            if (_bufferIndex < _bytesRead)
            {
                // Each byte becomes the char with the same code, so bytes 128 to 255 give U+0080
                // to U+00FF; no text decoding is done.
                return (char)_buffer[_bufferIndex++];
            }
            else if (_doneReading)
            {
                // Char 0 marks the end of data.
                return (char)0;
            }
            else
            {
                int length = (int)(_dataSize - _dataIndex);
                if (length > BUFSIZE)
                {
                    length = BUFSIZE;
                }
                _bytesRead = GetBytes(_dr, _column, _buffer, _dataIndex,
                        length);

                _dataIndex += _bytesRead;
                if (_bytesRead < BUFSIZE) 
                {
                    _doneReading = true;
                    Close();
                }
                _bufferIndex = 0;
                // Recurses once to hand out the first byte of the new buffer, or char 0 if that
                // read was empty.
                return Read();
            }
        }

        /// <summary>
        /// Moves the buffer index ahead, refilling whole buffers while it passes BUFSIZE; if a
        /// short read ends the data, the count drops by how far the index went past the bytes read.
        /// With a full buffer at index 0, Skip(1500) reads a 300-byte last block, leaves index 500,
        /// and returns 1500 - 200 = 1300.
        /// </summary>
        public override long Skip(int skipLength)
        {
            int bytesSkipped = skipLength;
            _bufferIndex += skipLength;
            while (_bufferIndex > BUFSIZE)
            {
                int length = (int)(_dataSize - _dataIndex);
                if (length > BUFSIZE)
                {
                    length = BUFSIZE;
                }
                _bytesRead = GetBytes(_dr, _column, _buffer, _dataIndex,
                        length);

                _dataIndex += _bytesRead;
                _bufferIndex -= BUFSIZE;
                if (_bytesRead < BUFSIZE) 
                {
                    _doneReading = true;
                    Close();
                    bytesSkipped -= System.Math.Max(0, _bufferIndex - (int)_bytesRead);
                    break;
                }
            }
            return bytesSkipped;
        }

        /// <summary>
        /// A null buffer makes IDataReader.GetBytes return the field's length in bytes without
        /// copying.
        /// </summary>
        private long GetByteCount(IDataReader reader, int index)
        {
            return reader.GetBytes(index, 0, null, 0, 0);
        }

        private long GetBytes(IDataReader reader, int index, byte[] buffer,
            long offset, int length)
        {
            return reader.GetBytes(index, offset, buffer, 0, length);
        }
    }
}
