/*
 * A reference-counted local transaction over a ConnectionImpl: nested users call
 * incrementRefCount, and each Commit or Rollback decrements the count. Only the call that brings
 * the count to zero ends the database transaction; every call releases the connection.
 */
using System;
using Sybase.Persistence;

namespace com.sybase.afx.db
{
	/// <summary>
	/// Summary description for TransactionImpl.
	/// </summary>
	public class TransactionImpl : LocalTransaction
	{
		private ConnectionImpl _cw = null;

		/// <summary>
		/// Starts at 1 for the creator. For example, after one incrementRefCount the count is 2;
		/// the first Commit drops it to 1 and returns, the second commits, and a third throws.
		/// </summary>
		private int refCount = 1;

		public TransactionImpl(ConnectionImpl cw)
		{
			this._cw = cw;
		}

		public override void Commit()
		{
			try
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.Log(GetConnectionProfile(), "commit transaction");
				}

				if (!decRefCount())
				{
					return;
				}
				_cw.myTran = null;
				_cw.dbTran.Commit();
				_cw.dbTran = null;	
			}
			catch (Exception ex)
			{
				// On failure, the stored connection for this data source is cleared; the error
				// thrown by decRefCount is wrapped here too.
				ConnectionUtil.SetConnection(_cw.dsInfo, (ConnectionImpl)null);
				throw new PersistenceException(21012, ex);
			}
			finally
			{
				if (_cw != null)
				{
					_cw.ReleaseConnection();
				}
			}
		}

		public override void Rollback()
		{
			try
			{
				if (SqlTrace.GetEnabled(GetConnectionProfile()))
				{
					SqlTrace.Log(GetConnectionProfile(), "rollback transaction");
				}

				if (!decRefCount())
				{
					return;
				}
				_cw.myTran = null;
				_cw.dbTran.Rollback();
				_cw.dbTran = null;
			}
			catch (Exception ex)
			{
				ConnectionUtil.SetConnection(_cw.dsInfo, (ConnectionImpl)null);
				throw new PersistenceException(21012, ex);
			}
			finally
			{
				if (_cw != null)
				{
					_cw.ReleaseConnection();
				}
			}
		}

		public override void EndTransaction(bool bCommit)
		{
			if (bCommit)
			{
				Commit();
			}
			else
			{
				Rollback();
			}
		}

		private bool decRefCount()
		{
			refCount = refCount-1;
			if (refCount > 0)
				return false;
			if (refCount < 0)
				throw new PersistenceException(PersistenceException.TRANSACTION_ALREADY_COMMITTED,
					"transaction already committed or rollbacked"); 

			return true;
		}

		internal void incrementRefCount()
		{
			refCount++;
		}

		internal int getRefCount()
		{
			return refCount;
		}

		private ConnectionProfile GetConnectionProfile()
		{
			return _cw.GetConnectionProfile();
		}
	}
}
