using System;
using System.Data;
using System.IO;
using System.Text;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Reflection;

namespace Sybase.Persistence
{
	/// <summary>
	/// A collection of Object (rows) that contains a collection of column values.
	/// Provides scrollable dynamically typed classs for iterating over a query result.
	/// The intention is to be a replacement for the IDataReader. However, the access
	/// methods operate as if any IDataReader is unknown. Therefore, even when the
	/// type of the column is known, the DataValue is still exposed as an argument
	/// to the GetXXX methods.
	/// </summary>
	public class QueryResultSet : GenericList<DataValueList>, IResultSetWrapper, IDisposable
	{
		/// <summary>
		/// Creates an empty QueryResultSet.
		/// </summary>
		public QueryResultSet() : base()
		{
		}

		/// <summary>
		/// Creates an empty QueryResultSet with the specified initial
		/// capacity.
		/// </summary>
		/// <param name="capacity">The initial capacity of QueryResultSet.</param>
		/// <exception cref="System.ArgumentException">SystemException</exception>
		public QueryResultSet(int capacity) : base(capacity)
		{
		}
		
		internal void SetSQLBigFieldHandler(Object sqlBigFieldHandler)
		{
			// The handler is kept as a plain object and used only through reflection in the BLOB
			// and CLOB readers, which need it whenever a cursor is set.
			_sqlBigFieldHandler = sqlBigFieldHandler;
		}

		/// <summary>
		/// Cursor used by this QueryResultSet.
		/// </summary>
		/// <param name="rs">the current cursor.</param>
		public void SetCursor(IResultSetWrapper rs)
		{
		    // Attaching a cursor switches navigation and all getters to cursor mode until Close
		    // clears it.
		    __resultSet = rs;
		}

		protected StringList __columnNames = null;
		protected GenericList<DataType> __columnTypes = null;
		protected ColumnIndexMap __nameToIndex = null;
		/// <summary>
		/// 1-based row position. 0 means before the first row, and Size()+1 means after the last.
		/// </summary>
		protected int __rowIndex = 0;
		/// <summary>
		/// Holds the cell last loaded by IsNull in memory mode. The typed getters and WasNull read
		/// it from here.
		/// </summary>
		protected DataValue __columnValue = null;
		protected IResultSetWrapper __resultSet = null;
        private object _sqlBigFieldHandler = null;

		/// <summary>
		/// Gets the value of read-write property ColumnNames.
		/// The values is names of the columns.
		/// </summary>
		public StringList ColumnNames
		{
			get
			{
				return GetColumnNames();
			}

			set
			{
				SetColumnNames( value );
			}
		}

		public virtual void Dispose()
		{
			Close();
		}

		public virtual void Close()
		{
            // Closing releases only the cursor. In-memory rows stay readable, and later navigation
            // falls back to the list since __resultSet is null.
            if (__resultSet != null)
            {
                __resultSet.Close();
                // Clearing the reference makes a second Close or Dispose a no-op.
                __resultSet = null;
            }
        }

		/// <summary>
		/// Gets the value of read-write property ColumnTypes.
		/// The values is the type of the columns.
		/// </summary>
		public GenericList<DataType> ColumnTypes
		{
			get
			{
				return GetColumnTypes();
			}

			set
			{
				SetColumnTypes( value );
			}
		}

		/// <summary>
		/// Gets the value of read-write property NameToIndex.
		/// </summary>
		private ColumnIndexMap NameToIndex
		{
			get
			{
				return GetNameToIndex();
			}

			set
			{
				SetNameToIndex( value );
			}
		}

		/// <summary>
		/// Gets the value of read-write property RowIndex.
		/// </summary>
		private int RowIndex
		{
			get
			{
				return GetRowIndex();
			}

			set
			{
				SetRowIndex( value );
			}
		}

		/// <summary>
		/// Gets the value of read-write property ColumnValue.
		/// </summary>
		private DataValue ColumnValue
		{
			get
			{
				return GetColumnValue();
			}

			set
			{
				SetColumnValue( value );
			}
		}

		public StringList GetColumnNames()
		{
			return __columnNames;
		}

		/// <summary>
		/// Sets the value of read-write property ColumnNames.
		/// The values is names of the columns.
		/// </summary>
		/// <param name="_columnNames">new value for property ColumnNames</param>
		public void SetColumnNames(StringList _columnNames)
		{
			__columnNames = _columnNames;
		}

		public GenericList<DataType> GetColumnTypes()
		{
			return __columnTypes;
		}

		/// <summary>
		/// Sets the value of read-write property ColumnTypes.
		/// The values is the type of the columns.
		/// </summary>
		/// <param name="_columnTypes">new value for property ColumnTypes</param>
		public void SetColumnTypes(GenericList<DataType> _columnTypes)
		{
			// This setter also rebuilds the name lookup, so SetColumnNames must be called before
			// SetColumnTypes.
			__columnTypes = _columnTypes;
			// The map is rebuilt from __columnNames whenever types are set. Column names must
			// already be assigned, or the loop dereferences null. A name repeated in the list gets
			// whatever the map's Add does with a duplicate key.
			__nameToIndex = new ColumnIndexMap();
			for (int count = __columnNames.Count, i = 0; i < count; i++)
			{
				// Name positions are stored 1-based, so the first name maps to 1. This matches
				// FindColumn and CheckIndex, which both expect 1-based ordinals.
				__nameToIndex.Add(__columnNames[i], new System.Nullable<int>(i + 1));
			}
		}

