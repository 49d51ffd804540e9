/*
 * Static helpers for database classes: pulling one value out of a semicolon-separated key=value
 * string, submitting pending changes on each business object in a list, flattening named groups
 * from a lookup table into one string array, and reading the sync user name from a connection
 * profile.
 */
namespace com.sybase.afx.util {
    using System;
    using System.Collections;
    using Sybase.Collections;
    using Sybase.Persistence;

    public abstract class DatabaseClassUtil
    {
		public static string ExtractValue(string property, string target)
		{
			if ((String.IsNullOrEmpty(property) || String.IsNullOrEmpty(target))
					|| target.IndexOf(property + "=") == -1)
			{
				return null;
			}
			string value_Renamed = null;
			// For property "port" and target "host=a;port=80", pos points just past "port=". No
			// later ';' exists, so the rest of the string, "80", is returned. Only the first
			// occurrence of the text is used.
			int pos = target.IndexOf(property + "=") + (property + "=").Length;
			int posEnd = target.IndexOf(';', pos);
			if (posEnd == -1)
			{
				value_Renamed = target.Substring(pos);
			}
			else
			{
				value_Renamed = target.Substring(pos, posEnd - pos);
			}
			return value_Renamed;
		}

		public static void SubmitPendingOperations<T>(Sybase.Collections.GenericList<T> list) where T : IMobileBusinessObject
		{
			foreach (T welrano in list)
			{
				IMobileBusinessObject imbo = (IMobileBusinessObject)welrano;
				imbo.SubmitPending();
			}
		}

        public static string[] GetWELRANONames(string publications, Hashtable pubs)
        {
            // Names may be separated by spaces or commas; the empty entries that doubled separators
            // produce are dropped.
            String[] pubArray = publications.Split(" ,".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            ArrayList mbos = new ArrayList();
            for (int i = 0; i < pubArray.Length; i++)
            {
                String pub = pubArray[i];
                // Every name must map to an ArrayList in pubs, otherwise list is null and the inner
                // loop throws.
                ArrayList list = (ArrayList)pubs[pub];
                for (int j = 0; j < list.Count; j++)
                {
                    mbos.Add(list[j]);
                }
            }
            // Every gathered element must be a string, because ToArray with typeof(String) throws
            // on any other type.
            return (String[])mbos.ToArray(typeof(String));
        }

        public static string GetSyncUsername(ConnectionProfile cp)
        {
            string username = cp.UserName;
            if (username == null)
            {
                // Only null triggers this; an empty user name is returned as it is.
                throw new LoginRequiredException(22000);
            }
            return username;
        }
	}
}
