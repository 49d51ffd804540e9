/*
 * Holds the change-tracking state shared by persisted entities, plus static helpers that load
 * entities from a database. Every public setter and protected SetX method for the pending,
 * pending-change, disable-submit and replay fields sets _isDirty only when the new value differs
 * from the stored one. IsDirty therefore reports whether anything changed since a caller last
 * cleared it. The find helpers run a command and create one instance of the requested type per row
 * through its parameterless constructor. Each instance is filled by the subclass in Bind and added
 * to the caller's list, and data errors come back wrapped in PersistenceException with
 * UFX.SQLException.
 */
using System;
using com.sybase.afx.db;
using System.Data;

namespace Sybase.Persistence
{
    public abstract class AbstractEntity
    {
        /// <summary>
        /// Starts true and is not changed anywhere in this class; IsNew only reads it.
        /// </summary>
        protected bool _isNew = true;

        // if pending change great than zero, the record is pending
        // 'N' = not pending, 'C' = create, 'U' = update, 'D' = delete
        // 'P' = parent (ParentUpdate)
        public const char PENDING_NO = 'N';
        public const char PENDING_CREATE = 'C';
        public const char PENDING_UPDATE = 'U';
        public const char PENDING_DELETE = 'D';
        public const char PENDING_PARENT = 'P';

        /// <summary>
        /// Holds one of the PENDING_ codes above and starts as PENDING_NO, so a fresh entity
        /// reports neither IsUpdated nor IsCreated.
        /// </summary>
        protected char __pendingChange = PENDING_NO;

        /// <summary>
        /// Set by every change-detecting setter below and cleared only through the IsDirty setter.
        /// </summary>
        protected bool _isDirty;
        /// <summary>
        /// Set only by SetDisableSubmit when the value changes; the public DisableSubmit setter
        /// marks the entity dirty but leaves this flag alone.
        /// </summary>
        protected bool _disableSubmitChanged;
        protected bool _isDeleted;
        protected bool __pending;
        protected bool __disableSubmit;
        protected long __replayCounter;
        protected long __replayPending;
        protected long __replayFailure;
        
        /// <summary>
        /// Pending and IsPending read and write the same __pending field, so a change through
        /// either name shows in the other.
        /// </summary>
        public bool Pending
        {
            // Dirty marking happens only on a real change: setting true when __pending is already
            // true leaves _isDirty as it was.
            set { if (__pending != value) _isDirty = true; __pending = value; }
            get { return __pending; }
        }
    
        public bool IsPending
        {
            set { if (__pending != value) _isDirty = true; __pending = value; }
            get { return __pending; }
        }
    
        public char PendingChange
        {
            set { if (__pendingChange != value) _isDirty = true; __pendingChange = value; }
            get { return __pendingChange; }
        }
    
        public bool DisableSubmit
        {
            set { if (__disableSubmit != value) _isDirty = true; __disableSubmit = value; }
            get { return __disableSubmit; }
        }
    
        public long ReplayCounter
        {
            set { if (__replayCounter != value) _isDirty = true; __replayCounter = value; }
            get { return __replayCounter; }
        }
    
        public long ReplayPending
        {
            set { if (__replayPending != value) _isDirty = true; __replayPending = value; }
            get { return __replayPending; }
        }
    
        public long ReplayFailure
        {
            set { if (__replayFailure != value) _isDirty = true; __replayFailure = value; }
            get { return __replayFailure; }
        }

        public bool IsNew
        {
            get { return _isNew; }
        }
        public bool IsDirty
        {
            // Lets the caller clear the dirty flag, for example after saving; no other code here
            // resets it.
            set { _isDirty = value; }
            get { return _isDirty; }
        }
        public bool IsUpdated
        {
            // True only when the row is pending and its code is 'U'. A pending row with 'C'
            // reports IsCreated instead, and a row that is not pending reports neither.
            get { return __pending && (PendingChange == PENDING_UPDATE); }

        }
        public bool IsCreated
        {
            get { return __pending && (PendingChange == PENDING_CREATE); }
        }

        /// <summary>
        /// Subclasses copy the current reader row into their fields; the find helpers call this
        /// once per row, right after creating the instance.
        /// </summary>
        protected abstract void Bind(ConnectionProfile profile, IDataReader rs_4);

