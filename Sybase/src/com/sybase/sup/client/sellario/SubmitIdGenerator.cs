/*
 * Runs SQL against a single-row table through a connection wrapper, and each method locks on that
 * wrapper. This keeps a read and its follow-up update from interleaving with other callers that
 * use the same wrapper. GenerateId hands out the stored id and advances it, while loadCid and
 * updateCid read and write the client id that QueueConnectionImpl and RegistryUtil load.
 */
namespace com.sybase.sup.client.sellario
{
	using System;
    using System.Data;
	using com.sybase.afx.db;
    using Sybase.Persistence;
    using com.sybase.afx.json;

	/// <summary>
	/// Reads and updates the single row of sellario_submitid_generator, which holds the next submit id
	/// and the client's cid.
	/// </summary>
	public class SubmitIdGenerator
	{
        /// <summary>
        /// Code thrown when the table has no row to read.
        /// </summary>
        private const int NO_CHANGES = 21036;
        private const int GENERIC_PERSISTENCE_CONTROLLER_ERROR = 21012;

		/// <summary>
		/// Upper bound for both the submit ids here and the cids in RegistryUtil; reaching it wraps
		/// the counter back to 1.
		/// </summary>
		public static long MAX_SUBMIT_ID = int.MaxValue;

        /// <summary>
        /// Returns the current id and then advances the stored one, so a caller receives the value
        /// that was stored before its own update.
        /// </summary>
        public static long GenerateId(ConnectionWrapper conn)
        {
            long submitId = 0;
            lock (conn)
            {

                IDbCommand selectCommand = CommandUtil.CreateCommand(conn, "SELECT id FROM sellario_submitid_generator");
                using (selectCommand)
                {
                    IDataReader reader = selectCommand.ExecuteReader();
                    using (reader)
                    {
                        if (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                        {
                            submitId = ReaderUtil.GetLong(conn.GetConnectionProfile(), reader, "id", 0);
                            ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
                        }
                        else
                        {
                            throw new PersistenceException(NO_CHANGES, "No data in sellario_submitid_generator");
                        }
                    }
                }
                String statementText = "UPDATE sellario_submitid_generator set id = id + 1";
                // For example, a stored 41 returns 41 and stores 42, and a stored 2147483647
                // returns that value and stores 1.
                if (submitId >= MAX_SUBMIT_ID)
                {
                    statementText = "UPDATE sellario_submitid_generator set id = 1";
                }

                try
                {
                    IDbCommand updateCommand = CommandUtil.CreateCommand(conn, statementText);
                    using (updateCommand)
                    {
                        updateCommand.ExecuteNonQuery();
                    }
                }
                catch (DataException dex)
                {
                    // Only DataException is wrapped; other failures from the update pass through
                    // unchanged.
                    throw new PersistenceException(GENERIC_PERSISTENCE_CONTROLLER_ERROR, dex.ToString(), dex);
                }
            }
            return submitId;
        }

		public static void updateCid(ConnectionWrapper conn, int cid)
        {
            lock (conn)
            {
                try
                {
                    // There is no WHERE clause, so every row is updated, which matches the
                    // single-row layout.
                    IDbCommand updateCommand = CommandUtil.CreateCommand(conn, "UPDATE sellario_submitid_generator set cid = ?");
                    using (updateCommand)
                    {
                        // Binds the value to the "?" placeholder through the helper, under the
                        // name "cid".
                        CommandUtil.SetInt(conn.GetConnectionProfile(), updateCommand, "cid", cid);
                        updateCommand.ExecuteNonQuery();
                    }
                }
                catch (DataException dex)
                {
                    throw new PersistenceException(GENERIC_PERSISTENCE_CONTROLLER_ERROR, dex.ToString(), dex);
                }
            }
		}

		/// <summary>
		/// Returns the stored cid and throws with the NO_CHANGES code when the table has no row;
		/// the reader helper is given 0 as its default.
		/// </summary>
		public static int loadCid(ConnectionWrapper conn)
		{
			int cid = 0;
            lock (conn) {
                IDbCommand selectCommand = CommandUtil.CreateCommand(conn, "SELECT cid FROM sellario_submitid_generator");
                using (selectCommand)
                {
                    IDataReader reader = selectCommand.ExecuteReader();
                    using (reader)
                    {
                        if (ReaderUtil.Read(conn.GetConnectionProfile(), reader))
                        {
                            cid = ReaderUtil.GetInt(conn.GetConnectionProfile(), reader, "cid", 0);
                            ReaderUtil.Close(conn.GetConnectionProfile(), reader, 1);
                        }
                        else
                        {
                            throw new PersistenceException(NO_CHANGES, "No data in sellario_submitid_generator");
                        }
                    }
                }
            }
			return cid;
		}
	} //SubmitIdGenerator
}
