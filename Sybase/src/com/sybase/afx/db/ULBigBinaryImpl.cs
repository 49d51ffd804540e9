/*
 * Streams one binary column of a single UltraLite row, reading column 0 as the data and column 1
 * as its stored length. The row is found by running _selectSql with the key names, types and
 * values bound. Reads take the read lock and a plain cursor, while writes take the write lock and
 * a "for update" cursor. The object counts as open whenever _resultSet is non-null, and Close ends
 * that state: it commits a pending write with Update, closes the cursor and releases the lock.
 * IsNull, Length and Value open and close the row themselves when called on a closed object.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using iAnywhere.Data.UltraLite;
using com.sybase.afx.util;
using Sybase.Persistence;
using System.IO;
using Sybase.Collections;
namespace com.sybase.afx.db
{
	/// <summary>
	/// Summary description for ULBigBinaryImpl.
	/// </summary>
	public class ULBigBinaryImpl : BigBinaryBaseImpl
	{
		/// <summary>
		/// A value of -1 means the length is not yet known; Close resets it to -1.
		/// </summary>
		long _length = -1;
		ULConnection _ulConn;
		
		ReadWriteLock _lock;
		long _position;
		/// <summary>
		/// Counts the bytes appended since OpenForWrite; each write must start exactly at this
		/// offset.
		/// </summary>
		long _writeLength;
		bool _isNull;

		ULResultSet _resultSet;
		IBusinessObject _welrano;
		String _selectSql;
		GenericList<String> _keyTypes;
		GenericList<Object> _keyValues;
		GenericList<String> _keyNames;
		bool _isRead;
		ConnectionWrapper _conn;

		public ULBigBinaryImpl(ReadWriteLock __lock, IBusinessObject welrano, String selSql, GenericList<String> keyTypes, GenericList<Object> keyValues, GenericList<String> keyNames)
		{
			this._lock = __lock;
			_position = 0;
			_welrano = welrano;
			_selectSql = selSql;
			_keyTypes = keyTypes;
			_keyValues = keyValues;
			_keyNames = keyNames;
		}

		private ULConnection GetConnection(bool read)
		{
			if (read)
			{
				_conn = (ConnectionWrapper)_lock.AcquireReadLock();
			}
			else
			{
				_conn = (ConnectionWrapper)_lock.AcquireWriteLock();
			}
			return (ULConnection)_conn.GetConnection();
		}

		private void ReleaseConnection()
		{
			_lock.ReleaseLock();
		}

		public override bool IsNull
		{
			get
			{
				bool openInside = false;
				if (!IsOpen())
				{
					OpenForRead();
					openInside = true;
				}
				
				bool isNull = _isNull;
				if (openInside)
				{
					Close();
				}
				return isNull;
			}
		}

		public override long Length
		{
			get
			{
				// When the object is closed, the IsNull check opens and closes once, which resets
				// _length to -1, so the length is then read by a second open below.
				if (IsNull)
				{
					throw new ObjectNotFoundException(22401,
						"Value is null.");
				}

				if (_length != -1) 
				{
					return _length;
				}
				long length = _length;
				if (!IsOpen()) 
				{
					OpenForRead();
					length = _length;
					Close();
				}
				return length;
			}
		}

		public override void OpenForWrite(long length)
		{
			// Unsaved objects can't be written, and a mobile object is moved to its pending state
			// first.
			if (_welrano != null)
			{
				if (_welrano.IsNew)
				{
					throw new ObjectNotSavedException(22600);
				}
				if ( _welrano is IMobileBusinessObject)
				{
					IMobileBusinessObject olmWELRANO = (IMobileBusinessObject)_welrano;
					if (!olmWELRANO.IsPending)
					{
						olmWELRANO.CreatePending();
					}
				}
			}
			// Reopening for write ends any current read or write first, which commits a pending
			// write.
			if (IsOpen())
			{
				Close();
			}
			_ulConn = GetConnection(false);
			try
			{
			using( ULCommand cmd = _ulConn.CreateCommand() )
			{
				cmd.CommandText = _selectSql + " for update";
				for (int i = 0; i < _keyValues.Size(); i++)
				{
					Object val = _keyValues.Item(i);
					String binName = _keyNames.Item(i);
					String binType = _keyTypes.Item(i);
					CommandUtil.SetData(_conn.GetConnectionProfile(), cmd, binName, binType, val);
				}
				_resultSet = cmd.ExecuteResultSet();
				if (!_resultSet.MoveNext())
				{
					throw new ApplicationException("can't open the cursor for update");
				}
				// From here the cursor stays in update mode on the row until Close calls Update.
				_resultSet.UpdateBegin();
				// The declared length bounds later Write calls; it is not taken from the stored
				// length column.
				_length = length;
				_isNull = false;
				_isRead = false;
			}
			}
			catch
			{
				// On any failure, the cursor and lock are released before rethrowing, so the
				// object is left closed.
				CloseCursorAndRelease();
				throw;
			}
			_position = 0;
			_writeLength = 0;
		}

		public override long Position
		{
			get
			{
				if (IsNull)
				{
					throw new ObjectNotFoundException(22401,
						"Value is null.");
				}

				CheckOpen();
				return _position;
			}
		}

		public override byte[] Value
		{
			get
			{
				bool openInside = false;
				try
				{
					if (!IsOpen())
					{
						OpenForRead();
						openInside = true;
					}
					if (_isNull)
					{
						return null;
					}

					// While the object is open, Length returns the length column read at open, so
					// the whole value is copied from offset 0 in one call.
					long len = this.Length;
					Byte[] buffer = new Byte[this.Length];
					_resultSet.GetBytes(0, //BLOB_Col
						0,
						buffer, 
						0, 
						(int)len);
					
					return buffer;
				}
				finally
				{
					if (openInside)
					{
						Close();
					}
				}
			}
			set
			{

				// Null is stored as a DB null in the data column; the change is committed when the
				// inner Close, or the caller's later Close, calls Update.
				if (value == null)
				{
					_length = -1;
					_isNull = true;

					bool openInside = false;
					if (!IsOpen())
					{
						OpenForWrite(_length);
						openInside = true;
					}
					
					try
					{
						_resultSet.SetDBNull(0); //BLOB_Col
					}
					finally
					{
						if (openInside)
						{
							Close();
						}
					}
				}
				else 
				{
					_length = value.Length;
					bool openInside = false;
					if (!IsOpen()) 
					{
						OpenForWrite(_length);
						openInside = true;
					}

					try
					{
						// Replacing a value writes the new length column, appends all the bytes
						// and updates the row in one step.
						_resultSet.SetInt32(1, (int)_length);//LENGTH_Col
						_resultSet.AppendBytes(0, value, 0, (int)_length); //BLOB_Col
						_resultSet.Update();
					}
					finally
					{
						if (openInside)
						{
							Close();
						}
					}
				}
			}
		}		

		public override void OpenForRead()
		{
			if (_welrano != null && _welrano.IsNew)
			{
				throw new ObjectNotSavedException(22600);
			}

			// An open read cursor is reused as it is; an open write cursor is closed, and so
			// committed, before reading.
			if (IsOpen())
			{
				// already open for read
				if (_isRead)
				{
					return;
				}
				else
				{
					Close();
				}
			}

			_isNull = false;
			_ulConn = GetConnection(true);
			try
			{
			using (ULCommand cmd = _ulConn.CreateCommand())
			{
				cmd.CommandText = _selectSql;
				for (int i = 0; i < _keyValues.Size(); i++)
				{
					Object val = _keyValues.Item(i);
					String binName = _keyNames.Item(i);
					String binType = _keyTypes.Item(i);
					CommandUtil.SetData(_conn.GetConnectionProfile(), cmd, binName, binType, val);
				}
				_resultSet = cmd.ExecuteResultSet();
				if (!_resultSet.MoveNext())
				{
					throw new ApplicationException("can't open the cursor for read");
				}
				_length = _resultSet.GetInt32(1); // length
				_isNull = _resultSet.IsDBNull(0); // bigbinaryValue
				_isRead = true;
			}
			}
			catch
			{
				CloseCursorAndRelease();
				throw;
			}
		}

		/// <summary>
		/// Closes a cursor that failed to open and releases the connection's lock.
		/// </summary>
		private void CloseCursorAndRelease()
		{
			if (_resultSet != null)
			{
				_resultSet.Close();
				_resultSet = null;
			}
			ReleaseConnection();
		}

		public override void Close()
		{	
			CheckOpen();
			try
			{
				// Only write cursors carry changes that need committing.
				if (!_isRead)
				{
					_resultSet.Update();
				}
				_resultSet.Close();
				_resultSet = null;
				_position = 0;
				_length = -1;
			}
			finally
			{
				ReleaseConnection();
			}
		}

		public override void Flush()
		{
			// no effect, just to avoid the error
			CheckOpen();
		}

		public override void Seek(long newPosition)
		{
			CheckOpen();
			_position = newPosition;
			// The position is clamped to the end: with a Length of 100, Seek(150) leaves the
			// position at 100.
			if (_position > this.Length)
			{
				_position = this.Length;
			}
		}

		public override Byte[] Read(long length)
		{
			// currently no offset is passed in
			if (_isNull)
			{
				return null;
			}
			CheckOpen();

			// Reads near the end come back short: with a Length of 10 and position 8, Read(5)
			// returns 2 bytes and moves to 10, and the next call returns null.
			if (_position + length > this.Length)
			{
				length = this.Length - _position;
			}

			if (length == 0)
			{
				return null;
			}
			Byte[] datas = new Byte[length];
			_resultSet.GetBytes(0, //BLOB_Col
								(int)_position,
								datas,
								0,
								(int)length);
			_position += length;
			return datas;
		}

		public override void Write(Byte[] data)
		{
			// currently no offset is passed in
			CheckOpen();
			// Writing is append-only: after 4 bytes have been written, Seek(2) followed by Write
			// throws, because 2 differs from 4.
			if (_position != _writeLength)
			{
				Object[] args = new Object[2] { _position, _writeLength }; 
				throw new WriteAppendOnlyException(23600, 
					"UltraLite only supports appending to the end of the stream. Current position " 
						+ _position + " is not equal to the end of the stream " + _writeLength, args);
			}

			// With a declared length of 10 and 4 bytes already written, a 7-byte write throws,
			// since 11 exceeds 10.
			if (_position + data.Length > this.Length)
			{
				Object[] args = new Object[3] {data.Length, _position, this.Length };
				throw new WriteOverLengthException(23700,
					"data.Length:" + data.Length + " + position " + _position + " is exceeded the Length of the Value:" + this.Length, args);
			}

			int writeln = data.Length;
			// The length column tracks the running total, so a stream closed early stores only
			// what was appended.
			_resultSet.SetInt32(1, (int)(_position + writeln));//LENGTH_Col
			_resultSet.AppendBytes(0, data, 0, writeln); //BLOB_Col
			_position += writeln;
			_writeLength += writeln;
		}

		public override int ReadByte()
		{

			Byte[] datas = Read(1);
			// Returns -1 to mark end of data or a null value, as Stream callers expect.
			if (datas == null || datas.Length == 0)
			{
				return -1;
			}
			return datas[0];
		}

		public override void WriteByte(byte data)
		{

			Byte[] datas = new Byte[1] { data };
			Write(datas);
		}

		public override Stream GetInputStream()
		{

			// Both streams wrap this object and rely on it being open in the matching mode.
			OpenForRead();
			return new BigBinaryInputStreamImpl(this);
		}

		public override Stream GetOutputStream(long length)
		{
			OpenForWrite(length);
			return new ULBigBinaryOutputStreamImpl(this);
		}

		private bool IsOpen()
		{
			return _resultSet != null;
		}

		private void CheckOpen()
		{
			if (!IsOpen())
			{
				throw new StreamNotOpenException(23000);
			}
		}
	}
}