		/// <summary>
		/// Gets the value of property NameToIndex.
		/// NameToIndex.
		/// </summary>
		/// <returns>value of NameToIndex.</returns>
		private ColumnIndexMap GetNameToIndex()
		{
			return __nameToIndex;
		}

		/// <summary>
		/// Sets the value of property NameToIndex.
		/// </summary>
		/// <param name="_nameToIndex">new value for property NameToIndex</param>
		private void SetNameToIndex(ColumnIndexMap _nameToIndex)
		{
			__nameToIndex = _nameToIndex;
		}

		/// <summary>
		/// Gets the value of property RowIndex.
		/// RowIndex.
		/// </summary>
		/// <returns>value of RowIndex.</returns>
		private int GetRowIndex()
		{
			return __rowIndex;
		}

		/// <summary>
		/// Sets the value of property RowIndex.
		/// </summary>
		/// <param name="_rowIndex">new value for property RowIndex</param>
		private void SetRowIndex(int _rowIndex)
		{
			__rowIndex = _rowIndex;
		}

		/// <summary>
		/// Gets the value of property ColumnValue.
		/// ColumnValue.
		/// </summary>
		/// <returns>value of ColumnValue.</returns>
		private DataValue GetColumnValue()
		{
			return __columnValue;
		}

		/// <summary>
		/// Sets the value of property ColumnValue.
		/// </summary>
		/// <param name="_columnValue">new value for property ColumnValue</param>
		private void SetColumnValue(DataValue _columnValue)
		{
			__columnValue = _columnValue;
		}

		/// <summary>
		/// Find column ordinal by column name. Note that the position is 1-based.
		/// </summary>
		/// <param name="name">The column name requested.</param>
		/// <returns>The 1-based column position.</returns>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual int FindColumn(String name)
		{
			// A name absent from the map yields null, which is turned into error 21027 rather than
			// a default ordinal.
			int? index = NameToIndex.Item(name);

			if (index == null)
			{
				object[] args = new object[]{ name };
				throw new Sybase.Persistence.PersistenceException(21027, "no such column: " + name);
			}
			// The returned ordinal is 1-based and can be passed directly to the GetXxx(int)
			// methods.
			return NumberUtil.GetInt(index);
		}

		/// <summary>
		/// Get number of columns in this QueryResultSet.
		/// </summary>
		/// <returns>number of columns.</returns>
		public virtual int GetColumnCount()
		{
			// The count comes from the names list, so column names must be set before this is
			// called.
			return ColumnNames.Size();
		}

		/// <summary>
		/// Get name of column for a given ORM defined index.
		/// Note that index is 1-based.
		/// </summary>
		/// <param name="index">column index in ORM definition.</param>
		/// <returns>column name.</returns>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual String GetColumnName(int index)
		{
			CheckIndex(index);
			// Converts the 1-based ordinal to the list's 0-based position.
			return ColumnNames[index - 1];
		}

		/// <summary>
		/// Get data type of column for a given ORM defined index.
		/// Note that index is 1-based.
		/// </summary>
		/// <param name="index">column index in ORM defintion.</param>
		/// <returns>DataType of the column.</returns>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual DataType GetColumnType(int index)
		{
			CheckIndex(index);
			// Relies on ColumnTypes being aligned with ColumnNames, since only the names count is
			// checked.
			return ColumnTypes[index - 1];
		}

		/// <summary>
		/// Get the total number of rows in this result set.
		/// </summary>
		/// <returns>number of rows.</returns>
		public virtual int GetRowCount()
		{
			return this.Size();
		}

		/// <summary>
		/// Get the current row index. Note that index is 1-based. 
		/// When QueryResultSet is just created, the initial position is before 
		/// first row (index = 0). If index = getRowCount + 1, the QueryResultSet
		/// is after last row.
		/// </summary>
		/// <returns>current row index.</returns>
		public virtual int GetRow()
		{
			return RowIndex;
		}

		/// <summary>
		/// Moves cursor to the given row number in this QueryResultSet object.
		/// </summary>
		/// <param name="index">index - The number of the row to which to move. A positive
		/// number indicates the row number from the beginning of the QueryResultSet,
		/// and a negative number indicates the row number from the end of the
		/// QueryResultSet. (Index is 1-based)</param>
		/// <returns>true - if cursor is on the result set false - if cursor is before
		/// the first row or after the last row (Note that if cursor is on
		/// the remote server and serialized across the network, it might
		/// be possible that the no row information exists due to actual
		/// cursor movement on remote site without synchronization with
		/// client site. Therefore, it's recommended that even returns true,
		/// developers still need to perform the necessary validation in
		/// case the client QueryResultSet entity is incomplete.)</returns>
		public virtual bool Absolute(int index)
		{
			// With a cursor attached, positioning is delegated to it and RowIndex is
			// resynchronised from the cursor's own row number. This keeps GetRow consistent in
			// both modes.
			if (__resultSet != null)
			{
				bool retval = __resultSet.Absolute(index);
				RowIndex = __resultSet.GetRow();
				return retval;
			}

			// In memory mode only positive in-range indexes are accepted. Negative or zero values
			// return false and leave RowIndex where it was.
			if (index < 1 || index > Size())
			{
				return false;
			}

			RowIndex = index;
			return true;
		}

