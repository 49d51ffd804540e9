/*
 * Looks up and consumes the record ID saved for a submission, and maps the client's PimStore and
 * PimOperation values to the messaging library's store and operation enums. GetRecordID reads one
 * row from sellario_pim_recordid and then deletes it, so a second call with the same submitId
 * returns null. Writing to the PIM store is rejected on this platform.
 */
using System;
using System.Text;
using System.Data.Common;
using Sybase.Persistence;

namespace com.sybase.sup.client.sellario
{
    public class PimUtil
    {
        public static String GetRecordID(ConnectionWrapper conn, long submitId)
        {
            int rowscount = 0;
            String recordID = null;

            using (System.Data.IDbCommand queryCmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "SELECT record_id FROM sellario_pim_recordid WHERE submit_id = ?"))
            {
                // Binds submitId to the single ? placeholder of the query.
                com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), queryCmd, "submit_id", submitId);

                using (System.Data.IDataReader rs = queryCmd.ExecuteReader())
                {
                    // Only the first matching row is read, so rowscount ends at 0 or 1 and is
                    // passed as such to ReaderUtil.Close.
                    if (com.sybase.afx.db.ReaderUtil.Read(conn.GetConnectionProfile(), rs))
                    {
                        recordID = com.sybase.afx.db.ReaderUtil.GetString(conn.GetConnectionProfile(), rs, "record_id", 0);
                        rowscount++;
                    }

                    com.sybase.afx.db.ReaderUtil.Close(conn.GetConnectionProfile(), rs, rowscount);
                }
            }

            // The delete runs only when a row was found and after the reader is closed, making the
            // lookup one-shot: the ID is returned once and removed from the table.
            if (rowscount > 0)
            {
                using (System.Data.IDbCommand sqlcmd = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "DELETE FROM sellario_pim_recordid WHERE submit_id = ?"))
                {

                    com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), sqlcmd, "submit_id", submitId);

                    sqlcmd.ExecuteNonQuery();
                }
            }

            return recordID;
        }

        public static void WriteToPim(PimData pimData)
        {
            // Always throws ApplicationRuntimeException 14842, so nothing is written.
            throw new Sybase.Mobile.ApplicationRuntimeException(14842, "WriteToPim is not supported on Win32.");
        }

        private static Sybase.MessagingClientLib.PimStoreManager.pimStore ResolvePimStore(PimStore store)
        {
            switch (store)
            {
                case PimStore.PimContact:
                    return Sybase.MessagingClientLib.PimStoreManager.pimStore.Contacts;
                case PimStore.PimCalendar:
                    return Sybase.MessagingClientLib.PimStoreManager.pimStore.Calendar;
                default:
                    throw new PersistenceException(PersistenceException.UNSUPPORTED_PIMSTORE, "Not supported PimStore Type:" + store, new object[] { store });
            }
        }

        /// <summary>
        /// U and any value without its own case both map to Modified; only C and D have separate
        /// results.
        /// </summary>
        private static Sybase.MessagingClientLib.PimStoreManager.pimOperation ResolvePimOperation(PimOperation operation)
        {
            switch (operation)
            {
                case PimOperation.C:
                    return Sybase.MessagingClientLib.PimStoreManager.pimOperation.New;
                case PimOperation.D:
                    return Sybase.MessagingClientLib.PimStoreManager.pimOperation.Deleted;
                case PimOperation.U:
                default:
                    return Sybase.MessagingClientLib.PimStoreManager.pimOperation.Modified;
            }
        }
    }
}
