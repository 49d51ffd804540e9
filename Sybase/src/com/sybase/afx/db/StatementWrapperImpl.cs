/*
 * Wraps an ADO.NET command so that callers can bind values by 1-based position and name, then run
 * it as a query or a non-query. Each setter only records the value in a private IndexArray.
 * SendParameters turns those records into fresh command parameters right before every execution,
 * so the bindings survive repeated runs. ExecuteQuery wraps the reader in a
 * ULResultSetWrapperImpl, keeps it in _rs and closes it on the next query.
 */
using System;
using Sybase.Persistence;
using System.Data;
using System.Data.Common;

namespace com.sybase.afx.db
{
	/// <summary>
	/// Summary description for StatementWrapperImpl.
	/// </summary>
	public class StatementWrapperImpl : IStatementWrapper
	{
		/// <summary>
		/// Holds the owning connection, which also supplies the profile used when parameters are
		/// added.
		/// </summary>
		protected ConnectionImpl _cw;

		protected IDbCommand _ps;

		protected IResultSetWrapper _rs; 

		protected bool _cached;

		/// <summary>
		/// Keeps the bindings across executions until ClearParameters is called.
		/// </summary>
		private IndexArray _params = new IndexArray();

		public StatementWrapperImpl(ConnectionImpl cw, IDbCommand ps)
		{
			this._cw = cw;
			this._ps = ps;
		}

		/// <summary>
		/// After Close the command field is null, so any further execution fails.
		/// </summary>
		public virtual void Close()
		{
			_rs = null;
			_ps.Dispose();
			_ps = null;
		}

		public virtual void SetCached(bool cached)
		{
			this._cached = cached;
		}

		public virtual IResultSetWrapper ExecuteQuery()
		{
			// Only one result set per statement stays open: the previous one is closed before a
			// new reader is opened.
			if( _rs != null )
			{
				_rs.Close();
			}
			SendParameters();
			IDataReader dr = _ps.ExecuteReader();
			_rs = new ULResultSetWrapperImpl(_cw, dr);
			return _rs;
		}

		public virtual int Execute()
		{
			try
			{
				SendParameters();
				return _ps.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				// Any failure, including one while building parameters, is wrapped in
				// PersistenceException 21012 with the original exception as the inner exception.
				throw new PersistenceException(21012, ex);
			}
		}

		private void SendParameters()
		{	
			// Command parameters are rebuilt from scratch each time, so stale parameters from
			// earlier runs never remain.
			_ps.Parameters.Clear();
			// Walks positions 1 through the highest index set, and any slot never set becomes an
			// unnamed null entry. For example, SetInt(1, ...) followed by SetString(3, ...) sends
			// three parameters, the second with a null value. A value set at index 0 is stored but
			// never sent.
			for (int i = _params.MinIndex; i <= _params.MaxIndex; i++)
			{
				Entry entry = _params[i];
				if (entry == null)
				{
					entry = new Entry(String.Empty, null);
					_params[i] = entry;
				}
				IDbDataParameter dataParameter = _ps.CreateParameter();
				dataParameter.Value = entry.Value;
				CommandUtil.AddParameter(_cw.GetConnectionProfile(), _ps, entry.Name, dataParameter);
			}	
		}

		/// <summary>
		/// Resets the stored bindings to an empty eight-slot array and drops the command's
		/// parameters.
		/// </summary>
		internal void ClearParameters()
		{
			_params.Clear();
			_ps.Parameters.Clear();
		}

		public IDbCommand GetPreparedStatement()
		{
			return _ps;
		}

		/// <summary>
		/// Every setter below just stores the name and value at the index; nothing reaches the
		/// command until execution.
		/// </summary>
		public virtual void SetBoolean(int index, String name, bool value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetString(int index, String name, String value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetBinary(int index, String name, Byte[] value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetChar(int index, String name, char value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetByte(int index, String name, Byte value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetShort(int index, String name, Int16 value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetInt(int index, String name, Int32 value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetLong(int index, String name, Int64 value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetInteger(int index, String name, Decimal value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetDecimal(int index, String name, Decimal value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetFloat(int index, String name, float value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetDouble(int index, String name, Double value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetDate(int index, String name, DateTime value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetTime(int index, String name, DateTime value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetDateTime(int index, String name, DateTime value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableBoolean(int index, String name, Boolean? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableString(int index, String name, String value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableBinary(int index, String name, Byte[] value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableChar(int index, String name, char? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableByte(int index, String name, Byte? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableShort(int index, String name, Int16? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableInt(int index, String name, Int32? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableLong(int index, String name, Int64? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableInteger(int index, String name, Decimal? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableDecimal(int index, String name, Decimal? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableFloat(int index, String name, float? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableDouble(int index, String name, Double? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableDate(int index, String name, DateTime? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableTime(int index, String name, DateTime? value)
		{
			_params.Add(index, name, value);
		}

		public virtual void SetNullableDateTime(int index, String name, DateTime? value)
		{
			_params.Add(index, name, value);
		}

		/// <summary>
		/// A growable array of entries indexed directly by parameter position; size holds the
		/// highest index assigned, not a count of entries.
		/// </summary>
		private class IndexArray
		{
			private Entry[] values;
			private int capacity;
			private int size;
			private int step = 8;

			internal IndexArray()
			{
				Initialize();
			}

			internal void Clear()
			{
				Initialize();
			}

			void Initialize()
			{
				values = new Entry[step];
				capacity = step;
				size = 0;
			}

			internal int MinIndex
			{
				get
				{
					return 1;
				}
			}

			internal int MaxIndex
			{
				get
				{
					return size;
				}
			}

			internal void Add(int index, Object value)
			{
				Add(index, String.Empty, value);
			}

			internal void Add(int index, String name, Object value)
			{
				Entry entry = new Entry(name, value);
				this[index] = entry;
			}

			/// <summary>
			/// Reading outside the allocated range yields null instead of throwing, and
			/// SendParameters treats that as an unset slot.
			/// </summary>
			internal Entry this[int index]
			{
				get
				{
					if (index >= capacity || index < 0)
						return null;
					return values[index];
				}
				set
				{

					// For example, with capacity 8, setting index 20 grows the array to max(21,
					// 16) = 21 slots, while setting index 9 grows it to 16.
					if (index >= capacity)
					{
						Enlarge(index + 1);
					}
					values[index] = value;
					// Overwriting a lower index leaves size unchanged.
					if (size < index)
					{
						size = index;
					}
				}
			}

			private void Enlarge(int wantedSize)
			{
				int newSize = Math.Max(wantedSize, capacity + step);
				Entry[] newValues = new Entry[newSize];
				for( int i=0;i<capacity;i++)
				{
					newValues[i] = values[i];
				}

				values = newValues;
				capacity = newSize;
			}
		}

		/// <summary>
		/// An immutable name and value pair for one binding.
		/// </summary>
		internal class Entry
		{
			private Object value;
			private String name;

			public Entry(String name, Object value)
			{
				this.name = name;
				this.value = value;
			}

			public Object Value
			{
				get
				{
					return value;
				}
			}

			public String Name
			{
				get
				{
					return name;
				}

			}
		}
	}
}
