// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// a statement in UltraLite's SQL with positional ? parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// A statement of UltraLite's SQL. Its ? markers take the Parameters in the order they were added;
    /// the text is turned into SQLite's dialect when it runs (see ULSqlTranslator).
    /// </summary>
    public class ULCommand : DbCommand
    {
        private string _commandText;
        private ULConnection _connection;
        private readonly ULParameterCollection _parameters = new ULParameterCollection();

        public ULCommand(string commandText, ULConnection connection)
        {
            _commandText = commandText;
            _connection = connection;
            CommandTimeout = 30;
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.None;
        }

        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value; }
        }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new ULConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (ULConnection)value; }
        }

        /// <summary>Statements always run in the connection's current transaction.</summary>
        protected override DbTransaction DbTransaction
        {
            get { return _connection == null ? null : _connection.CurrentTransaction; }
            set { }
        }

        public new ULParameterCollection Parameters
        {
            get { return _parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return new ULParameter();
        }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing in this stub, so a faulty statement shows up only when it runs; UltraLite's
        /// Prepare compiles the statement right away, so it would fail there.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            return ULStatement.ExecuteNonQuery(GetConnection(), _commandText, _parameters.Values());
        }

        /// <summary>The first column of the first row, or null when there is no row.</summary>
        public override object ExecuteScalar()
        {
            using (ULDataReader reader = ExecuteReader())
            {
                if (reader.MoveNext() && reader.FieldCount > 0)
                {
                    return reader.GetValue(0);
                }
                return null;
            }
        }

        /// <summary>Runs a query; all rows are read at once, so the reader can scroll both ways.</summary>
        public new ULDataReader ExecuteReader()
        {
            return ULStatement.ExecuteReader(GetConnection(), _commandText, _parameters.Values(), false);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader();
        }

        /// <summary>Runs a query over one table whose rows can be changed (UpdateBegin / Set... / Update).</summary>
        public ULResultSet ExecuteResultSet()
        {
            return (ULResultSet)ULStatement.ExecuteReader(GetConnection(), _commandText, _parameters.Values(), true);
        }

        private ULConnection GetConnection()
        {
            if (_connection == null)
            {
                throw new InvalidOperationException("The command has no connection.");
            }
            _connection.CheckOpen();
            return _connection;
        }
    }

    /// <summary>A positional parameter; its name is not used for binding.</summary>
    public class ULParameter : DbParameter
    {
        private string _name = String.Empty;
        private string _sourceColumn = String.Empty;
        private DbType _dbType = DbType.String;
        private object _value;

        public ULParameter()
        {
            Direction = ParameterDirection.Input;
        }

        public ULParameter(string name, object value)
            : this()
        {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType
        {
            get { return _dbType; }
            set { _dbType = value; }
        }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return _name; }
            set { _name = value ?? String.Empty; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? String.Empty; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override void ResetDbType()
        {
            _dbType = DbType.String;
        }
    }

    /// <summary>The parameters of a ULCommand, in the order of the ? markers.</summary>
    public class ULParameterCollection : DbParameterCollection
    {
        private readonly List<ULParameter> _items = new List<ULParameter>();
        private readonly object _syncRoot = new object();

        /// <summary>Adds a parameter with the given value and returns it.</summary>
        public ULParameter Add(string parameterName, object value)
        {
            ULParameter p = new ULParameter(parameterName, value);
            _items.Add(p);
            return p;
        }

        public override int Add(object value)
        {
            _items.Add(Cast(value));
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return _items.Contains(value as ULParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return _items.IndexOf(value as ULParameter);
        }

        public override int IndexOf(string parameterName)
        {
            for (int i = 0; i < _items.Count; i++)
            {
                if (String.Equals(_items[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, Cast(value));
        }

        public override bool IsFixedSize
        {
            get { return false; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override bool IsSynchronized
        {
            get { return false; }
        }

        public override void Remove(object value)
        {
            _items.Remove(value as ULParameter);
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i >= 0)
            {
                _items.RemoveAt(i);
            }
        }

        public override object SyncRoot
        {
            get { return _syncRoot; }
        }

        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0)
            {
                throw new IndexOutOfRangeException("No parameter " + parameterName);
            }
            return _items[i];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = Cast(value);
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            int i = IndexOf(parameterName);
            if (i < 0)
            {
                throw new IndexOutOfRangeException("No parameter " + parameterName);
            }
            _items[i] = Cast(value);
        }

        internal List<ULParameter> Values()
        {
            return new List<ULParameter>(_items);
        }

        private static ULParameter Cast(object value)
        {
            ULParameter p = value as ULParameter;
            if (p == null)
            {
                throw new InvalidCastException("Only ULParameter objects can be added.");
            }
            return p;
        }
    }
}
