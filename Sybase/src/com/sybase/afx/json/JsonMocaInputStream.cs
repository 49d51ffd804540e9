/*
 * Reads a MoBinary as a stream of chars, one byte per char, by pulling it into a reused 65536-byte
 * buffer one chunk at a time. The constructor loads the first chunk, Read serves bytes from it and
 * refills the buffer when drained, and Skip moves the index forward across chunks. A chunk shorter
 * than the buffer is taken as the last one. Reading then stops and Read returns char 0 from then
 * on, and a binary that is not materialized has its cookie released.
 */
using Sybase.MessagingClientLib;

namespace com.sybase.afx.json
{
	public class JsonMocaInputStream : JsonInputStream
	{
		private MoBinary _data;
		private byte[] _buffer;
		private long _dataSize;
		private long _dataIndex = 0;
		private int _bufferIndex = 0;
		private bool _doneReading = false;
		private long _bytesRead;
		private bool _isMaterialized;
		private int BUFSIZE = 65536;
		public JsonMocaInputStream(MoBinary data)
		{
			_data = data;

			_isMaterialized = data.IsMaterialized();
			_buffer = new byte[BUFSIZE];
			_dataSize = _data.GetSize();

			int len = (int)(_dataSize - _dataIndex);
			if (len > BUFSIZE)
			{
				len = BUFSIZE;
			}
			_bytesRead = _data.ReadStream(_buffer, len);
			_dataIndex += _bytesRead;

			if (_bytesRead < BUFSIZE)
			{
				_doneReading = true;
				if (!_isMaterialized)
				{
					data.ReleaseCookie();
				}
			}
		}
		public override void Close()
		{
		}
		public override bool MarkSupported()
		{
			return false;
		}

		public override char Read()
		{

			if (_bufferIndex < _bytesRead)
			{
				return (char)_buffer[_bufferIndex ++];
			}

			if (_doneReading)
			{
				return (char)0x0;
			}
			int len = (int)(_dataSize - _dataIndex);
			if (len > BUFSIZE)
			{
				len = BUFSIZE;
			}
			_bytesRead = _data.ReadStream(_buffer, len);
			_dataIndex += _bytesRead;

			if (_bytesRead < BUFSIZE)
			{
				_doneReading = true;
				if (!_isMaterialized)
				{
					_data.ReleaseCookie();
				}
			}
			_bufferIndex = 0;

			// After a refill the recursive call returns the first byte of the new chunk, or char 0
			// if the refill came back empty.
			return Read();
		}

		public override long Skip(int skipLength)
		{
			int skipped = skipLength;
			// The index may run past the buffer. Each refill subtracts the full chunk just passed, so
			// the index stays relative to the new chunk.
			_bufferIndex += skipLength;

			while (_bufferIndex > BUFSIZE)
			{
				int len = (int)(_dataSize - _dataIndex);
				if (len > BUFSIZE)
				{
					len = BUFSIZE;
				}
				_bytesRead = _data.ReadStream(_buffer, len);
				_dataIndex += _bytesRead;
				_bufferIndex -= BUFSIZE;

				if (_bytesRead < BUFSIZE)
				{
					_doneReading = true;
					// The skipped count drops by how far the index lands past the final chunk's
					// end, e.g. an index of 150 against 100 bytes read gives 50 fewer.
					skipped -= System.Math.Max(0, _bufferIndex - (int)_bytesRead);
					if (_isMaterialized)
					{
						break;
					}
					else
					{
						_data.ReleaseCookie();
						break;
					}
				}
			}
			return skipped;
		}
	}
}
