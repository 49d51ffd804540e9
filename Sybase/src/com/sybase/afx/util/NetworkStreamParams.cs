namespace com.sybase.afx.util {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    public abstract class NetworkStreamParams
    {
        /// <summary>
        /// Returns the value of the given property from a network stream param string.
        /// A network stream param string consists of semi-colon separated key=value pairs.  Values can
        /// optionnally be marked as string values using double quotes.  Quotes are stripped off the value.
        /// </summary>
        public static string ExtractValue(string property, string paramString)
        {
            if (String.IsNullOrEmpty(property) || String.IsNullOrEmpty(paramString))
            {
                return null;
            }

            // The appended ';' lets the last pair, which has no closing separator, match too.
            paramString += ";";

            // Back-reference \1 makes the closing quote match the opening one; [^=]* stops values
            // from holding '=', so "k=\"a\";" gives a.
            string regex = "(?<=^|;)" + property + "=(\"?)([^=]*)\\1;";
            Regex rx = new Regex(regex);

            Match m = rx.Match(paramString);
            // Returns on the first pass, so only the first match is used.
            while (m.Success)
            {
                return m.Groups[2].ToString();
            }
            return null;
        }
        /// <summary>
        /// Returns every value for a repeated key in order; no match gives an empty list, empty
        /// input gives null.
        /// </summary>
        public static List<string> ExtractListValue(string property, string paramString)
        {
            if (String.IsNullOrEmpty(property) || String.IsNullOrEmpty(paramString))
            {
                return null;
            }
            List<string> resultSet = new List<string>();
            paramString += ";";
            string regex = "(?<=^|;)" + property + "=(\"?)([^=]*)\\1;";
            Regex rx = new Regex(regex);

            Match m = default(Match);
            for (m = rx.Match(paramString); m.Success; m = m.NextMatch())
            {
                resultSet.Add(m.Groups[2].ToString());
            }
            return resultSet;
        }
        
        /// <summary>
        /// Converts a network stream param string into a list of key, value pairs.  A network stream param 
        /// string consists of semi-colon separated key=value pairs.  Values can optionnally be marked as 
        /// string values using double quotes.  Quotes are stripped off the value.
        /// </summary>
        /// <example>
        /// // returns [(PairA, "x"),( "Pair B","y"), (PairC, "z")] for string 'PairA="x";"Pair B"="y";PairC="z";' 
        /// 
        /// Parse("PairA=\"x\";\"Pair B\"=\"y\";PairC=\"z\";"); 
        /// </example>
        public static IList<KeyValuePair<string, string>> Parse(string paramString)
        {
            if (String.IsNullOrEmpty(paramString))
            {
                return null;
            }

            IList<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();

            paramString += ";";

            // Keys exclude '=' and ';' and keep any quotes around them, so a quoted key keeps its
            // quotes; only quotes around values are removed.
            string regex = "([^=;]*)=(\"?)([^=]*)\\2;";
            Regex rx = new Regex(regex);

            Match m = null;
            for (m = rx.Match(paramString); m.Success; m = m.NextMatch())
            {
                string key = m.Groups[1].ToString();
                string val = m.Groups[3].ToString();
                result.Add(new KeyValuePair<string, string>(key, val));
            }
            return result;
        }
    }
}
