/*
 * Wraps a list of log records for an obsolete API. The status properties report fixed values
 * (zero, empty strings, DateTime.MinValue), and only GetOperationLog draws on the records.
 */
using System;
using System.Collections.Generic;
using Sybase.Collections;

namespace Sybase.Persistence
{
    [Obsolete("Used for SUP 1.2 compatibilty")]
    public class SyncResult
    {
        private GenericList<ILogRecord> records = new GenericList<ILogRecord>();

        /// <summary>
        /// The given list replaces the empty one created by the field initializer.
        /// </summary>
        public SyncResult(GenericList<ILogRecord> recordList)
        {
            records = recordList;
        }

        public int BadPlaybackCount
        {
            get
            {
                return 0;
            }
        }

        public String ErrorCategory
        {
            get
            {
                return "";
            }
        }

        public String ErrorMessage
        {
            get
            {
                return "";
            }
        }

        public DateTime LastGoodPlayback
        {
            get
            {
                return DateTime.MinValue;
            }
        }

        public DateTime LastPlayback
        {
            get
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Builds a fresh list on each call and wraps every record in an OperationLog, keeping the
        /// stored list's order; an empty record list gives an empty list.
        /// </summary>
        public List<OperationLog> GetOperationLog()
        {
            List<OperationLog> list = new List<OperationLog>();

            for (int i = 0; i < records.Count; i++)
            {
                list.Add(new OperationLog(records[i]));
            }

            return list;
        }
    }
}
