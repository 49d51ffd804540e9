/*
 * Keeps one row per package in sellario_subscription and moves it through a two-step change:
 * UpdateSubscriptionStatus writes the new status, saves the value to return to in old_status and
 * sets pending to 'P'. CommitSubscriptionStatus or RollBackSubscriptionStatus later ends that
 * change by clearing the pending fields, and rollback also puts old_status back into status. The
 * other methods read the row, and SelectSubscriptionStatus also creates it on first use. Every
 * status passes through CharToStatus and StatusToChar, so a column value outside N, P, B and S
 * makes a read throw.
 */
using System;
using System.Data;

using com.sybase.afx.db;
using Sybase.Persistence;

namespace com.sybase.sup.client.sellario
{
	/// <summary>
	/// Stores each package's subscription state in sellario_subscription as one-character codes. A
	/// pending change keeps the prior status in old_status until it is committed or rolled back.
	/// Every public method locks the connection so its read and write run together.
	/// </summary>
	public class SubscriptionManager
	{
	  /// <summary>
	  /// Returns true only when the row's pending column holds 'P'. A missing row leaves the
	  /// default 'N' and gives false, and no row is created.
	  /// </summary>
	  public static bool IsPendingState(ConnectionWrapper conn, String pkg)
      {
         lock (conn)
         {
            using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "SELECT pending  FROM sellario_subscription WHERE pkg = ?"))
            {
               char pending = 'N';
               CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
               using (IDataReader reader = cmd.ExecuteReader())
               {
                  if (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                  {
                     pending = ReaderUtil.GetChar(conn.GetConnectionProfile(), reader, "pending", 0);
                  }

                  ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
               }

               if (pending == 'P')
                  return true;
               else
                  return false;
            }
         }
      }

        /// <summary>
        /// Puts a package stuck in BulkLoading back to Subscribed. The old_status, operation and
        /// pending columns are not touched.
        /// </summary>
        public static void RefreshOnBulkloadFailure(ConnectionWrapper conn, String pkg)
        {
            // The default of Unsubscribed means a missing row takes no action below.
            SubscriptionStatus status = SubscriptionStatus.Unsubscribed;
            
            lock (conn)
            {
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "SELECT status FROM sellario_subscription WHERE pkg = ?"))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                    using (IDataReader reader = cmd.ExecuteReader()) 
                    {
                        if (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                        {
                           status = CharToStatus(ReaderUtil.GetChar(conn.GetConnectionProfile(), reader, "status", 0));
                        }
                  ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
                    }
                }

                // Only a 'B' status is rewritten; every other status, and a package with no row,
                // is left as it is.
                if (status == SubscriptionStatus.BulkLoading)
                {
                    // Roll back the changes occurred
                    String sql = "UPDATE sellario_subscription set status = ? WHERE pkg = ?";
                    using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
                    {
                        CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "status", StatusToChar(SubscriptionStatus.Subscribed));
                        CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

		/// <summary>
		/// Compares only the operation column and does not read pending. A missing row leaves
		/// operation null, and the string comparison then gives false.
		/// </summary>
		public static bool IsUnsubscribedPending(ConnectionWrapper conn, String pkg) 
        {
            String operation = null;
            lock (conn)
            {
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "SELECT operation  FROM sellario_subscription WHERE pkg = ?"))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                    using (IDataReader reader = cmd.ExecuteReader()) 
                    {
                        if (ReaderUtil.Read(conn.GetConnectionProfile(), reader)) 
                        {
                            operation = ReaderUtil.GetString(conn.GetConnectionProfile(), reader, "operation", 0);
                        }

                        ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
                    }
                }

