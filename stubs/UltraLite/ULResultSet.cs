// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// an updatable result over one table, and a whole table opened by name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// A result over the rows of one table that can be changed: UpdateBegin, then Set.../Append...
    /// on the current row, then Update writes the changed columns to the row (found by its rowid).
    /// The first Append... to a column after UpdateBegin starts its value anew; later ones append.
    /// </summary>
    public class ULResultSet : ULDataReader
    {
        private readonly ULConnection _conn;
        private readonly string _table;
        private readonly List<long> _rowids;
        private object[] _pending;
        private bool[] _changed;
        private bool[] _appended;

        internal ULResultSet(ULConnection conn, string table, string[] names, Type[] types, string[] typeNames,
            List<object[]> rows, List<long> rowids)
            : base(names, types, typeNames, rows)
        {
            _conn = conn;
            _table = table;
            _rowids = rowids;
        }

        internal List<long> RowIdList
        {
            get { return _rowids; }
        }

        /// <summary>Starts changing the current row.</summary>
        public void UpdateBegin()
        {
            object[] row = CurrentRow();
            _pending = (object[])row.Clone();
            _changed = new bool[row.Length];
            _appended = new bool[row.Length];
        }

        /// <summary>Writes the changed columns of the current row; without changes pending it does nothing.</summary>
        public void Update()
        {
            if (_pending == null)
            {
                return;
            }
            object[] pending = _pending;
            bool[] changed = _changed;
            _pending = null;
            _changed = null;
            _appended = null;

            StringBuilder sql = new StringBuilder("update ").Append(ULSqlTranslator.Quote(_table)).Append(" set ");
            List<object> args = new List<object>();
            for (int i = 0; i < changed.Length; i++)
            {
                if (!changed[i])
                {
                    continue;
                }
                if (args.Count > 0)
                {
                    sql.Append(", ");
                }
                sql.Append(ULSqlTranslator.Quote(_names[i])).Append(" = @a").Append(args.Count);
                args.Add(ULValues.ToSqlite(pending[i]));
            }
            if (args.Count == 0)
            {
                return;
            }
            sql.Append(" where rowid = @a").Append(args.Count);
            args.Add(_rowids[_pos]);
            _conn.ExecuteSqlite(sql.ToString(), args.ToArray());
            _rows[_pos] = pending;
        }

        public void SetDBNull(int ordinal)
        {
            Set(ordinal, DBNull.Value);
        }

        public void SetInt32(int ordinal, int value)
        {
            Set(ordinal, ULValues.FromClr(value, _types[ordinal]));
        }

        /// <summary>Appends count bytes of buffer from bufferOffset to the binary column.</summary>
        public void AppendBytes(int ordinal, byte[] buffer, int bufferOffset, int count)
        {
            byte[] old = StartAppend(ordinal) as byte[] ?? new byte[0];
            byte[] value = new byte[old.Length + count];
            Array.Copy(old, value, old.Length);
            Array.Copy(buffer, bufferOffset, value, old.Length, count);
            Set(ordinal, value);
        }

        /// <summary>Appends count characters of buffer from bufferOffset to the text column.</summary>
        public void AppendChars(int ordinal, char[] buffer, int bufferOffset, int count)
        {
            object old = StartAppend(ordinal);
            string text = old is DBNull ? String.Empty : ULValues.ToText(old);
            Set(ordinal, text + new string(buffer, bufferOffset, count));
        }

        private object StartAppend(int ordinal)
        {
            CheckEditing(ordinal);
            if (!_appended[ordinal])
            {
                _appended[ordinal] = true;
                return DBNull.Value;
            }
            return _pending[ordinal];
        }

        private void Set(int ordinal, object value)
        {
            CheckEditing(ordinal);
            _pending[ordinal] = value;
            _changed[ordinal] = true;
        }

        private void CheckEditing(int ordinal)
        {
            if (_pending == null)
            {
                throw new ULException(ULException.SQLE_NOT_UPDATABLE, "UpdateBegin was not called for this row.");
            }
            if (ordinal < 0 || ordinal >= _names.Length)
            {
                throw new IndexOutOfRangeException("No column " + ordinal);
            }
        }
    }

    /// <summary>A table opened by name (ULConnection.ExecuteTable): all its rows, and its schema.</summary>
    public class ULTable : ULResultSet
    {
        private readonly ULTableSchema _schema;

        private ULTable(ULConnection conn, string table, ULResultSet rows)
            : base(conn, table, rows._names, rows._types, rows._typeNames, rows._rows, RowIds(rows))
        {
            _schema = new ULTableSchema(conn, table);
        }

        public ULTableSchema Schema
        {
            get { return _schema; }
        }

        internal static ULTable Open(ULConnection conn, string table)
        {
            if (!ULTableSchema.Exists(conn, table))
            {
                throw new ULException(ULException.SQLE_TABLE_NOT_FOUND, "Table " + table + " not found");
            }
            ULResultSet rows = (ULResultSet)ULStatement.ExecuteReader(conn,
                "select * from " + ULSqlTranslator.Quote(table), new List<ULParameter>(), true);
            return new ULTable(conn, table, rows);
        }

        private static List<long> RowIds(ULResultSet rows)
        {
            return rows.RowIdList;
        }
    }
}
