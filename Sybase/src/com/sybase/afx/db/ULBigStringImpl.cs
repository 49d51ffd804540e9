/*
 * Gives stream-style access to one large text column of one saved row in an UltraLite database.
 * Each open runs the stored select with the key names, types and values bound as parameters, and
 * the held result set is the open state. OpenForRead takes a read lock, OpenForWrite takes a write
 * lock and a "for update" cursor, and Close or a failed open releases that lock. Column 0 holds
 * the text and, when the length column flag is set, column 1 holds its length. Writing only
 * appends, and may not pass the length given to OpenForWrite.
 */
using System;
using com.sybase.afx.util;
using iAnywhere.Data.UltraLite;
using Sybase.Collections;
using Sybase.Persistence;
using System.Data;
using System.IO;

namespace com.sybase.afx.db {

	public class ULBigStringImpl : BigStringBaseImpl {
		/// <summary>
		/// When nothing is open, this opens for read only long enough to read the cached null flag
		/// and then closes, so the lock is held just for the call; OpenForRead throws if the owning
		/// object is new.
		/// </summary>
		public override bool IsNull {
			get {
				bool opened = false;
				if (!IsOpen()) {
					OpenForRead();
					opened = true;
				}
				bool ret = _isNull;
				if (opened) {
					Close();
				}
				return ret;
			} 
		}
		public override long Length {
			get {
				// Null values have no length; when open the cached length is returned, otherwise a
				// short read open loads it and closes again.
				if (IsNull) {
					throw new Sybase.Persistence.ObjectNotFoundException(22401, "Value is null.");
				}
				long ret = _length;
				if (!IsOpen()) {
					OpenForRead();
					ret = _length;
					Close();
				}
				return ret;
			} 
		}

		/// <summary>
		/// The owning object must be saved; a mobile business object gets a pending copy created
		/// first. Any open cursor is closed before the new one, and closing a write cursor updates
		/// its row.
		/// </summary>
		public override void OpenForWrite(long length) {

			if (_welrano != null) {
				if (_welrano.IsNew) {
					throw new Sybase.Persistence.ObjectNotSavedException(22600);
				}

				if (_welrano is IMobileBusinessObject) {
					IMobileBusinessObject welrano = (IMobileBusinessObject) _welrano;
					if (!welrano.IsPending) {
						welrano.CreatePending();
					}
				}
			}

			if (IsOpen()) {
				Close();
			}

			_ulConn = GetConnection(false);
			
			try {
			using (ULCommand cmd = _ulConn.CreateCommand()) {
				// The " for update" suffix gives an updatable cursor, so UpdateBegin can start
				// changing the fetched row.
				cmd.CommandText = _selectSql + " for update";

				for (int i = 0; i < _keyValues.Size(); i++) {
					object value = _keyValues.Item(i);
					string name = _keyNames.Item(i);
					string type = _keyTypes.Item(i);

					// Key i is bound from the same index of all three lists, so they must match in
					// length and order.
					CommandUtil.SetData(_conn.GetConnectionProfile(), cmd, name, type, value);
				}

				_resultSet = cmd.ExecuteResultSet();
				// No row means the keys match no saved row; the catch closes any result set and
				// releases the write lock before rethrowing.
				if (!_resultSet.MoveNext()) {
					throw new System.ApplicationException("can't open the cursor for update");
				}
				_resultSet.UpdateBegin();

				// _isRead false marks a write cursor, which makes Close call Update to store the
				// appended text.
				_length = length;
				_isNull = false;
				_isRead = false;
			}
			} catch {
				CloseCursorAndRelease();
				throw;
			}

			// Appends start at offset 0, so both the position and the written count restart.
			_position = 0;
			_writeLength = 0;
		}

		public override long Position {
			get {
				if (IsNull) {
					throw new Sybase.Persistence.ObjectNotFoundException(22401, "Value is null.");
				}
				CheckOpen();
				return _position;
			} 
		}

