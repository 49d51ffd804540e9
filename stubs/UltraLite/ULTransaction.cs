// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// a transaction on a ULConnection.
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>A SQLite transaction; every command of the connection runs in it until Commit or Rollback.</summary>
    public class ULTransaction : DbTransaction
    {
        private ULConnection _conn;
        private SqliteTransaction _tx;
        private readonly IsolationLevel _level;

        internal ULTransaction(ULConnection conn, SqliteTransaction tx, IsolationLevel level)
        {
            _conn = conn;
            _tx = tx;
            _level = level;
        }

        internal SqliteTransaction Inner
        {
            get { return _tx; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return _level; }
        }

        protected override DbConnection DbConnection
        {
            get { return _conn; }
        }

        public override void Commit()
        {
            CheckActive();
            try
            {
                _tx.Commit();
            }
            catch (SqliteException e)
            {
                throw ULConnection.Wrap(e, "commit");
            }
            finally
            {
                End();
            }
        }

        public override void Rollback()
        {
            CheckActive();
            try
            {
                _tx.Rollback();
            }
            catch (SqliteException e)
            {
                throw ULConnection.Wrap(e, "rollback");
            }
            finally
            {
                End();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _tx != null)
            {
                // A transaction disposed without Commit is rolled back.
                try
                {
                    _tx.Dispose();
                }
                finally
                {
                    End();
                }
            }
            base.Dispose(disposing);
        }

        private void CheckActive()
        {
            if (_tx == null)
            {
                throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            }
        }

        private void End()
        {
            if (_tx != null)
            {
                _tx.Dispose();
                _tx = null;
            }
            if (_conn != null)
            {
                _conn.EndTransaction(this);
                _conn = null;
            }
        }
    }
}
