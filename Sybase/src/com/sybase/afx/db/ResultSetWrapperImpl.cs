/*
 * Wraps one IDataReader taken from a ConnectionImpl as a forward-only IResultSetWrapper. Next
 * advances the reader and counts the rows reached, which GetRow reports; every scroll or
 * positioning operation throws PersistenceException with OPERATION_NOT_SUPPORT. Typed getters pass
 * the reader and the connection's ConnectionProfile to ReaderUtil, which reads and traces the
 * value. Nullable getters check DBNull themselves, record the column index for WasNull, then call
 * this class's own virtual typed getter, so overriding GetX also changes GetNullableX. After Close
 * the reader field is null, and any further read dereferences it.
 */
using System;
using System.Data;
using Sybase.Persistence;

namespace com.sybase.afx.db
{
	public class ResultSetWrapperImpl : IResultSetWrapper
	{
		/// <summary>
		/// Source of the ConnectionProfile used for every trace check; it is asked again on each
		/// call rather than cached.
		/// </summary>
		protected ConnectionImpl _cw;
		protected IDataReader _rset;
		/// <summary>
		/// Rows reached by successful Next calls: 0 before the first row and 1 while on the first
		/// row. Once Next returns false, it stays at the last row's number.
		/// </summary>
		protected int _count = 0;
		/// <summary>
		/// Column index of the latest GetNullable* call, which WasNull re-tests. The non-nullable
		/// getters and IsNull leave it unchanged, so WasNull after them refers to an earlier
		/// column, or to column 0 if no nullable getter has run.
		/// </summary>
		private int _index = 0;

		public ResultSetWrapperImpl(ConnectionImpl cw, IDataReader rset)
		{
			this._cw = cw;
			this._rset = rset;
		}

		public IDataReader ResultSet
		{
			get
			{
				return _rset;
			}
		}

		/// <summary>
		/// Closes the reader once and clears the field, so a second Close skips the reader but
		/// still logs "result set closed. " when tracing is on.
		/// </summary>
		public virtual void Close()
		{
			if (_rset != null)
			{
				_rset.Close();
				_rset = null;
			}

			if (SqlTrace.GetEnabled(GetConnectionProfile()))
			{
				SqlTrace.Log(GetConnectionProfile(), "result set closed. ");
			}
		}