        protected bool GetPending()
        {
            return __pending;
        }
        protected void SetPending(bool ___pending)
        {
            if (__pending != ___pending) _isDirty = true;
            __pending = ___pending;
        }
        protected char GetPendingChange()
        {
            return __pendingChange;
        }
        protected void SetPendingChange(char ___pendingChange)
        {
            if (__pendingChange != ___pendingChange) _isDirty = true;
            __pendingChange = ___pendingChange;
        }
        protected bool GetDisableSubmit()
        {
            return __disableSubmit;
        }
        /// <summary>
        /// Unlike the other setters, a change here also raises _disableSubmitChanged, so callers
        /// can tell that this flag in particular moved.
        /// </summary>
        protected void SetDisableSubmit(bool ___disableSubmit)
        {
            if (__disableSubmit != ___disableSubmit)
            {
                _isDirty = true; _disableSubmitChanged = true;
            }
            __disableSubmit = ___disableSubmit;
        }
        protected long GetReplayCounter()
        {
            return __replayCounter;
        }
        protected void SetReplayCounter(long ___replayCounter)
        {
            if (__replayCounter != ___replayCounter) _isDirty = true;
            __replayCounter = ___replayCounter;
        }
        protected long GetReplayPending()
        {
            return __replayPending;
        }
        protected void SetReplayPending(long ___replayPending)
        {
            if (__replayPending != ___replayPending) _isDirty = true;
            __replayPending = ___replayPending;
        }
        protected long GetReplayFailure()
        {
            return __replayFailure;
        }
        protected void SetReplayFailure(long ___replayFailure)
        {
            if (__replayFailure != ___replayFailure) _isDirty = true;
            __replayFailure = ___replayFailure;
        }
        #region persistence helper
        //-------------------------------------------------------------
        // persistence helper
        //-------------------------------------------------------------
        public static void FindWithoutParameters<T>(ConnectionWrapper conn, int skip, int take, System.Collections.Generic.List<T> outList,
            string selectSQL, Type type) where T : AbstractEntity
        {
            try
            {
                // The command and later the reader are disposed in nested finally blocks, so both
                // are released even when reading or binding throws.
                IDbCommand command = CommandUtil.CreateCommand(conn, selectSQL);
                try
                {
                    IDataReader reader = command.ExecuteReader();
                    try
                    {
                        int count = 0;
                        // Rows are advanced through ReaderUtil with the connection profile rather
                        // than by calling reader.Read directly.
                        while (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                        {
                            // type must have a public parameterless constructor and be assignable
                            // to T; otherwise CreateInstance or the cast throws, and the catch
                            // below wraps that too.
                            T obj = (T)Activator.CreateInstance(type);
                            obj.Bind(conn.GetConnectionProfile(), reader);
                            count++;
                            outList.Add(obj);
                        }
                        // Receives the number of rows bound, e.g. 3 after three loop passes, and
                        // runs before the reader is disposed.
                        ReaderUtil.Close(conn.GetConnectionProfile(), reader, count);
                    }
                    finally
                    {
                        if (reader != null) reader.Dispose();
                    }
                }
                finally
                {
                    if (command != null) command.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception, not only a data error, leaves as a PersistenceException that
                // keeps the original as its inner exception; rows added before the failure stay in
                // outList.
                throw new PersistenceException(UFX.SQLException, ex.ToString(), ex);
            }
        } // end findWithoutParameters

        /// <summary>
        /// Uses the same loop as FindWithoutParameters, but the SQL is built from query by a new
        /// DynamicQuery.
        /// </summary>
        public static void FindWithQuery<T>(ConnectionWrapper conn, Query query, System.Collections.Generic.List<T> outList, Type type) where T : AbstractEntity
        {
            try
            {
                int count = 0;
                DynamicQuery dyn = new DynamicQuery();
                IDbCommand command = dyn.CreateCommand(conn, query);
                try
                {
                    IDataReader reader = command.ExecuteReader();
                    try
                    {
                        while (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                        {
                            T obj = (T)Activator.CreateInstance(type);
                            obj.Bind(conn.GetConnectionProfile(), reader);
                            outList.Add(obj);
                            count++;
                        }
                        ReaderUtil.Close(conn.GetConnectionProfile(), reader, count);
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            reader.Dispose();
                        }
                    }
                }
                finally
                {
                    if (command != null) command.Dispose();
                }
            }
            catch (DataException ex)
            {
                // Only DataException is wrapped here; other exceptions, such as a failed cast of a
                // created instance, pass through unchanged.
                throw new PersistenceException(UFX.SQLException, ex.ToString(), ex);
            }
        } // end findWithQuery


        /// <summary>
        /// Returns the "count" column of the first row from a command built from query, with true
        /// passed as the extra CreateCommand argument.
        /// </summary>
        public static int GetRowCount(ConnectionWrapper conn, Query query)
        {
            try
            {
                int count = 0;
                DynamicQuery dyn = new DynamicQuery();
                using (IDbCommand command = dyn.CreateCommand(conn, query, true))
                {
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        // The result of Read is not checked, and 0 is passed to GetInt as the
                        // fallback for the "count" column.
                        ReaderUtil.Read(conn.GetConnectionProfile(), reader);
                        count = ReaderUtil.GetInt(conn.GetConnectionProfile(), reader, "count", 0);
                        // The value passed to Close here is the count just read, not a number of
                        // rows bound.
                        ReaderUtil.Close(conn.GetConnectionProfile(), reader, count);
                    }
                }
                return count;
            }
            catch (DataException ex)
            {
                throw new PersistenceException(UFX.SQLException, ex.ToString(), ex);
            }
        } // end getRowCount

        // --------------------------------------------------
        // logging features
        // ---------------------------------------------------
        public static Query GetLogRecordQuery(string entityName, string idString)
        {
            // Matches component equal to entityName and entityKey equal to idString, with the
            // highest requestId first. For example, "Customer" and "42" select that entity's log
            // rows in descending requestId order.
            Query queryByLogRecord = new Query();
            queryByLogRecord.SetTestCriteria(
               AttributeTest.Equal("component", entityName).And(AttributeTest.Equal("entityKey", idString))
            );
            SortCriteria sc = new SortCriteria();
            sc.Add("requestId", SortOrder.DESCENDING);
            queryByLogRecord.SetSortCriteria(sc);
            return queryByLogRecord;
        }

        #endregion
    } // end of class
} // end of namespace
