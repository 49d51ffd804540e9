// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// turns a statement of UltraLite's SQL into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// Rewrites UltraLite's SQL for SQLite, on tokens (string literals and quoted names are left as
    /// they are):
    /// <list type="bullet">
    /// <item>positional ? markers become @p0, @p1, ... in their order;</item>
    /// <item><c>select [distinct] top N [start at M]</c> becomes <c>LIMIT N OFFSET M-1</c> at the end of
    /// that select (of a nested select: before its closing parenthesis);</item>
    /// <item><c>WITH MAX HASH SIZE n</c> is dropped; an index name is made unique in the file by the
    /// table's name (<c>table$index</c>), as UltraLite's index names are per table;</item>
    /// <item><c>create table</c>: the <c>SYNCHRONIZE ON|OFF|ALL|DOWNLOAD|UPLOAD</c> clause is taken out and
    /// kept, text columns compare case-insensitively (UltraLite's default), a function default is put
    /// in parentheses;</item>
    /// <item><c>insert T</c> / <c>delete T</c> get their INTO / FROM; <c>truncate table T</c> is a delete;
    /// <c>for update</c> / <c>for read only</c> are dropped;</item>
    /// <item>publications and <c>start/stop synchronization delete</c> are handed to ULSyncState.</item>
    /// </list>
    /// MONTH(), YEAR(), DAY() and NEWID() are functions of the connection (ULFunctions).
    /// </summary>
    internal static class ULSqlTranslator
    {
        internal const string PrimaryKeyName = "primary";
        private const char IndexSeparator = '$';

        internal enum Kind
        {
            Sql,
            Query,
            CreateTable,
            DropTable,
            Publication,
            SynchronizationDelete,
            NoOp
        }

        /// <summary>What a statement became.</summary>
        internal class Result
        {
            internal Kind Kind;
            internal string Original;
            internal string Sql;
            internal int ParameterCount;
            /// <summary>Table (create/drop table) or publication name.</summary>
            internal string Name;
            /// <summary>Sync mode of a new table; "create"/"add"/"drop" for publications; "start"/"stop".</summary>
            internal string Value;
            /// <summary>Tables named by a publication statement.</summary>
            internal List<string> Tables = new List<string>();
        }

        private enum T
        {
            Space,
            Word,
            Quoted,
            Literal,
            Param,
            Symbol
        }

        private struct Token
        {
            internal T Type;
            internal string Text;

            internal Token(T type, string text)
            {
                Type = type;
                Text = text;
            }

            internal bool Is(string word)
            {
                return Type == T.Word && String.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            }

            internal bool IsSymbol(string s)
            {
                return Type == T.Symbol && Text == s;
            }

            /// <summary>The name a word or quoted identifier stands for.</summary>
            internal string Name
            {
                get
                {
                    if (Type == T.Quoted)
                    {
                        string inner = Text.Substring(1, Text.Length - 2);
                        return Text[0] == '[' ? inner : inner.Replace("\"\"", "\"");
                    }
                    return Text;
                }
            }

            internal bool IsName
            {
                get { return Type == T.Word || Type == T.Quoted; }
            }
        }

        internal static string ParameterName(int i)
        {
            return "@p" + i.ToString(CultureInfo.InvariantCulture);
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>The name UltraLite knows an index of table by, from SQLite's name and origin of it.</summary>
        internal static string IndexNameOf(string table, string sqliteName, string origin)
        {
            if (origin == "pk")
            {
                return PrimaryKeyName;
            }
            string prefix = table + IndexSeparator;
            if (sqliteName.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                return sqliteName.Substring(prefix.Length);
            }
            return sqliteName;
        }

        internal static Result Translate(string sql)
        {
            Result r = new Result();
            r.Original = sql;
            List<Token> tokens = Tokenize(sql ?? String.Empty);

            int n = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i].Type == T.Param)
                {
                    tokens[i] = new Token(T.Word, ParameterName(n++));
                }
            }
            r.ParameterCount = n;

            List<Token> words = tokens.FindAll(t => t.Type != T.Space);
            r.Kind = Kind.Sql;
            if (words.Count == 0)
            {
                r.Kind = Kind.NoOp;
                return r;
            }

            if ((words[0].Is("start") || words[0].Is("stop")) && words.Count >= 3 && words[1].Is("synchronization") && words[2].Is("delete"))
            {
                r.Kind = Kind.SynchronizationDelete;
                r.Value = words[0].Text.ToLowerInvariant();
                return r;
            }
            if (words.Count >= 3 && words[1].Is("publication") && (words[0].Is("create") || words[0].Is("alter") || words[0].Is("drop")))
            {
                ParsePublication(words, r);
                return r;
            }

            RemoveMaxHashSize(tokens);
            if (words[0].Is("truncate") && words.Count >= 3 && words[1].Is("table"))
            {
                tokens = Tokenize("delete from " + words[2].Text);
            }
            else if (words[0].Is("create") && words.Count >= 3 && words[1].Is("table"))
            {
                r.Kind = Kind.CreateTable;
                r.Name = words[2].Name;
                r.Value = TranslateCreateTable(tokens);
            }
            else if (words[0].Is("drop") && words.Count >= 3 && words[1].Is("table"))
            {
                r.Kind = Kind.DropTable;
                r.Name = words[words.Count - 1].Name;
            }
            else if (words[0].Is("create") && (words[1].Is("index") || (words[1].Is("unique") && words.Count > 2 && words[2].Is("index"))))
            {
                RenameIndex(tokens);
            }
            else if (words[0].Is("insert"))
            {
                InsertAfterFirstWord(tokens, "into");
            }
            else if (words[0].Is("delete"))
            {
                InsertAfterFirstWord(tokens, "from");
            }
            else if (words[0].Is("select") || words[0].IsSymbol("("))
            {
                r.Kind = Kind.Query;
            }
            // FOR UPDATE and FOR READ ONLY are dropped, so whether a result can be changed rests
            // only on the updatable argument of ULStatement.ExecuteReader, whereas UltraLite takes
            // FOR READ ONLY from the statement itself.
            RemoveForUpdate(tokens);
            tokens = RewriteTop(tokens);

            StringBuilder sb = new StringBuilder();
            foreach (Token t in tokens)
            {
                sb.Append(t.Text);
            }
            r.Sql = sb.ToString();
            return r;
        }

        // create publication P (table T1 [(cols)] [where ...], table T2 ...)
        // alter publication P add table T [...] | drop table T | delete table T
        // drop publication P
        private static void ParsePublication(List<Token> words, Result r)
        {
            r.Kind = Kind.Publication;
            r.Name = words[2].Name;
            if (words[0].Is("drop"))
            {
                r.Value = "drop";
                return;
            }
            if (words[0].Is("create"))
            {
                r.Value = "create";
            }
            else
            {
                r.Value = words.Count > 3 && (words[3].Is("drop") || words[3].Is("delete")) ? "droptable" : "add";
            }
            int depth = 0;
            for (int i = 3; i < words.Count; i++)
            {
                Token t = words[i];
                if (t.IsSymbol("("))
                {
                    depth++;
                }
                else if (t.IsSymbol(")"))
                {
                    depth--;
                }
                else if (t.Is("table") && i + 1 < words.Count && depth <= 1)
                {
                    r.Tables.Add(words[i + 1].Name);
                }
            }
            if (r.Tables.Count == 0)
            {
                throw new ULException(ULException.SQLE_ERROR, "Syntax error: no table in " + r.Original);
            }
        }

        // Removes "WITH MAX HASH SIZE n" wherever it stands.
        private static void RemoveMaxHashSize(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Is("with"))
                {
                    continue;
                }
                int[] next = NextWords(tokens, i, 4);
                if (next != null && tokens[next[0]].Is("max") && tokens[next[1]].Is("hash") && tokens[next[2]].Is("size"))
                {
                    // The clause is removed number and all, so the size has no effect here;
                    // UltraLite keeps it with the index and sizes the index's hash by it.
                    tokens.RemoveRange(i, next[3] - i + 1);
                    i--;
                }
            }
        }

        // Takes the SYNCHRONIZE clause out of the table elements and returns its mode (ON when absent);
        // gives text columns case-insensitive comparison and puts function defaults in parentheses.
        private static string TranslateCreateTable(List<Token> tokens)
        {
            string mode = "on";
            int open = tokens.FindIndex(t => t.IsSymbol("("));
            if (open < 0)
            {
                return mode;
            }
            // Elements of the table: ranges of tokens between commas at depth 1.
            List<int[]> elements = new List<int[]>();
            int depth = 0;
            int start = open + 1;
            int close = -1;
            for (int i = open; i < tokens.Count && close < 0; i++)
            {
                if (tokens[i].IsSymbol("("))
                {
                    depth++;
                }
                else if (tokens[i].IsSymbol(")"))
                {
                    depth--;
                    if (depth == 0)
                    {
                        elements.Add(new int[] { start, i });
                        close = i;
                    }
                }
                else if (depth == 1 && tokens[i].IsSymbol(","))
                {
                    elements.Add(new int[] { start, i });
                    start = i + 1;
                }
            }
            // Work from the last element back, so that earlier positions stay valid.
            for (int e = elements.Count - 1; e >= 0; e--)
            {
                int from = elements[e][0];
                int to = elements[e][1];
                List<int> w = new List<int>();
                for (int i = from; i < to; i++)
                {
                    if (tokens[i].Type != T.Space)
                    {
                        w.Add(i);
                    }
                }
                if (w.Count == 0)
                {
                    continue;
                }
                Token first = tokens[w[0]];
                if (first.Is("synchronize"))
                {
                    mode = w.Count > 1 ? tokens[w[1]].Text.ToLowerInvariant() : "on";
                    // Drop the element with the comma before it.
                    int cut = from;
                    if (e > 0)
                    {
                        cut = elements[e - 1][1];
                    }
                    tokens.RemoveRange(cut, to - cut);
                    continue;
                }
                if (first.Is("primary") || first.Is("unique") || first.Is("foreign") || first.Is("check") || first.Is("constraint") || first.Is("references"))
                {
                    continue;
                }
                // A column: name, type, options.
                if (w.Count > 1)
                {
                    Token type = tokens[w[1]];
                    Token type2 = w.Count > 2 ? tokens[w[2]] : new Token(T.Space, " ");
                    bool text = type.Is("char") || type.Is("varchar") || type.Is("nchar") || type.Is("nvarchar")
                        || (type.Is("long") && (type2.Is("varchar") || type2.Is("nvarchar")));
                    if (text)
                    {
                        tokens.Insert(to, new Token(T.Word, " collate nocase"));
                    }
                    for (int k = w.Count - 1; k >= 1; k--)
                    {
                        if (tokens[w[k]].Is("default") && k + 2 < w.Count && tokens[w[k + 1]].Type == T.Word && tokens[w[k + 2]].IsSymbol("("))
                        {
                            int endCall = MatchingParen(tokens, w[k + 2]);
                            tokens.Insert(endCall + 1, new Token(T.Symbol, ")"));
                            tokens.Insert(w[k + 1], new Token(T.Symbol, "("));
                        }
                    }
                }
            }
            return mode;
        }

        // create [unique] index I on T (...): I becomes T$I.
        private static void RenameIndex(List<Token> tokens)
        {
            int nameAt = -1;
            int tableAt = -1;
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i].Is("index"))
                {
                    int[] next = NextWords(tokens, i, 3);
                    if (next != null && tokens[next[1]].Is("on"))
                    {
                        nameAt = next[0];
                        tableAt = next[2];
                    }
                    break;
                }
            }
            if (nameAt < 0)
            {
                return;
            }
            string table = tokens[tableAt].Name;
            string name = tokens[nameAt].Name;
            tokens[nameAt] = new Token(T.Quoted, Quote(table + IndexSeparator + name));
        }

        private static void InsertAfterFirstWord(List<Token> tokens, string word)
        {
            int first = tokens.FindIndex(t => t.Type != T.Space);
            int[] next = NextWords(tokens, first, 1);
            if (next != null && !tokens[next[0]].Is(word))
            {
                tokens.Insert(first + 1, new Token(T.Word, " " + word));
            }
        }

        // Drops a trailing "for update" / "for read only".
        private static void RemoveForUpdate(List<Token> tokens)
        {
            int depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("("))
                {
                    depth++;
                }
                else if (tokens[i].IsSymbol(")"))
                {
                    depth--;
                }
                else if (depth == 0 && tokens[i].Is("for"))
                {
                    int[] next = NextWords(tokens, i, 1);
                    if (next != null && (tokens[next[0]].Is("update") || tokens[next[0]].Is("read")))
                    {
                        tokens.RemoveRange(i, tokens.Count - i);
                        return;
                    }
                }
            }
        }

        // select [distinct|all] top N [start at M] ... -> select [distinct] ... LIMIT N OFFSET M-1
        private static List<Token> RewriteTop(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Is("select"))
                {
                    continue;
                }
                int[] next = NextWords(tokens, i, 2);
                if (next == null)
                {
                    continue;
                }
                int topAt = next[0];
                if (tokens[topAt].Is("distinct") || tokens[topAt].Is("all"))
                {
                    topAt = next[1];
                }
                if (!tokens[topAt].Is("top") && !tokens[topAt].Is("first"))
                {
                    continue;
                }
                string limit;
                string offset = null;
                int last;
                if (tokens[topAt].Is("first"))
                {
                    limit = "1";
                    last = topAt;
                }
                else
                {
                    int[] after = NextWords(tokens, topAt, 1);
                    limit = tokens[after[0]].Text;
                    last = after[0];
                    int[] start = NextWords(tokens, last, 3);
                    if (start != null && tokens[start[0]].Is("start") && tokens[start[1]].Is("at"))
                    {
                        string m = tokens[start[2]].Text;
                        long value;
                        if (Int64.TryParse(m, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                        {
                            offset = Math.Max(0, value - 1).ToString(CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            offset = "(" + m + ") - 1";
                        }
                        last = start[2];
                    }
                }
                // End of this select: the closing parenthesis of its level, or the end.
                int depth = 0;
                int end = tokens.Count;
                for (int k = last + 1; k < tokens.Count; k++)
                {
                    if (tokens[k].IsSymbol("("))
                    {
                        depth++;
                    }
                    else if (tokens[k].IsSymbol(")"))
                    {
                        if (depth == 0)
                        {
                            end = k;
                            break;
                        }
                        depth--;
                    }
                    else if (depth == 0 && tokens[k].IsSymbol(";"))
                    {
                        end = k;
                        break;
                    }
                }
                string clause = " LIMIT " + limit + (offset == null ? String.Empty : " OFFSET " + offset) + " ";
                tokens.Insert(end, new Token(T.Word, clause));
                tokens.RemoveRange(topAt, last - topAt + 1);
            }
            return tokens;
        }

        /// <summary>The one table a query reads from, or null when it reads several.</summary>
        internal static string SingleTableOf(string sql)
        {
            List<Token> tokens = Tokenize(sql);
            int from = TopLevelFrom(tokens);
            if (from < 0)
            {
                return null;
            }
            int[] next = NextWords(tokens, from, 1);
            if (next == null || !tokens[next[0]].IsName)
            {
                return null;
            }
            string table = tokens[next[0]].Name;
            int depth = 0;
            for (int i = next[0] + 1; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("("))
                {
                    depth++;
                }
                else if (tokens[i].IsSymbol(")"))
                {
                    depth--;
                }
                else if (depth == 0 && (tokens[i].IsSymbol(",") || tokens[i].Is("join") || tokens[i].Is("union")))
                {
                    return null;
                }
            }
            return table;
        }

        /// <summary>Adds the rowid as the last column of a single-table query.</summary>
        internal static string AddRowId(string sql)
        {
            List<Token> tokens = Tokenize(sql);
            int from = TopLevelFrom(tokens);
            tokens.Insert(from, new Token(T.Word, ", rowid "));
            StringBuilder sb = new StringBuilder();
            foreach (Token t in tokens)
            {
                sb.Append(t.Text);
            }
            return sb.ToString();
        }

        private static int TopLevelFrom(List<Token> tokens)
        {
            int depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("("))
                {
                    depth++;
                }
                else if (tokens[i].IsSymbol(")"))
                {
                    depth--;
                }
                else if (depth == 0 && tokens[i].Is("from"))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int MatchingParen(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("("))
                {
                    depth++;
                }
                else if (tokens[i].IsSymbol(")"))
                {
                    depth--;
                    if (depth == 0)
                    {
                        return i;
                    }
                }
            }
            return tokens.Count - 1;
        }

        // Positions of the next count tokens after i that are not spaces; null when there are fewer.
        private static int[] NextWords(List<Token> tokens, int i, int count)
        {
            int[] result = new int[count];
            int found = 0;
            for (int k = i + 1; k < tokens.Count && found < count; k++)
            {
                if (tokens[k].Type != T.Space)
                {
                    result[found++] = k;
                }
            }
            return found == count ? result : null;
        }

        private static List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (Char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && Char.IsWhiteSpace(sql[i]))
                    {
                        i++;
                    }
                    tokens.Add(new Token(T.Space, sql.Substring(start, i - start)));
                }
                else if ((c == '-' || c == '/') && i + 1 < sql.Length && sql[i + 1] == c)
                {
                    while (i < sql.Length && sql[i] != '\n')
                    {
                        i++;
                    }
                    tokens.Add(new Token(T.Space, " "));
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int endComment = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = endComment < 0 ? sql.Length : endComment + 2;
                    tokens.Add(new Token(T.Space, " "));
                }
                else if (c == '\'' || c == '"' || c == '[')
                {
                    char closing = c == '[' ? ']' : c;
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == closing)
                        {
                            if (closing != ']' && i + 1 < sql.Length && sql[i + 1] == closing)
                            {
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        i++;
                    }
                    tokens.Add(new Token(c == '\'' ? T.Literal : T.Quoted, sql.Substring(start, i - start)));
                }
                else if (c == '?')
                {
                    i++;
                    tokens.Add(new Token(T.Param, "?"));
                }
                else if (Char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < sql.Length && (Char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$'
                        || (sql[i] == '.' && Char.IsDigit(sql[start]))))
                    {
                        i++;
                    }
                    tokens.Add(new Token(T.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    tokens.Add(new Token(T.Symbol, sql.Substring(start, 1)));
                }
            }
            return tokens;
        }
    }
}
