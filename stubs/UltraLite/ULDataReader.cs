// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// the scrollable result of a query.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// The rows of a query, read at once from SQLite so that the reader can move both ways and knows
    /// its RowCount. Values come typed by the columns' declared types (see ULValues).
    /// </summary>
    public class ULDataReader : DbDataReader
    {
        internal readonly string[] _names;
        internal readonly Type[] _types;
        internal readonly string[] _typeNames;
        internal readonly List<object[]> _rows;
        internal int _pos = -1;
        private bool _closed;

        internal ULDataReader(string[] names, Type[] types, string[] typeNames, List<object[]> rows)
        {
            _names = names;
            _types = types;
            _typeNames = typeNames;
            _rows = rows;
        }

        // ---- scrolling ----

        /// <summary>Number of rows of the result.</summary>
        public int RowCount
        {
            get
            {
                CheckNotClosed();
                return _rows.Count;
            }
        }

        /// <summary>Number of rows, counted up to threshold (0: all).</summary>
        public int GetRowCount(int threshold)
        {
            CheckNotClosed();
            return threshold > 0 && _rows.Count > threshold ? threshold : _rows.Count;
        }

        public bool MoveNext()
        {
            return MoveTo(_pos + 1);
        }

        public bool MovePrevious()
        {
            return MoveTo(_pos - 1);
        }

        public bool MoveFirst()
        {
            return MoveTo(0);
        }

        public bool MoveLast()
        {
            return MoveTo(_rows.Count - 1);
        }

        /// <summary>Moves offset rows from the current one; false (and off the rows) when that leaves the result.</summary>
        public bool MoveRelative(int offset)
        {
            return MoveTo(_pos + offset);
        }

        public void MoveBeforeFirst()
        {
            CheckNotClosed();
            _pos = -1;
        }

        public void MoveAfterLast()
        {
            CheckNotClosed();
            _pos = _rows.Count;
        }

        private bool MoveTo(int pos)
        {
            CheckNotClosed();
            if (pos < 0)
            {
                _pos = -1;
                return false;
            }
            if (pos >= _rows.Count)
            {
                _pos = _rows.Count;
                return false;
            }
            _pos = pos;
            return true;
        }

        // ---- DbDataReader ----

        public override bool Read()
        {
            return MoveNext();
        }

        public override bool NextResult()
        {
            return false;
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override bool IsClosed
        {
            get { return _closed; }
        }

        public override int RecordsAffected
        {
            get { return -1; }
        }

        public override bool HasRows
        {
            get { return _rows.Count > 0; }
        }

        public override int FieldCount
        {
            get { return _names.Length; }
        }

        public override void Close()
        {
            _closed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        public override string GetName(int ordinal)
        {
            return _names[ordinal];
        }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < _names.Length; i++)
            {
                if (String.Equals(_names[i], name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            throw new IndexOutOfRangeException("No column " + name);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return _typeNames[ordinal];
        }

        public override Type GetFieldType(int ordinal)
        {
            return _types[ordinal];
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override object GetValue(int ordinal)
        {
            object[] row = CurrentRow();
            if (ordinal < 0 || ordinal >= _names.Length)
            {
                throw new IndexOutOfRangeException("No column " + ordinal);
            }
            return row[ordinal];
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, _names.Length);
            for (int i = 0; i < n; i++)
            {
                values[i] = GetValue(i);
            }
            return n;
        }

        public override bool IsDBNull(int ordinal)
        {
            return GetValue(ordinal) is DBNull;
        }

        public override bool GetBoolean(int ordinal)
        {
            return ULValues.ToBoolean(NotNull(ordinal));
        }

        public override byte GetByte(int ordinal)
        {
            return Convert.ToByte(NotNull(ordinal), CultureInfo.InvariantCulture);
        }

        public override char GetChar(int ordinal)
        {
            return Convert.ToChar(NotNull(ordinal), CultureInfo.InvariantCulture);
        }

        public override short GetInt16(int ordinal)
        {
            return Convert.ToInt16(NotNull(ordinal), CultureInfo.InvariantCulture);
        }

        public override int GetInt32(int ordinal)
        {
            return Convert.ToInt32(NotNull(ordinal), CultureInfo.InvariantCulture);
        }

        public override long GetInt64(int ordinal)
        {
            return Convert.ToInt64(NotNull(ordinal), CultureInfo.InvariantCulture);
        }

        public override float GetFloat(int ordinal)
        {
            return Convert.ToSingle(NotNull(ordinal), CultureInfo.InvariantCulture);
        }

        public override double GetDouble(int ordinal)
        {
            return Convert.ToDouble(NotNull(ordinal), CultureInfo.InvariantCulture);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return ULValues.ToDecimal(NotNull(ordinal));
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return ULValues.ToDateTime(NotNull(ordinal));
        }

        public override Guid GetGuid(int ordinal)
        {
            return ULValues.ToGuid(NotNull(ordinal));
        }

        public override string GetString(int ordinal)
        {
            return ULValues.ToText(NotNull(ordinal));
        }

        /// <summary>Copies bytes of a binary value from dataOffset; with a null buffer, returns the value's length.</summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            object value = NotNull(ordinal);
            byte[] data = value as byte[];
            if (data == null)
            {
                data = System.Text.Encoding.UTF8.GetBytes(ULValues.ToText(value));
            }
            if (buffer == null)
            {
                return data.Length;
            }
            long n = Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        /// <summary>Copies characters of a text value from dataOffset; with a null buffer, returns the value's length.</summary>
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string text = GetString(ordinal);
            if (buffer == null)
            {
                return text.Length;
            }
            long n = Math.Max(0, Math.Min(length, text.Length - dataOffset));
            text.CopyTo((int)dataOffset, buffer, bufferOffset, (int)n);
            return n;
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        internal object[] CurrentRow()
        {
            CheckNotClosed();
            if (_pos < 0 || _pos >= _rows.Count)
            {
                throw new ULException(ULException.SQLE_NO_CURRENT_ROW, "The reader is not on a row.");
            }
            return _rows[_pos];
        }

        private object NotNull(int ordinal)
        {
            object value = GetValue(ordinal);
            if (value is DBNull)
            {
                throw new InvalidCastException("The value of column " + _names[ordinal] + " is NULL.");
            }
            return value;
        }

        private void CheckNotClosed()
        {
            if (_closed)
            {
                throw new InvalidOperationException("The reader is closed.");
            }
        }
    }
}
