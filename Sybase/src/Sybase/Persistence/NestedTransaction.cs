/*
 * Runs a transaction on a separate connection and, when it ends, returns that connection to the
 * pool and makes the previous connection current again. Setup order matters: set NewConn and
 * OldConn through the Init methods, then call FinishInit, which starts NewTran on NewConn. Commit
 * and Rollback both do the cleanup in finally blocks, so the old connection is restored even when
 * the inner commit or rollback throws.
 */
using System;

namespace Sybase.Persistence
{
	/// <summary>A Transaction that wraps an inner connection and restores the previous connection when it ends.</summary>
	public class NestedTransaction : LocalTransaction {
		private LocalTransaction __newTran;

		public LocalTransaction NewTran
		{
			get { return GetNewTran(); }
			set { SetNewTran(value); }
		}
		private ConnectionWrapper __oldConn;

		public ConnectionWrapper OldConn
		{
			get { return GetOldConn(); }
			set { SetOldConn(value); }
		}
		private ConnectionWrapper __newConn;

		public ConnectionWrapper NewConn
		{
			get { return GetNewConn(); }
			set { SetNewConn(value); }
		}
	
		public NestedTransaction() {
		}
	
		/// <summary>Set the newTran.</summary>
		/// <params>_newTran -
		/// 	</params>
		public NestedTransaction InitNewTran(LocalTransaction _newTran) {
			SetNewTran(_newTran);
			return this;
		}
		public LocalTransaction GetNewTran() {
			return __newTran;
		}
		public void SetNewTran(LocalTransaction _newTran) {
			__newTran = _newTran;
		}
		/// <summary>Set the oldConn.</summary>
		/// <params>_oldConn -
		/// 	</params>
		public NestedTransaction InitOldConn(ConnectionWrapper _oldConn) {
			SetOldConn(_oldConn);
			return this;
		}
		public ConnectionWrapper GetOldConn() {
			return __oldConn;
		}
		public void SetOldConn(ConnectionWrapper _oldConn) {
			__oldConn = _oldConn;
		}
		/// <summary>Set the newConn.</summary>
		/// <params>_newConn -
		/// 	</params>
		public NestedTransaction InitNewConn(ConnectionWrapper _newConn) {
			SetNewConn(_newConn);
			return this;
		}
		public ConnectionWrapper GetNewConn() {
			return __newConn;
		}
		public void SetNewConn(ConnectionWrapper _newConn) {
			__newConn = _newConn;
		}
		public override void Commit() {
			try {
				GetNewTran().Commit();
			} finally {
				// The new connection is released before the old one becomes current again; if
				// OldConn was never set, this step throws NullReferenceException.
				GetNewConn().ReleaseToPool();
				GetOldConn().SetCurrent();
			}
		}
	
		public override void Rollback() {
			try {
				GetNewTran().Rollback();
			} finally {
				GetNewConn().ReleaseToPool();
				GetOldConn().SetCurrent();
			}
		}
		public NestedTransaction FinishInit() {
			// Needs NewConn set first; if it is not, GetNewConn() returns null and this line
			// throws NullReferenceException.
			SetNewTran(GetNewConn().BeginTransaction());
			return this;
		}
		public override void EndTransaction(Boolean bCommit) {
			if (bCommit) Commit(); else Rollback();
		}
	}
}