		/// <summary>
		/// Moves the relative rows from the current row. Offset number of rows is positive
		/// if move toward the end of the result set. If the rows is negative, the move is
		/// toward the beginning of the result set.
		/// </summary>
		/// <param name="delta">offset - The number of rows to move from the current row</param>
		/// <returns>true - if cursor is on the result set false - if cursor is before the
		/// first row or after the last row (Note that if cursor is on
		/// the remote server and serialized across the network, it might
		/// be possible that the no row information exists due to actual
		/// cursor movement on remote site without synchronization with
		/// client site. Therefore, it's recommended that even returns true,
		/// developers still need to perform the necessary validation in
		/// case the client QueryResultSet entity is incomplete.)</returns>
		public virtual bool Relative(int delta)
		{
			if (__resultSet != null)
			{
				bool retval = __resultSet.Relative(delta);
				RowIndex = __resultSet.GetRow();
				return retval;
			}

			// Built on Absolute, so moving past either end returns false without changing the
			// position. From row 2 of 3, Relative(5) returns false and stays on 2.
			return Absolute(RowIndex + delta);
		}

		/// <summary>
		/// Moves to the next row in the result set.
		/// </summary>
		/// <returns>true - if cursor is on the result set false - if cursor is before the
		/// first row or after the last row (Note that if cursor is on
		/// the remote server and serialized across the network, it might
		/// be possible that the no row information exists due to actual
		/// cursor movement on remote site without synchronization with
		/// client site. Therefore, it's recommended that even returns true,
		/// developers still need to perform the necessary validation in
		/// case the client QueryResultSet entity is incomplete.)</returns>
		public virtual bool Next()
		{
			if (__resultSet != null)
			{
				bool retval = __resultSet.Next();
				RowIndex = __resultSet.GetRow();
				return retval;
			}

			// Next from the last row asks for Size()+1, which Absolute rejects. The index
			// therefore stays on the last row rather than moving to after-last.
			return Absolute(RowIndex + 1);
		}

		/// <summary>
		/// Moves to the previous row in the result set.
		/// </summary>
		/// <returns>true - if cursor is on the result set false - if cursor is before the
		/// first row or after the last row (Note that if cursor is on
		/// the remote server and serialized across the network, it might
		/// be possible that the no row information exists due to actual
		/// cursor movement on remote site without synchronization with
		/// client site. Therefore, it's recommended that even returns true,
		/// developers still need to perform the necessary validation in
		/// case the client QueryResultSet entity is incomplete.)</returns>
		public virtual bool Previous()
		{
			if (__resultSet != null)
			{
				bool retval = __resultSet.Previous();
				RowIndex = __resultSet.GetRow();
				return retval;
			}

			// Previous from row 1 asks for row 0, which is rejected, so the position stays on row
			// 1.
			return Absolute(RowIndex - 1);
		}

		/// <summary>
		/// Moves cursor to the front of this QueryResultSet object, just before the first
		/// row.
		/// </summary>
		public virtual void BeforeFirst()
		{
			if (__resultSet != null)
			{
				__resultSet.BeforeFirst();
				RowIndex = __resultSet.GetRow();
				return;
			}

			// Zero is the before-first position that a fresh QueryResultSet also starts in.
			RowIndex = 0;
		}

		/// <summary>
		/// Moves cursor to the end of this QueryResultSet object, just after the last row.
		/// </summary>
		public virtual void AfterLast()
		{
			if (__resultSet != null)
			{
				__resultSet.AfterLast();
				RowIndex = __resultSet.GetRow();
				return;
			}

			// After-last is one past the row count. With 4 rows, RowIndex becomes 5.
			RowIndex = Size() + 1;
		}

		/// <summary>
		/// Moves cursor to the first row in this QueryResultSet object.
		/// </summary>
		/// <returns>true - if cursor is on the result set false - if cursor is before the
		/// first row or after the last row (Note that if cursor is on
		/// the remote server and serialized across the network, it might
		/// be possible that the no row information exists due to actual
		/// cursor movement on remote site without synchronization with
		/// client site. Therefore, it's recommended that even returns true,
		/// developers still need to perform the necessary validation in
		/// case the client QueryResultSet entity is incomplete.)</returns>
		public virtual bool First()
		{
			if (__resultSet != null)
			{
				// In cursor mode RowIndex is set to 1 before the cursor moves, and is not re-read
				// from the cursor.
				RowIndex = 1;
				return __resultSet.First();
			}

			// An empty set cannot be positioned on a first row, so the index is left unchanged.
			if (this.Size() == 0)
			{
				return false;
			}

			RowIndex = 1;
			return true;
		}

		/// <summary>
		/// Moves cursor to the last row in this QueryResultSet object.
		/// </summary>
		/// <returns>true - if cursor is on the result set false - if cursor is before the
		/// first row or after the last row (Note that if cursor is on
		/// the remote server and serialized across the network, it might
		/// be possible that the no row information exists due to actual
		/// cursor movement on remote site without synchronization with
		/// client site. Therefore, it's recommended that even returns true,
		/// developers still need to perform the necessary validation in
		/// case the client QueryResultSet entity is incomplete.)</returns>
		public virtual bool Last()
		{
			if (__resultSet != null)
			{
				bool retval = __resultSet.Last();
				RowIndex = __resultSet.GetRow();
				return retval;
			}

			// An empty set has no last row. Returning false keeps RowIndex unchanged.
			if (this.Size() == 0)
			{
				return false;
			}

			// The last row's 1-based index equals the row count.
			RowIndex = this.Size();
			return true;
		}