                if (operation == "unsubscribe")
                    return true;
                else
                    return false;
            }
        }
        
		/// <summary>
		/// This read can write: a package with no row gets a default row of status 'N', old_status
		/// 'N', empty operation and pending 'N', and Unsubscribed is returned. Later calls then
		/// find that row.
		/// </summary>
		public static SubscriptionStatus SelectSubscriptionStatus(ConnectionWrapper conn, String pkg) 
        {
            SubscriptionStatus status;
            lock (conn)
            {
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "SELECT status FROM sellario_subscription WHERE pkg = ?")) 
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                    using (IDataReader reader = cmd.ExecuteReader()) 
                    {
                        if (ReaderUtil.Read(conn.GetConnectionProfile(), reader)) 
                        {
                            status = CharToStatus(ReaderUtil.GetChar(conn.GetConnectionProfile(), reader, "status", 0));
                        } 
                        else 
                        {
                            // The insert runs while the reader from the select is still open, and
                            // both share the lock held on conn.
                            using (IDbCommand newcmd = CommandUtil.CreateCommand(conn, "INSERT INTO sellario_subscription (status, old_status, operation, pending, pkg) values ('N', 'N', '', 'N', ?)")) 
                            {
                                CommandUtil.SetString(conn.GetConnectionProfile(), newcmd, "pkg", pkg);
                                newcmd.ExecuteNonQuery();
                                status = SubscriptionStatus.Unsubscribed;
                            }
                        }

                        ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
                    }
                }
            }

            return status;
        }
    
		/// <summary>
		/// Starts a pending change and does not finish it; a later commit or rollback with the same
		/// operation string has to close it.
		/// </summary>
		public static void UpdateSubscriptionStatus(
            ConnectionWrapper conn, 
            String pkg,
	        SubscriptionStatus status,
            String operation) {

            String sql;
            SubscriptionStatus oldStatus = SubscriptionStatus.Unsubscribed;

            lock (conn)
            {
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "SELECT status, old_status, pending FROM sellario_subscription WHERE pkg = ?"))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);

                    using (IDataReader reader = cmd.ExecuteReader()) 
                    {
                        if (ReaderUtil.Read(conn.GetConnectionProfile(), reader)) 
                        {
                            // The trailing numbers passed to GetChar match each column's position
                            // in the SELECT list: status 0, old_status 1, pending 2.
                            char pending = ReaderUtil.GetChar(conn.GetConnectionProfile(), reader, "pending", 2);
                            // If pending flag set, we need keep the old_status untouch to roll back
                            // Otherwise, we need keep status untouch. 
                            if (pending == 'P')
                                oldStatus = CharToStatus(ReaderUtil.GetChar(conn.GetConnectionProfile(), reader, "old_status", 1));
                            else
                                oldStatus = CharToStatus(ReaderUtil.GetChar(conn.GetConnectionProfile(), reader, "status", 0));

                            sql = "UPDATE sellario_subscription set status = ?, old_status = ?, operation = ?, pending = 'P' WHERE pkg = ?";
                        }
                        else
                        {
                            // A package with no row is inserted already pending, with old_status
                            // left at the Unsubscribed default, so a rollback gives 'N'.
                            sql = "INSERT INTO sellario_subscription (status, old_status, operation, pending, pkg) values (?, ?, ?, 'P', ?)";
                        }

                        ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
                    }
                }

                // The same four parameters are bound whichever statement was chosen, set in the
                // order their placeholders appear in both the UPDATE and the INSERT.
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, sql)) 
                {
                    CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "status", StatusToChar(status));
                    CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "old_status", StatusToChar(oldStatus));
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "operation", operation);
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Commit path used when no pending row matches a suspend or resume. It forces status to
        /// 'P' for suspend and to 'S' for resume, and it clears the pending fields. It runs inside
        /// CommitSubscriptionStatus's lock; SelectSubscriptionStatus locks conn again, which a
        /// Monitor lock allows on the same thread.
        /// </summary>
        private static bool CommitSubscriptionStatusEx(ConnectionWrapper conn, String pkg, String operation)
        {
            // An Unsubscribed package is left unchanged and false is returned. A package with no
            // row gets its default row inserted by SelectSubscriptionStatus and also returns
            // false.
            if (SelectSubscriptionStatus(conn, pkg) != SubscriptionStatus.Unsubscribed)
            {
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "UPDATE sellario_subscription set status = ?, old_status = 'N', operation = '', pending = 'N' WHERE pkg = ?"))
                {
                    if (operation.Equals("suspend"))
                    {
                        CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "status", 'P');
                    }
                    else
                    {
                        CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "status", 'S');
                    }
                    
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            return false;
        }

		/// <summary>
		/// Returns true when a matching pending change was finalized or a suspend or resume was
		/// applied directly, and false otherwise.
		/// </summary>
		public static bool CommitSubscriptionStatus(ConnectionWrapper conn, String pkg, String operation)
        {
            bool isexist = false;
            lock (conn)
            {
                // A row matches only if the operation string equals the one given and pending is
                // 'P'. A pending change made under one operation name cannot be committed under
                // another name.
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "SELECT * FROM sellario_subscription WHERE pkg = ? AND operation = ? AND pending = 'P'"))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "operation", operation);

                    using (IDataReader reader = cmd.ExecuteReader()) 
                    {
                        if (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                        {
                            isexist = true;
                        }
                        ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
                    }
                }
                if (!isexist)
                {
                    // When nothing matches, operation is dereferenced here, so it must not be null
                    // on this path.
                    if (operation.Equals("suspend") || operation.Equals("resume"))
                    {
                        return CommitSubscriptionStatusEx(conn, pkg, operation);
                    }
                    return false;
                }

                // The status written by UpdateSubscriptionStatus is kept. Only the saved
                // old_status, the operation and the pending flag are reset.
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "UPDATE sellario_subscription set old_status = 'N', operation = '', pending = 'N' WHERE pkg = ?")) 
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                    cmd.ExecuteNonQuery();
                }

                return true;
            }
        }
    
		/// <summary>
		/// Undoes a pending change by copying old_status back into status. It returns false,
		/// changing nothing, when no row is pending under this operation.
		/// </summary>
		public static bool RollBackSubscriptionStatus(ConnectionWrapper conn, String pkg, String operation)
        {
            bool isexist = false;
            SubscriptionStatus status = SubscriptionStatus.Unsubscribed;

            lock (conn)
            {
                // Matches on operation the same way as the commit, so the operation string must be
                // the one given to UpdateSubscriptionStatus.
                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "SELECT old_status FROM sellario_subscription WHERE pkg = ? AND operation = ? AND pending = 'P'"))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "operation", operation);

                    using (IDataReader reader = cmd.ExecuteReader()) 
                    {
                        if (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                        {
                            status = CharToStatus(ReaderUtil.GetChar(conn.GetConnectionProfile(), reader, "old_status", 0));
                            isexist = true;
                        }
                        ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
                    }
                }
                if (!isexist)
                    return false;

                using (IDbCommand cmd = CommandUtil.CreateCommand(conn, "UPDATE sellario_subscription set status = ?, old_status = 'N', operation = '', pending = 'N' WHERE pkg = ?")) 
                {
                    CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "status", StatusToChar(status));
                    CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "pkg", pkg);
                    cmd.ExecuteNonQuery();
                }
            }

            return true;
        }

        /// <summary>
        /// Maps a stored status code to the enum and is the inverse of StatusToChar. In the status
        /// columns 'P' means Suspend; the pending column is a separate field whose 'P' marks an
        /// open change.
        /// </summary>
        private static SubscriptionStatus CharToStatus(char ch) 
        {
            switch(ch) 
            {
                case 'N':
                    return SubscriptionStatus.Unsubscribed;
                case 'P':
                    return SubscriptionStatus.Suspend;
                case 'B':
                    return SubscriptionStatus.BulkLoading;
                case 'S':
                    return SubscriptionStatus.Subscribed;
                default:
                    // Any other code, including a blank status, throws instead of falling back to
                    // a default.
                    throw new Exception("no this status");
            }
        }

        /// <summary>
        /// Each enum value has exactly one code here, matching CharToStatus, so a write followed by
        /// a read returns the same status.
        /// </summary>
        private static char StatusToChar(SubscriptionStatus status) 
        {
            switch(status) 
            {
                case SubscriptionStatus.Unsubscribed:
                    return 'N';
                case SubscriptionStatus.Suspend:
                    return 'P';
                case SubscriptionStatus.BulkLoading:
                    return 'B';
                case SubscriptionStatus.Subscribed:
                    return 'S';
                default:
                    // Reached only by an enum value outside the four handled members.
                    throw new Exception("no this status");
            }
        }

	}
}
