// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// one token of a T-SQL batch, and the tokenizer that cuts a batch into them.
using System.Collections.Generic;
using System.Text;

namespace System.Data.SqlClient
{
    /// <summary>
    /// A token of T-SQL. Kind: 'w' word, 'i' quoted name ([x] or "x", Text already as PostgreSQL's
    /// lower-case "x"), 's' string literal, 'n' number, 'p' @parameter, 'v' @@variable, 'o' operator or
    /// punctuation, 'r' PostgreSQL text written by the translator.
    /// </summary>
    internal sealed class TSqlToken
    {
        public char Kind;
        public string Text;
        /// <summary>The bare name: lower case for quoted names and parameters, as written for words.</summary>
        public string Name;

        public TSqlToken(char kind, string text, string name = null)
        {
            Kind = kind;
            Text = text;
            Name = name ?? text;
        }

        public static TSqlToken Raw(string text)
        {
            return new TSqlToken('r', text);
        }

        /// <summary>True for the word w (any case).</summary>
        public bool Is(string w)
        {
            return Kind == 'w' && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsOp(string o)
        {
            return Kind == 'o' && Text == o;
        }

        /// <summary>A table or column name: a word or a quoted name.</summary>
        public bool IsName
        {
            get { return Kind == 'w' || Kind == 'i'; }
        }

        /// <summary>The name as PostgreSQL keeps it: folded to lower case.</summary>
        public string Folded
        {
            get { return Kind == 'i' ? Name : Text.ToLowerInvariant(); }
        }

        public override string ToString()
        {
            return Text;
        }

        public static List<TSqlToken> Tokenize(string sql)
        {
            var list = new List<TSqlToken>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    int s = i++;
                    while (i < n && !(sql[i] == '\'' && (i + 1 >= n || sql[i + 1] != '\''))) i += sql[i] == '\'' ? 2 : 1;
                    i++;
                    list.Add(new TSqlToken('s', sql.Substring(s, Math.Min(i, n) - s)));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var name = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < n && sql[i + 1] == close) { name.Append(close); i += 2; continue; }
                            break;
                        }
                        name.Append(sql[i++]);
                    }
                    i++;
                    // SQL Server drops a quoted name's trailing blanks ([t  ] is t).
                    string folded = name.ToString().TrimEnd(' ').ToLowerInvariant();
                    list.Add(new TSqlToken('i', "\"" + folded.Replace("\"", "\"\"") + "\"", folded));
                    continue;
                }
                if (c == '@')
                {
                    bool global = i + 1 < n && sql[i + 1] == '@';
                    int s = i + (global ? 2 : 1);
                    int e = s;
                    while (e < n && IsWordChar(sql[e])) e++;
                    string name = sql.Substring(s, e - s);
                    list.Add(new TSqlToken(global ? 'v' : 'p', sql.Substring(i, e - i), name.ToLowerInvariant()));
                    i = e;
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new TSqlToken('n', sql.Substring(s, i - s)));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int s = i;
                    while (i < n && IsWordChar(sql[i])) i++;
                    list.Add(new TSqlToken('w', sql.Substring(s, i - s)));
                    continue;
                }
                if (i + 1 < n && "<>!=".IndexOf(c) >= 0 && "<>=".IndexOf(sql[i + 1]) >= 0)
                {
                    list.Add(new TSqlToken('o', sql.Substring(i, 2)));
                    i += 2;
                    continue;
                }
                list.Add(new TSqlToken('o', c.ToString()));
                i++;
            }
            return list;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';
        }
    }
}