		public System.IO.Stream GetBlobInputStream(Int32 index)
		{
			if (__resultSet != null)
			{
				bool pendingUpdate = false;
				// The handler is reached only through reflection, so its member names
				// "PendingFieldIndex" and "GetBlobInputStream" must match exactly. A rename there
				// surfaces only at run time.
				int pendingFieldIndex = (Int32)_sqlBigFieldHandler.GetType().GetProperty("PendingFieldIndex").GetValue(_sqlBigFieldHandler, null);
				// -1 means no pending-update column. Otherwise that column's boolean in the
				// current row becomes the pendingUpdate flag passed to the handler.
				if (pendingFieldIndex != -1)
				    pendingUpdate = GetBoolean(pendingFieldIndex);
				// The index is passed on unchanged here, unlike the typed getters, which decrement
				// it before calling the cursor.
				return (System.IO.Stream)_sqlBigFieldHandler.GetType().GetMethod("GetBlobInputStream",System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Invoke(_sqlBigFieldHandler, new Object[] {index, pendingUpdate});
			}
			
			// Streams are offered only when a cursor is attached. An in-memory result set always
			// raises 21028.
			throw new Sybase.Persistence.PersistenceException(21028, "NotSupported");
		}
		
		public System.IO.TextReader GetClobReader(Int32 index)
		{
			if (__resultSet != null)
			{
				bool pendingUpdate = false;
				// Same reflection lookup as GetBlobInputStream. The handler must expose a readable
				// "PendingFieldIndex" returning an Int32 for the cast to hold.
				int pendingFieldIndex = (Int32)_sqlBigFieldHandler.GetType().GetProperty("PendingFieldIndex").GetValue(_sqlBigFieldHandler, null);
				if (pendingFieldIndex != -1)
				    pendingUpdate = GetBoolean(pendingFieldIndex);
				return (System.IO.TextReader)_sqlBigFieldHandler.GetType().GetMethod("GetClobReader",System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Invoke(_sqlBigFieldHandler, new Object[] {index, pendingUpdate});
			}
			
			// In-memory result sets cannot supply a reader, so this always throws 21028 when no
			// cursor is set.
			throw new Sybase.Persistence.PersistenceException(21028, "NotSupported");
		}

		public virtual System.Nullable<Boolean> GetNullableBoolean(int index, String name)
		{
			// IsNull must run first. In memory mode it loads ColumnValue for this index and row,
			// and the fallback below reads that cached value.
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					// The prefix decrement runs before the string concatenation is evaluated. For
					// index 3, the cursor receives 2 and the label reads "col: 2". The same holds
					// for every cursor-backed getter below.
					return __resultSet.GetBoolean(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					// Any failure from the cursor is wrapped as PersistenceException 21012, so
					// callers see one exception type regardless of the underlying provider.
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
			DataValue value = ColumnValue;
            if (value is BooleanValue)
            {
                BooleanValue nv = (BooleanValue)value;
                return (System.Nullable<Boolean>)nv.Value;
            }
			// This path is for values stored as some other DataValue kind. They are converted
			// through their string form, so parsing rules come from BooleanUtil.
			return BooleanUtil.GetBoolean(value.ToString());
		}

		public virtual Boolean GetBoolean(int index, String name)
		{
			return GetBoolean(index);
		}

        /// <summary>
        /// Gets the boolean value of the specified column.
        /// </summary>
        /// <param name="index">The column index starts from 1.</param>
        /// <returns>Specified column value, if column value is null, return false.</returns>
        /// <exception cref="Sybase.Persistence.PersistenceException">PersistenceException</exception>
		public virtual Boolean GetBoolean(Int32 index)
		{
			// A null column yields false here. Use GetNullableBoolean to tell null apart from a
			// stored false.
			if (IsNull(index))
				return false;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetBoolean(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is BooleanValue)
            {
                BooleanValue nv = (BooleanValue)value;
                return nv.Value;
            }
            return BooleanUtil.GetBoolean(value.ToString());
		}

		public virtual String GetNullableString(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetString(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
			return ColumnValue.ToString();
		}

		public virtual String GetString(int index, String name)
		{
			return GetString(index);
		}

		public virtual String GetString(int index)
		{
			// A null column yields an empty string, not null. GetNullableString keeps the
			// distinction.
			if (IsNull(index))
				return "";
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetString(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
			return ColumnValue.ToString();
		}

		public virtual byte[] GetNullableBinary(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetBinary(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
			DataValue value = ColumnValue;
            if (value is BinaryValue)
            {
                BinaryValue nv = (BinaryValue)value;
                return nv.Value;
            }
            // Non-binary stored values are treated as hexadecimal text and decoded by BinaryUtil.
            return BinaryUtil.FromStringBase16(value.ToString());
		}

		public virtual byte[] GetBinary(int index, String name)
		{
			return GetBinary(index);
		}

		public virtual byte[] GetBinary(int index)
		{
			// A null column yields an empty array of length 0 instead of null.
			if (IsNull(index))
				return new byte[0];
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetBinary(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
			DataValue value = ColumnValue;
            if (value is BinaryValue)
            {
                BinaryValue nv = (BinaryValue)value;
                return nv.Value;
            }
            return BinaryUtil.FromStringBase16(value.ToString());
		}

		public virtual System.Nullable<char> GetNullableChar(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetChar(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is CharValue)
            {
                CharValue nv = (CharValue)value;
                return (char?)nv.Value;
            }
            return (char?)StringUtil.GetChar(value.ToString());
		}

		public virtual char GetChar(int index, String name)
		{
			return GetChar(index);
		}

		public virtual char GetChar(int index)
		{
			if (IsNull(index))
				return StringUtil.IntToChar(0);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetChar(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is CharValue)
            {
                CharValue nv = (CharValue)value;
                return (char)nv.Value;
            }
            return StringUtil.GetChar(value.ToString());
		}

		public virtual System.Nullable<byte> GetNullableByte(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetByte(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is ByteValue)
            {
                ByteValue nv = (ByteValue)value;
                return (byte?)nv.Value;
            }
            return (byte?)NumberUtil.GetByte(value.ToString());
		}

		public virtual byte GetByte(int index, String name)
		{
			return GetByte(index);
		}

		public virtual byte GetByte(int index)
		{
			if (IsNull(index))
				return NumberUtil.GetByte(0);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetByte(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is ByteValue)
            {
                ByteValue nv = (ByteValue)value;
                return (byte)nv.Value;
            }
            return NumberUtil.GetByte(value.ToString());
		}

		public virtual System.Nullable<short> GetNullableShort(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetShort(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is ShortValue)
            {
                ShortValue nv = (ShortValue)value;
                return (System.Nullable<short>)nv.Value;
            }
            return (System.Nullable<short>)NumberUtil.GetShort(value.ToString());
		}

		public virtual short GetShort(int index, String name)
		{
			return GetShort(index);
		}

		public virtual short GetShort(int index)
		{
			if (IsNull(index))
				return NumberUtil.GetShort(0);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetShort(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is ShortValue)
            {
                ShortValue nv = (ShortValue)value;
                return (short)nv.Value;
            }
            return NumberUtil.GetShort(value.ToString());
		}

		public virtual System.Nullable<int> GetNullableInt(int index, String name)
		{
			if (IsNull(index))
				return default(System.Nullable<int>);
			
			if (__resultSet != null)
			{
				try
				{
					return (System.Nullable<int>)__resultSet.GetInt(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is IntValue)
            {
                IntValue nv = (IntValue)value;
                return (System.Nullable<int>)nv.Value;
            }
            return (System.Nullable<int>)NumberUtil.GetInt(value.ToString());
		}

		public virtual int GetInt(int index, String name)
		{
			return GetInt(index);
		}

		public virtual int GetInt(int index)
		{
			if (IsNull(index))
				return default(int);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetInt(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is IntValue)
            {
                IntValue nv = (IntValue)value;
                return nv.Value;
            }
            return NumberUtil.GetInt(value.ToString());
		}

		public virtual System.Nullable<long> GetNullableLong(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return (System.Nullable<long>)__resultSet.GetLong(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is LongValue)
            {
                LongValue nv = (LongValue)value;
                return (System.Nullable<long>)nv.Value;
            }
            return (System.Nullable<long>)NumberUtil.GetLong(value.ToString());
		}

		public virtual long GetLong(int index, String name)
		{
			return GetLong(index);
		}

		public virtual long GetLong(int index)
		{
			if (IsNull(index))
				return default(long);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetLong(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is LongValue)
            {
                LongValue nv = (LongValue)value;
                return nv.Value;
            }
            return NumberUtil.GetLong(value.ToString());
		}

		public virtual System.Nullable<decimal> GetNullableInteger(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetInteger(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is IntegerValue)
            {
                IntegerValue nv = (IntegerValue)value;
                return (decimal?)nv.Value;
            }
            return (decimal?)NumberUtil.GetInteger(value.ToString());
		}

		public virtual decimal GetInteger(int index, String name)
		{
			return GetInteger(index);
		}

		public virtual decimal GetInteger(int index)
		{
			// GetInteger returns decimal, so a null column yields decimal zero rather than an int.
			if (IsNull(index))
				return new decimal(0);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetInteger(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is IntegerValue)
            {
                IntegerValue nv = (IntegerValue)value;
                return nv.Value;
            }
            return NumberUtil.GetInteger(value.ToString());
		}

		public virtual System.Nullable<decimal> GetNullableDecimal(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetDecimal(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is DecimalValue)
            {
                DecimalValue nv = (DecimalValue)value;
                return (decimal?)nv.Value;
            }
            return (decimal?)NumberUtil.GetDecimal(value.ToString());
		}

		public virtual decimal GetDecimal(int index, String name)
		{
			return GetDecimal(index);
		}

		public virtual decimal GetDecimal(int index)
		{
			if (IsNull(index))
				return new decimal(0);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetDecimal(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is DecimalValue)
            {
                DecimalValue nv = (DecimalValue)value;
                return nv.Value;
            }
            return NumberUtil.GetDecimal(value.ToString());
		}

		public virtual System.Nullable<float> GetNullableFloat(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return (System.Nullable<float>)__resultSet.GetFloat(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is FloatValue)
            {
                FloatValue nv = (FloatValue)value;
                return (System.Nullable<float>)nv.Value;
            }
            return (System.Nullable<float>)NumberUtil.GetFloat(value.ToString());
		}

		public virtual float GetFloat(int index, String name)
		{
			return GetFloat(index);
		}

		public virtual float GetFloat(int index)
		{
			if (IsNull(index))
				return default(float);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetFloat(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is FloatValue)
            {
                FloatValue nv = (FloatValue)value;
                return nv.Value;
            }
            return NumberUtil.GetFloat(value.ToString());
		}

		public System.Nullable<double> GetNullableDouble(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetDouble(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is DoubleValue)
            {
                DoubleValue nv = (DoubleValue)value;
                return (double?)nv.Value;
            }
            return (double?)NumberUtil.GetDouble(value.ToString());
		}

		public virtual double GetDouble(int index, String name)
		{
			return GetDouble(index);
		}

		public virtual double GetDouble(int index)
		{
			if (IsNull(index))
				return default(double);
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetDouble(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is DoubleValue)
            {
                DoubleValue nv = (DoubleValue)value;
                return nv.Value;
            }
            return NumberUtil.GetDouble(value.ToString());
		}

		public virtual System.Nullable<System.DateTime> GetNullableDate(int index, String name)
		{
            if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetDate(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is DateValue)
            {
                DateValue nv = (DateValue)value;
                return (System.Nullable<DateTime>)nv.Value;
            }
            return (System.Nullable<DateTime>)DateUtil.GetDate(value.ToString());
		}

		public virtual System.DateTime GetDate(int index, String name)
		{
			return GetDate(index);
		}

		public virtual System.DateTime GetDate(int index)
		{
			// A null date is reported as 1900-01-01, so that date cannot be told apart from null
			// through this getter.
			if (IsNull(index))
				return DateUtil.GetDate("1900-01-01");
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetDate(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is DateValue)
            {
                DateValue nv = (DateValue)value;
                return nv.Value;
            }
            return DateUtil.GetDate(value.ToString());
		}

		public virtual System.Nullable<System.DateTime> GetNullableTime(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetTime(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is TimeValue)
            {
                TimeValue nv = (TimeValue)value;
                return (System.Nullable<DateTime>)nv.Value;
            }
            return (System.Nullable<DateTime>)TimeUtil.GetTime(value.ToString());
		}

		public virtual System.DateTime GetTime(int index, String name)
		{
			return GetTime(index);
		}

		public virtual System.DateTime GetTime(int index)
		{
			// A null time is reported as midnight. Use GetNullableTime to detect null.
			if (IsNull(index))
				return TimeUtil.GetTime("00:00:00");
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetTime(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is TimeValue)
            {
                TimeValue nv = (TimeValue)value;
                return nv.Value;
            }
            return TimeUtil.GetTime(value.ToString());
		}

		public virtual System.Nullable<System.DateTime> GetNullableDateTime(int index, String name)
		{
			if (IsNull(index))
				return null;
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetDateTime(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is DateTimeValue)
            {
                DateTimeValue nv = (DateTimeValue)value;
                return (System.Nullable<DateTime>)nv.Value;
            }
            return (System.Nullable<DateTime>)DateTimeUtil.GetDateTime(value.ToString());
		}

		public virtual System.DateTime GetDateTime(int index, String name)
		{
			return GetDateTime(index);
		}

		public virtual System.DateTime GetDateTime(int index)
		{
			// A null timestamp is reported as 1900-01-01 00:00:00.
			if (IsNull(index))
				return DateTimeUtil.GetDateTime("1900-01-01 00:00:00");
			
			if (__resultSet != null)
			{
				try
				{
					return __resultSet.GetDateTime(--index, "col: " + index);
				}
				catch (System.Exception e)
				{
					throw new Sybase.Persistence.PersistenceException(21012, e);
				}
			}
            DataValue value = ColumnValue;
            if (value is DateTimeValue)
            {
                DateTimeValue nv = (DateTimeValue)value;
                return nv.Value;
            }
            return DateTimeUtil.GetDateTime(value.ToString());
		}

		/// <summary>
		/// Returns the raw cached cell in memory mode. In cursor mode the value is read from the
		/// cursor according to the column type, since the cursor path of IsNull does not set
		/// ColumnValue.
		/// </summary>
		public virtual DataValue GetDataValue(int index)
		{
			if (IsNull(index))
				return null;
			if (__resultSet != null)
			{
				int typeCode = GetColumnType(index).GetCode();
				switch (typeCode)
				{
					case 2: return DataValue.FromNullableBoolean(GetNullableBoolean(index, null));
					case 3: return DataValue.FromNullableString(GetNullableString(index, null));
					case 4: return DataValue.FromNullableBinary(GetNullableBinary(index, null));
					case 5: return DataValue.FromNullableChar(GetNullableChar(index, null));
					case 6: return DataValue.FromNullableByte(GetNullableByte(index, null));
					case 7: return DataValue.FromNullableShort(GetNullableShort(index, null));
					case 8: return DataValue.FromNullableInt(GetNullableInt(index, null));
					case 9: return DataValue.FromNullableLong(GetNullableLong(index, null));
					case 10: return DataValue.FromNullableInteger(GetNullableInteger(index, null));
					case 11: return DataValue.FromNullableDecimal(GetNullableDecimal(index, null));
					case 12: return DataValue.FromNullableFloat(GetNullableFloat(index, null));
					case 13: return DataValue.FromNullableDouble(GetNullableDouble(index, null));
					case 14: return DataValue.FromNullableDate(GetNullableDate(index, null));
					case 15: return DataValue.FromNullableTime(GetNullableTime(index, null));
					case 16: return DataValue.FromNullableDateTime(GetNullableDateTime(index, null));
					default:
						object[] args = new object[]{ typeCode };
						throw new Sybase.Persistence.PersistenceException(21031, "unexpected typeCode: " + typeCode, args);
				}
			}
			// ColumnValue here is the cell IsNull just loaded for this index and the current row.
			return ColumnValue;
		}

		/// <summary>
		/// Get boolean value for a given column name.
		/// </summary>
		/// <param name="name">column name.</param>
		/// <returns>boolean value.</returns>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual Boolean GetBooleanByName(String name)
		{
			return GetBoolean(FindColumn(name));
		}

		/// <summary>
		/// Get string value for a given column name. For date time types the value
		/// is converted to its string representation. A null column value
		/// yields an empty string.
		/// </summary>
		/// <param name="name">column name.</param>
		/// <returns>string value.</returns>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual String GetStringByName(String name)
		{
			return GetString(FindColumn(name));
		}

		public virtual byte[] GetBinaryByName(String name)
		{
			return GetBinary(FindColumn(name));
		}

		public virtual char GetCharByName(String name)
		{
			return GetChar(FindColumn(name));
		}

		/// <summary>
		/// Get byte value for a given column name.
		/// </summary>
		/// <param name="name">column name.</param>
		/// <returns>byte value.</returns>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual byte GetByteByName(String name)
		{
			return GetByte(FindColumn(name));
		}

		/// <summary>
		/// Get short value for a given column name.
		/// </summary>
		/// <param name="name">column name.</param>
		/// <returns>short value.</returns>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual short GetShortByName(String name)
		{
			return GetShort(FindColumn(name));
		}

        /// <summary>
        /// Get int value for a given column name.
        /// </summary>
        /// <param name="name">column name.</param>
        /// <returns>int value.</returns>
        /// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual int GetIntByName(String name)
		{
			return GetInt(FindColumn(name));
		}

        /// <summary>
        /// Get long value for a given column name.
        /// </summary>
        /// <param name="name">column name.</param>
        /// <returns>long value.</returns>
        /// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual long GetLongByName(String name)
		{
			return GetLong(FindColumn(name));
		}

		public virtual decimal GetIntegerByName(String name)
		{
			return GetInteger(FindColumn(name));
		}

		public virtual decimal GetDecimalByName(String name)
		{
			return GetDecimal(FindColumn(name));
		}

        /// <summary>
        /// Get float value for a given column name.
        /// </summary>
        /// <param name="name">column name.</param>
        /// <returns>float value.</returns>
        /// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual float GetFloatByName(String name)
		{
			return GetFloat(FindColumn(name));
		}

        /// <summary>
        /// Get double value for a given column name.
        /// </summary>
        /// <param name="name">column name.</param>
        /// <returns>double value.</returns>
        /// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual double GetDoubleByName(String name)
		{
			return GetDouble(FindColumn(name));
		}

        /// <summary>
        /// Get date value for a given column name.
        /// </summary>
        /// <param name="name">column name.</param>
        /// <returns>date value.</returns>
        /// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual DateTime GetDateByName(String name)
		{
			return GetDate(FindColumn(name));
		}

        /// <summary>
        /// Get time value for a given column name.
        /// </summary>
        /// <param name="name">column name.</param>
        /// <returns>time value.</returns>
        /// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual DateTime GetTimeByName(String name)
		{
			return GetTime(FindColumn(name));
		}

        /// <summary>
        /// Get datetime value for a given column name.
        /// </summary>
        /// <param name="name">column name.</param>
        /// <returns>datetime value.</returns>
        /// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual System.DateTime GetDateTimeByName(String name)
		{
			return GetDateTime(FindColumn(name));
		}

		public virtual DataValue GetDataValueByName(String name)
		{
			return GetDataValue(FindColumn(name));
		}

		/// <summary>
		/// Indicates whether the last column value has been null.
		/// </summary>
		/// <returns>true for the last column value has been null.</returns>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual Boolean WasNull()
		{
			// In cursor mode the cursor tracks nulls. In memory mode the answer comes from the
			// cell cached by the most recent IsNull.
			if (__resultSet != null)
			{
				return __resultSet.WasNull();
			}

			return ColumnValue == null;
		}

		/// <summary>
		/// Indicates whether the specified is null. The column index starts from 1.
		/// </summary>
		/// <param name="index">column index.</param>
		/// <returns>true for null value of column.</returns>
		public bool IsNull(int index)
		{
			// IsNull is the gateway for every typed getter. In cursor mode it shifts the 1-based
			// index to the cursor's 0-based one. In memory mode it validates both column and row,
			// then caches the cell in ColumnValue, which the getters read right after. Callers
			// must therefore call IsNull for the same index immediately before reading
			// ColumnValue.
			if (__resultSet != null)
			{
				// index of __resultSet start from 0.
				return __resultSet.IsNull(--index);
			}
			else
			{
				// index of __columnNames start from 1.
				CheckIndex(index);
				// RowIndex 0 means before the first row and Size()+1 means after the last, so both
				// positions are rejected here. With 5 rows, only 1 to 5 pass.
				if (RowIndex < 1 || RowIndex > Size())
				{
					object[] args = new object[]{ RowIndex };
					throw new Sybase.Persistence.PersistenceException(21029, "invalid row index: " + RowIndex, args);
				}

				// index of "values" start from 0
				DataValueList values = this.Item(RowIndex - 1);
				DataValue value = values[index - 1];
				// Even a null cell is cached here. A later WasNull in memory mode then reports
				// true, and GetDataValue returns null.
				ColumnValue = value;
				return value == null;
			}
		}

		/// <summary>
		/// Check if index is in array bound.
		/// </summary>
		/// <param name="index">index.</param>
		/// <exception cref="PersistenceException">PersistenceException</exception>
		public virtual void CheckIndex(int index)
		{
			// Columns are 1-based, so valid indexes run from 1 to the number of names. With 4
			// columns, 0 and 5 both raise 21030.
			if (index < 1 || index > this.ColumnNames.Size())
			{
				object[] args = new object[]{ index };
				throw new Sybase.Persistence.PersistenceException(21030, "invalid column index: " + index, args);
			}
		}

        /// <summary>
        /// For internal use.
        /// </summary>
		public QueryResultSet FinishInit()
		{
			// Returns the same instance, so it can be chained after construction.
			return this;
		}

        public int Size()
        {
            return base.Size();
        }
    

		/// <summary>
		/// Populates this QueryResultSet with rows in IDataReader object.
		/// </summary>
		/// <param name="profile">profile that provides information for database access.</param>
		/// <param name="rs">the data reader.</param>
		public virtual void Populate(ConnectionProfile profile, System.Data.IDataReader rs)
		{
			// Existing rows are discarded first, so Populate replaces contents rather than
			// appending.
			this.Clear();
			// Each row read becomes one DataValueList whose entries follow the column order of the
			// names and types lists.
			while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
			{
				DataValueList list = new DataValueList();
				// Names and types must have the same length and order. Types are looked up with
				// the same loop index as names.
				for (int i = 0; i < this.GetColumnNames().Count; ++i)
				{
					// The reader is addressed with the 0-based position alongside the name.
					int index = i;
					String name = this.GetColumnNames()[i];
					DataType type = this.GetColumnTypes()[i];
					DataValue value = null;
					int typeCode = type.GetCode();
					// Type codes 2 through 16 are supported. Any other code aborts the whole
					// Populate with 21031, leaving the rows added so far in place.
					switch (typeCode)
					{
						case 2: 
							value = DataValue.FromNullableBoolean(com.sybase.afx.db.ReaderUtil.GetNullableBoolean(profile, rs, name, index));
							break;
						
						case 3: 
							value = DataValue.FromNullableString(com.sybase.afx.db.ReaderUtil.GetNullableString(profile, rs, name, index));
							break;
						
						case 4: 
							value = DataValue.FromNullableBinary(com.sybase.afx.db.ReaderUtil.GetNullableBinary(profile, rs, name, index));
							break;
						
						case 5: 
							value = DataValue.FromNullableChar(com.sybase.afx.db.ReaderUtil.GetNullableChar(profile, rs, name, index));
							break;
						
						case 6: 
							value = DataValue.FromNullableByte(com.sybase.afx.db.ReaderUtil.GetNullableByte(profile, rs, name, index));
							break;
						
						case 7: 
							value = DataValue.FromNullableShort(com.sybase.afx.db.ReaderUtil.GetNullableShort(profile, rs, name, index));
							break;
						
						case 8: 
							value = DataValue.FromNullableInt(com.sybase.afx.db.ReaderUtil.GetNullableInt(profile, rs, name, index));
							break;
						
						case 9: 
							value = DataValue.FromNullableLong(com.sybase.afx.db.ReaderUtil.GetNullableLong(profile, rs, name, index));
							break;
						
						case 10: 
							value = DataValue.FromNullableInteger(com.sybase.afx.db.ReaderUtil.GetNullableInteger(profile, rs, name, index));
							break;
						
						case 11: 
							value = DataValue.FromNullableDecimal(com.sybase.afx.db.ReaderUtil.GetNullableDecimal(profile, rs, name, index));
							break;
						
						case 12: 
							value = DataValue.FromNullableFloat(com.sybase.afx.db.ReaderUtil.GetNullableFloat(profile, rs, name, index));
							break;
						
						case 13: 
							value = DataValue.FromNullableDouble(com.sybase.afx.db.ReaderUtil.GetNullableDouble(profile, rs, name, index));
							break;
						
						case 14: 
							value = DataValue.FromNullableDate(com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, name, index));
							break;
						
						case 15: 
							value = DataValue.FromNullableTime(com.sybase.afx.db.ReaderUtil.GetNullableTime(profile, rs, name, index));
							break;
						
						case 16: 
							value = DataValue.FromNullableDateTime(com.sybase.afx.db.ReaderUtil.GetNullableDateTime(profile, rs, name, index));
							break;
						
						default: 
							object[] args = new object[]{ typeCode };
							throw new Sybase.Persistence.PersistenceException(21031, "unexpected typeCode: " + typeCode, args);
					}
					// A null database value is stored through the FromNullable factory, keeping
					// one entry per column so positions stay aligned.
					list.Add(value);
				}
				
				// The row is appended only after every column converted, so a failing row is never
				// partly added.
				Add(list);
			}
		}
	}
}
