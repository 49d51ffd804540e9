/*
 * Static helpers that read values from semicolon-separated "key=value" strings, submit pending
 * changes for a list of business objects, and collect distinct names mapped from publication
 * names. They also read the sync user name from a connection profile and run a batch of SQL
 * statements. The parsers take the text after "property=" up to the next ';' or the end of the
 * string. The batch runner locks on the connection wrapper, so any other code that locks the same
 * wrapper object cannot run at the same time.
 */
using System;
using System.Collections;
using System.Data;
using Sybase.Collections;
using Sybase.Persistence;
using System.Collections.Generic;

namespace com.sybase.afx
{
    public static class DatabaseBase
    {
        /// <summary>
        /// Returns the text after the first "property=" in target. For example, property "uid" in
        /// "uid=abc;pwd=x" gives "abc". Null comes back when either input is null or empty or the
        /// key is absent. The match is a plain substring search, so "id" also matches inside
        /// "uid=".
        /// </summary>
        public static String ExtractValue(String property, String target) {

            if (string.IsNullOrEmpty(property)
                || string.IsNullOrEmpty(target)
                || target.IndexOf(property + "=") == -1) {
                return null;
            }

            String val = null;
            int beginIndex = target.IndexOf(property + "=")
                    + (property + "=").Length;
            int indexSep = target.IndexOf(';', beginIndex);
            // The last pair has no ';' after it, so the rest of the string is taken. A trailing
            // "uid=" yields an empty string, not null.
            if (indexSep == -1) {
                val = target.Substring(beginIndex);
            } else {
                val = target.Substring(beginIndex, indexSep - beginIndex
                        );
            }
            return val;
        }

        /// <summary>
        /// Collects the value of every occurrence of "property=", in order. For "a=1;b=2;a=3" and
        /// property "a", it returns "1" and "3". It returns an empty list, never null, when an
        /// input is empty or the key is absent.
        /// </summary>
        public static List<String> ExtractListValue(String property, String target) {

            List<String> vals = new List<String>();
            if (String.IsNullOrEmpty(property)
                || String.IsNullOrEmpty(target)
                || target.IndexOf(property + "=") == -1) {
                return vals;
            }

            String val = null;
            int beginIndex = target.IndexOf(property + "=")
                    + (property + "=").Length;
            while (beginIndex != -1) {
                int indexSep = target.IndexOf(';', beginIndex);
                if (indexSep == -1) {
                    val = target.Substring(beginIndex);
                    vals.Add(val);
                    break;
                }
                val = target.Substring(beginIndex, indexSep - beginIndex);
                vals.Add(val);
                // The next search starts after the separator, so each pass moves forward. A last
                // value with no trailing ';' ends the loop through the break above.
                int nextIndex = target.IndexOf(property + "=", indexSep + 1);
                beginIndex = nextIndex == -1 ? -1 : nextIndex + (property + "=").Length;
            }
            return vals;
        }

        /// <summary>
        /// The foreach casts each element to IMobileBusinessObject, so an element of any other type
        /// throws InvalidCastException.
        /// </summary>
        public static void SubmitPendingOperationsList(ObjectList list)
        {
            foreach (IMobileBusinessObject welrano in list)
            {
               welrano.SubmitPending();
            }
        }

        /// <summary>
        /// Maps publication names to the distinct strings their pubs entries hold, keeping
        /// first-seen order. For "p1, p2" with p1 mapped to [A,B] and p2 mapped to [B,C], the
        /// result is [A,B,C].
        /// </summary>
        public static string[] GetWELRANONames(string publications, Hashtable pubs) 
        {
            // Splitting on both ' ' and ',' and dropping empty pieces turns "a, b" into "a" and "b".
            string[] pubNames = publications.Split(" ,".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            ArrayList welranoNames = new ArrayList();
            for (int i = 0; i < pubNames.Length; i++) 
            {
                String pubName = pubNames[i].Trim();

                // Each name must be a key in pubs that maps to an ArrayList of strings.
                ArrayList mbos = (ArrayList)pubs[pubName];
                for (int j = 0; j < mbos.Count; j++) 
                {
                    if (!welranoNames.Contains(mbos[j])) 
                    {
                        welranoNames.Add(mbos[j]);
                    }
                }
            }

            // ToArray(typeof(string)) throws InvalidCastException if any collected element is not
            // a string.
            return (string[])welranoNames.ToArray(typeof(string));
        }

        /// <summary>
        /// A null user name throws LoginRequiredException with code 22000. An empty name is
        /// returned as is.
        /// </summary>
        public static string GetSyncUsername(ConnectionProfile cp) {
            String userName = cp.UserName;
            if (userName == null) {
                throw new LoginRequiredException(22000);
            }
            return userName;
        }

        /// <summary>
        /// Runs each SQL string in order through a single command on the wrapper's connection,
        /// logging it first when tracing is enabled for the profile. No transaction is started
        /// here. A DataException from any statement is rethrown as PersistenceException 21012.
        /// </summary>
        public static void ExecuteBatchSQLs(ConnectionWrapper _conn,StringList sqls)
        {
            lock (_conn)
            {
                try
                {
                    IDbConnection con = (IDbConnection)_conn.GetConnection();
                    IDbCommand stmt = con.CreateCommand();
                    try
                    {
                        foreach (String sql in sqls)
                        {
                            if (com.sybase.afx.db.SqlTrace.GetEnabled(_conn.GetConnectionProfile()))
                            {
                                com.sybase.afx.db.SqlTrace.Log(_conn.GetConnectionProfile(), sql);
                            }
                            stmt.CommandText = sql;
                            stmt.ExecuteNonQuery();
                        }
                    }
                    finally
                    {
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                catch (DataException e)
                {
                    throw new PersistenceException(21012, e.ToString(), e);
                }
            }
        }
    }   
}
