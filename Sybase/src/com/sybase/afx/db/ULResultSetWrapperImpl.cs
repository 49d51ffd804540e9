/*
 * Adds scrolling to a result set wrapper over an UltraLite data reader and keeps its own row
 * number in _count, 0 before the first row and 1 on the first. Each move that succeeds adjusts
 * _count and, when SQL tracing is on for the connection profile, logs the move.
 */
using com.sybase.afx.util;
using Sybase.Persistence;
using iAnywhere.Data.UltraLite;

namespace com.sybase.afx.db {
	public class ULResultSetWrapperImpl : ResultSetWrapperImpl {
		
		public ULResultSetWrapperImpl(ConnectionImpl cw, System.Data.IDataReader rset) : base(cw, rset) {}
		public override bool Previous() {
			bool ret = ((ULDataReader) _rset).MovePrevious();

			if (ret) {
				if (SqlTrace.GetEnabled(GetConnectionProfile())) {
					SqlTrace.Log(GetConnectionProfile(), "result previous");
				}
				_count--;
			}

			return ret;
		}

		public override bool Relative(int delta) {
			bool ret = ((ULDataReader) _rset).MoveRelative(delta);

			if (ret) {
				if (SqlTrace.GetEnabled(GetConnectionProfile())) {
					SqlTrace.Log(GetConnectionProfile(), "result relative: " + delta);
				}
				_count += delta;
			}

			return ret;
		}

		/// <summary>
		/// Turns a target row into a move from the tracked row: from row 3, Absolute(5) calls
		/// Relative(2). A negative index returns false without moving.
		/// </summary>
		public override bool Absolute(int index) {
			if (index < 0) {
				return false;
			}

			int delta = index - _count;

			return Relative(delta);
		}

		public override void BeforeFirst() {
			((ULDataReader) _rset).MoveBeforeFirst();
			_count = 0;
		}

		/// <summary>
		/// After the last row the tracked number is the row count plus 1, one past Last, which sets
		/// it to the row count.
		/// </summary>
		public override void AfterLast() {
			((ULDataReader) _rset).MoveAfterLast();
			_count = ((ULDataReader) _rset).RowCount + 1;
		}

		public override bool First() {
			bool ret = ((ULDataReader) _rset).MoveFirst();
			
			if (ret) {
				if (SqlTrace.GetEnabled(GetConnectionProfile())) {
					SqlTrace.Log(GetConnectionProfile(), "result previous");
				}
				_count = 1;
			}
			
			return ret;
		}

		public override bool Last() {
			bool ret = ((ULDataReader) _rset).MoveLast();

			if (ret) {
				if (SqlTrace.GetEnabled(GetConnectionProfile())) {
					SqlTrace.Log(GetConnectionProfile(), "result last");
				}
				_count = ((ULDataReader) _rset).RowCount;
			}

			return ret;
		}

		public override int GetRow() {
			return _count;
		}

		/// <summary>
		/// The count comes from the reader, not from the tracked position.
		/// </summary>
		public override int GetRowCount() {
			return ((ULDataReader) _rset).GetRowCount(0);
		}
	}
}