		public virtual bool Next()
		{
			// Throws NullReferenceException once Close has cleared _rset.
			bool result = _rset.Read();
			if (result)
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.Log(GetConnectionProfile(), "result row");
				}
				_count++;
			}
			return result;
		}

		/// <summary>
		/// BeforeFirst, AfterLast, First, Last, Previous, Relative, Absolute and GetRowCount all
		/// throw PersistenceException with OPERATION_NOT_SUPPORT. Rows can be visited only with
		/// Next, and a total row count can be obtained only by counting Next calls.
		/// </summary>
		public virtual void BeforeFirst()
		{
			throw new PersistenceException(PersistenceException.OPERATION_NOT_SUPPORT, "Operation BeforeFirst  not support.", "BeforeFirst");
		}

		public virtual void AfterLast()
		{
			throw new PersistenceException(PersistenceException.OPERATION_NOT_SUPPORT, "Operation AfterLast  not support.", "AfterLast");
		}

		public virtual bool First()
		{
			throw new PersistenceException(PersistenceException.OPERATION_NOT_SUPPORT, "Operation First  not support.", "First");
		}

		public virtual bool Last()
		{
			throw new PersistenceException(PersistenceException.OPERATION_NOT_SUPPORT, "Operation Last  not support.", "Last");
		}

		public virtual bool Previous()
		{
			throw new PersistenceException(PersistenceException.OPERATION_NOT_SUPPORT, "Operation Previous  not support.", "Previous");
		}

		public virtual bool Relative(int delta)
		{
			throw new PersistenceException(PersistenceException.OPERATION_NOT_SUPPORT, "Operation Relative  not support.", "Relative");
		}

		public virtual bool Absolute(int index)
		{
			throw new PersistenceException(PersistenceException.OPERATION_NOT_SUPPORT, "Operation Absolute  not support.", "Absolute");
		}

		/// <summary>
		/// Returns the 1-based number of the current row as counted by Next, not a position the
		/// reader reports; after three true Next calls it is 3.
		/// </summary>
		public virtual int GetRow()
		{
			return _count;
		}

		public virtual int GetRowCount()
		{
			throw new PersistenceException(PersistenceException.OPERATION_NOT_SUPPORT, "Operation GetRowCount  not support.", "GetRowCount");
		}

		/// <summary>
		/// Typed getters take (index, name) and pass them to ReaderUtil in its (name, index) order.
		/// The name only labels the trace line; the value is found by index alone.
		/// </summary>
		public virtual bool GetBoolean(int index, string name)
		{
			return ReaderUtil.GetBoolean(GetConnectionProfile(), _rset, name, index);
		}

		public virtual string GetString(int index, string name)
		{
			return ReaderUtil.GetString(GetConnectionProfile(), _rset, name, index);
		}

		public virtual byte[] GetBinary(int index, string name)
		{
			return ReaderUtil.GetBinary(GetConnectionProfile(), _rset, name, index);
		}

		public virtual char GetChar(int index, string name)
		{
			return ReaderUtil.GetChar(GetConnectionProfile(), _rset, name, index);
		}

		public virtual byte GetByte(int index, string name)
		{
			return ReaderUtil.GetByte(GetConnectionProfile(), _rset, name, index);
		}

		public virtual short GetShort(int index, string name)
		{
			return ReaderUtil.GetShort(GetConnectionProfile(), _rset, name, index);
		}

		/// <summary>
		/// Goes through ReaderUtil.GetInt, which writes no trace line.
		/// </summary>
		public virtual int GetInt(int index, string name)
		{
			return ReaderUtil.GetInt(GetConnectionProfile(), _rset, name, index);
		}

		public virtual long GetLong(int index, string name)
		{
			return ReaderUtil.GetLong(GetConnectionProfile(), _rset, name, index);
		}

		/// <summary>
		/// Returns a decimal read with GetDecimal, exactly like GetDecimal below.
		/// </summary>
		public virtual decimal GetInteger(int index, string name)
		{
			return ReaderUtil.GetInteger(GetConnectionProfile(), _rset, name, index);
		}

		public virtual decimal GetDecimal(int index, string name)
		{
			return ReaderUtil.GetDecimal(GetConnectionProfile(), _rset, name, index);
		}

		public virtual float GetFloat(int index, string name)
		{
			return ReaderUtil.GetFloat(GetConnectionProfile(), _rset, name, index);
		}

		public virtual double GetDouble(int index, string name)
		{
			return ReaderUtil.GetDouble(GetConnectionProfile(), _rset, name, index);
		}

		public virtual DateTime GetDate(int index, string name)
		{
			return ReaderUtil.GetDate(GetConnectionProfile(), _rset, name, index);
		}

		/// <summary>
		/// ReaderUtil.GetTime turns TimeSpan, string and DateTime column values into a DateTime.
		/// </summary>
		public virtual DateTime GetTime(int index, string name)
		{
			return ReaderUtil.GetTime(GetConnectionProfile(), _rset, name, index);
		}

		public virtual DateTime GetDateTime(int index, string name)
		{
			return ReaderUtil.GetDateTime(GetConnectionProfile(), _rset, name, index);
		}

		/// <summary>
		/// Records index before anything else, so WasNull refers to this column whether or not it
		/// was null. The null check and the "name = null" trace are done here rather than through
		/// ReaderUtil's nullable methods, and non-null values go to the virtual GetBoolean.
		/// </summary>
		public virtual bool? GetNullableBoolean(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetBoolean(index, name);
			}
		}

		public virtual string GetNullableString(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetString(index, name);
			}
		}

		/// <summary>
		/// A DBNull column returns null here, so GetBinary's cast is reached only for non-null
		/// values.
		/// </summary>
		public virtual byte[] GetNullableBinary(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetBinary(index, name);
			}
		}

		/// <summary>
		/// Non-null values go through GetChar, so an empty string returns '\0' rather than null.
		/// </summary>
		public virtual char? GetNullableChar(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetChar(index, name);
			}
		}

		public virtual byte? GetNullableByte(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetByte(index, name);
			}
		}

		public virtual short? GetNullableShort(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetShort(index, name);
			}
		}

		public virtual int? GetNullableInt(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetInt(index, name);
			}
		}

		public virtual long? GetNullableLong(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetLong(index, name);
			}
		}

		public virtual decimal? GetNullableInteger(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetInteger(index, name);
			}
		}

		public virtual decimal? GetNullableDecimal(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if(SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetDecimal(index, name);
			}
		}

		public virtual float? GetNullableFloat(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetFloat(index, name);
			}
		}

		public virtual double? GetNullableDouble(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetDouble(index, name);
			}
		}

		public virtual DateTime? GetNullableDate(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetDate(index, name);
			}
		}

		/// <summary>
		/// Only non-null values reach GetTime and its conversion, so a DBNull time column yields
		/// null instead of a cast failure.
		/// </summary>
		public virtual DateTime? GetNullableTime(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetTime(index, name);
			}
		}

		public virtual DateTime? GetNullableDateTime(int index, string name)
		{
			this._index = index;
			if (_rset.IsDBNull(index))
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.LogIndent(GetConnectionProfile(), name + " = null");
				}
				return null;
			}
			else
			{
				return GetDateTime(index, name);
			}
		}

		/// <summary>
		/// Tests the column directly and does not update the index that WasNull uses.
		/// </summary>
		public virtual bool IsNull(int index)
		{
			return _rset.IsDBNull(index);
		}

		/// <summary>
		/// Re-tests the column recorded by the last GetNullable* call. After Next moves on, it
		/// answers for that column on the new row.
		/// </summary>
		public virtual bool WasNull()
		{
			return _rset.IsDBNull(this._index);
		}

		/// <summary>
		/// Delegates to the ConnectionImpl on every call. Close, Next and every getter use it for
		/// their trace checks.
		/// </summary>
		public ConnectionProfile GetConnectionProfile()
		{
			return _cw.GetConnectionProfile();
		}
	} //end class
} //end package
