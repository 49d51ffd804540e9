/*
 * Declares the abstract commit, rollback and end-by-flag contract for local transactions.
 */
namespace Sybase.Persistence
{
	public abstract class LocalTransaction
	{
		public abstract void Commit();

		public abstract void Rollback();

		public abstract void EndTransaction(bool bCommit);
	}
}