		public override string Value {
			get {
				bool opened = false;

				try {
					if (!IsOpen()) {
						OpenForRead();
						opened = true;
					}

					// A null column yields null; otherwise all Length chars are read from offset 0
					// of column 0. A cursor opened here is closed in finally even if GetChars
					// throws.
					if (_isNull) {
						return null;
					}

					long len = Length;
					char[] chars = new char[Length];
					_resultSet.GetChars(0, 0, chars, 0, (int) len);

					return new string(chars);
				} finally {
					if (opened) {
						Close();
					}
				}
			}
			set {
				// Null is stored by opening for write with length -1 and setting column 0 to DB
				// null; closing the cursor opened here updates the row.
				if (value == null) {
					_length = -1;
					_isNull = true;

					bool opened = false;

					if (!IsOpen()) {
						OpenForWrite(_length);
						opened = true;
					}

					try {
						_resultSet.SetDBNull(0);
					} finally {
						if (opened) {
							Close();
						}
					}
				} else {
					// The whole string is written in one append and the row updated; for "abc", 3
					// goes into column 1 when present and 3 chars are appended to column 0.
					_length = value.Length;

					bool opened = false;

					if (!IsOpen()) {
						OpenForWrite(_length);
						opened =  true;
					}

					try {
						if (_hasLengthColumn) {
							_resultSet.SetInt32(1, (int) _length);
						}
						_resultSet.AppendChars(0, value.ToCharArray(), 0, (int) _length);
						_resultSet.Update();
					} finally {
						if (opened) {
							Close();
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the lock, owning object, select text and key binding lists; no cursor or lock is
		/// taken until a read or write opens.
		/// </summary>
		public ULBigStringImpl(ReadWriteLock __lock, IBusinessObject welrano, string selSql, GenericList<string> keyTypes, GenericList<object> keyValues, GenericList<string> keyNames, bool hasLengthColumn) {
			_lock = __lock;
			_position = 0;
			_welrano = welrano;
			_selectSql = selSql;
			_keyTypes = keyTypes;
			_keyValues = keyValues;
			_keyNames = keyNames;
			_hasLengthColumn = hasLengthColumn;
		}
			
		/// <summary>
		/// The lock is taken first and the connection comes from the wrapper the lock returns; the
		/// lock stays held until ReleaseConnection.
		/// </summary>
		private ULConnection GetConnection(bool read) {
			if (read) {
				_conn = (ConnectionWrapper) _lock.AcquireReadLock();
			} else {
				_conn = (ConnectionWrapper) _lock.AcquireWriteLock();
			}

			ULConnection conn = (iAnywhere.Data.UltraLite.ULConnection) _conn.GetConnection();

			return conn;
		}
			
		private void ReleaseConnection() {
			_lock.ReleaseLock();
		}

		/// <summary>
		/// A read cursor that is already open is reused; a write cursor is closed first, which
		/// updates its row, before a read cursor opens.
		/// </summary>
		public override void OpenForRead () {
			if (_welrano != null) {
				if (_welrano.IsNew) {
					throw new Sybase.Persistence.ObjectNotSavedException(22600);
				}
			}

			if (IsOpen()) {
				if (_isRead) {
					return;
				} else {
					Close();
				}
			}

			_isNull = false;
			_ulConn = GetConnection(true);

			try {
			using (ULCommand cmd = _ulConn.CreateCommand()) {
				cmd.CommandText = _selectSql;

				for (int i = 0; i < _keyValues.Size(); i++) {
					object value = _keyValues.Item(i);
					string name = _keyNames.Item(i);
					string type = _keyTypes.Item(i);

					CommandUtil.SetData(_conn.GetConnectionProfile(), cmd, name, type, value);
				}
				
				_resultSet = cmd.ExecuteResultSet();
				if (!_resultSet.MoveNext()) {
					throw new System.ApplicationException("can't open the cursor for read");
				}
				// The null flag and length are cached so IsNull, Length and Read can work while
				// the cursor stays open; a null value with no length column keeps the previous
				// _length.
				_isNull = _resultSet.IsDBNull(0);
				if (_hasLengthColumn) {
					// The length column gives the length; without one, it is taken from the text itself.
					_length = _resultSet.GetInt32(1);
				} else if (!_isNull) {
					_length = _resultSet.GetString(0).Length;
				}
				_isRead = true;
			}
			} catch {
				CloseCursorAndRelease();
				throw;
			}
		}

		/// <summary>
		/// Closes a cursor that failed to open and releases the connection's lock.
		/// </summary>
		private void CloseCursorAndRelease () {
			if (_resultSet != null) {
				_resultSet.Close();
				_resultSet = null;
			}
			ReleaseConnection();
		}

		/// <summary>
		/// Needs an open cursor. A write cursor gets Update before the result set closes; position
		/// resets to 0, the cached length to -1, and the lock is released in finally even if Update
		/// or Close throws.
		/// </summary>
		public override void Close () {
			CheckOpen();

			try {
				if (!_isRead) {
					_resultSet.Update();
				}
				_resultSet.Close();
				_resultSet = null;
			
				_position = 0;
				_length = -1;
			} finally {
				ReleaseConnection();
			}
		}

		public override void Flush () {
			CheckOpen();
			
		}

		/// <summary>
		/// Positions past the end are clamped to Length: with Length 10, Seek(15) leaves the
		/// position at 10.
		/// </summary>
		public override void Seek (long newPosition) {
			CheckOpen();
			
			_position = newPosition;
			if (_position > Length) {
				_position = Length;
			}
		}

		/// <summary>
		/// Returns null for a null value or when nothing remains, and trims longer requests: with
		/// Length 10, position 8 and Read(5), length becomes 2 and the position ends at 10.
		/// </summary>
		public override String Read (long length) {
			if (_isNull) {
				return null;
			}

			CheckOpen();
			
			if (_position + length > Length) {
				length = (int) (Length - _position);
			}
			
			if (length == 0) {
				return null;
			}

			char[] chars = new char[length];
			_resultSet.GetChars(0, (int) _position, chars, 0, (int) length);
			_position += length;
			
			return new string(chars);
		}

		/// <summary>
		/// A write must start at the append point (position equal to chars written so far) and must
		/// fit in the length given to OpenForWrite: with length 5 and 3 chars written, writing
		/// "abc" throws because 3 + 3 &gt; 5.
		/// </summary>
		public override void Write (string data) {
			CheckOpen();

			if (_position != _writeLength) {
				int i = 23600;
				object[] args = new object[] {_position, _writeLength};
				throw new Sybase.Persistence.WriteAppendOnlyException(i, "UltraLite only supports appending to the end of the stream. Current position " + _position + " is not equal to the end of the stream " + _writeLength, args);
			}

			if (_position + data.Length > Length) {
				int i = 23700;
				object[] args = new object[] {data.Length, _position, Length};
				throw new Sybase.Persistence.WriteOverLengthException(i, "data.Length:" + data.Length + " + position " + _position + " is exceeded the Length of the Value:" + Length, args);
			}

			int count = data.Length;
			// The length column is set to the new end after every append, so it always holds the
			// chars written so far.
			if (_hasLengthColumn) {
				_resultSet.SetInt32(1, (int) (_position + count));
			}
			char[] chars = data.ToCharArray();
			_resultSet.AppendChars(0, chars, 0, count);
			_position += count;
			_writeLength += count;
		}

		/// <summary>
		/// Returns the next char as an int, or -1 at the end or for a null value.
		/// </summary>
		public override int ReadChar() {
			string str =  Read(1);
			if (str == null || str.Length == 0) {
				return -1;
			}

			return str.ToCharArray()[0];
		}

		public override void WriteChar(char data) {
			char[] cs = new char[]{data};
			Write(new string(cs));
		}

		/// <summary>
		/// Both stream getters open the cursor first and hand back a wrapper around this object.
		/// </summary>
		public override System.IO.TextReader GetInputStream() {
			OpenForRead();
			return new BigStringInputReaderImpl(this);
		}

		public override System.IO.TextWriter GetOutputStream(long length) {
			OpenForWrite(length);
			return new BigStringOutputWriterImpl(this);
		}

		/// <summary>
		/// Open means a result set is held; Close and a failed open set it back to null.
		/// </summary>
		private bool IsOpen() {
			return !(_resultSet == null);
		}

		private void CheckOpen() {
			if (!IsOpen()) {
				throw new StreamNotOpenException(23000);
			}
		}

		private ReadWriteLock _lock;
		/// <summary>
		/// Offset in chars used by Read and Seek; for writing it is also the append point.
		/// </summary>
		private long _position;
		private long _length = -1;
		/// <summary>
		/// Chars appended since OpenForWrite; Write requires _position to equal it.
		/// </summary>
		private long _writeLength;
		private bool _isNull = false;
		private bool _hasLengthColumn = true;

		private ULConnection _ulConn;
		private ULResultSet _resultSet;
		private IBusinessObject _welrano;
		private string _selectSql;
		private GenericList<string> _keyTypes;
		private GenericList<object> _keyValues;
		private GenericList<string> _keyNames;
		/// <summary>
		/// True for a read cursor; false makes Close call Update before closing.
		/// </summary>
		private bool _isRead;
		private ConnectionWrapper _conn;
	}
}
