// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// turns one T-SQL statement, as the callers send it, into PostgreSQL.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Rewrites the T-SQL that LoginM, the RalsaDex table classes (through DataEngine) and AmorCS's
    /// Infra library send: [names], @parameters, TOP, DELETE without FROM, OUTPUT INSERTED/DELETED,
    /// getdate(), ISNULL, LEN, COUNT (int as in SQL Server), SCOPE_IDENTITY(), dbo., the
    /// INFORMATION_SCHEMA views and sysobjects (served by the schema "sqlserver", see SqlServerCatalog),
    /// and in CREATE/ALTER the SQL Server types, IDENTITY(s,i) and CLUSTERED.
    /// </summary>
    internal static class TSqlTranslator
    {
        /// <summary>The parameter that carries SCOPE_IDENTITY() of the batch.</summary>
        public const string IdentityParameter = "_identity";

        private static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "nvarchar", "varchar" }, { "nchar", "char" }, { "ntext", "text" }, { "datetime", "timestamp" },
            { "datetime2", "timestamp" }, { "smalldatetime", "timestamp" }, { "bit", "boolean" },
            { "tinyint", "smallint" }, { "money", "numeric(19,4)" }, { "smallmoney", "numeric(10,4)" },
            { "image", "bytea" }, { "varbinary", "bytea" }, { "binary", "bytea" },
            { "uniqueidentifier", "uuid" }, { "sysname", "varchar(128)" }
        };

        /// <summary>
        /// The PostgreSQL text of one statement; the names of the parameters it uses (lower case, without
        /// @) are added to 'parameters'.
        /// </summary>
        public static string Translate(List<TSqlToken> statement, ICollection<string> parameters)
        {
            var t = new List<TSqlToken>(statement);
            DropDbo(t);
            string first = t.Count > 0 && t[0].Kind == 'w' ? t[0].Text.ToUpperInvariant() : "";
            if (first == "EXEC" || first == "EXECUTE")
                return Rename(t);
            List<TSqlToken> returning = null;
            if (first == "DELETE" || first == "INSERT")
            {
                returning = Output(t);
                if (first == "DELETE") Delete(t);
                else if (!t[1].Is("INTO")) t.Insert(1, new TSqlToken('w', "INTO"));
            }
            if (first == "CREATE" || first == "ALTER")
                Definition(t);
            Top(t);
            Functions(t);
            Aliases(t);
            if (returning != null && returning.Count > 0)
            {
                t.Add(new TSqlToken('w', "RETURNING"));
                t.AddRange(returning);
            }
            var sql = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                TSqlToken k = t[i];
                string text = k.Text;
                if (k.Kind == 'p')
                {
                    parameters.Add(k.Name);
                    text = "@p_" + k.Name;
                }
                else if (k.Kind == 'v' && k.Name.Equals("identity", StringComparison.OrdinalIgnoreCase))
                {
                    parameters.Add(IdentityParameter);
                    text = "@p_" + IdentityParameter;
                }
                else if (k.Is("SCOPE_IDENTITY") && i + 2 < t.Count && t[i + 1].IsOp("(") && t[i + 2].IsOp(")"))
                {
                    parameters.Add(IdentityParameter);
                    text = "CAST(@p_" + IdentityParameter + " AS numeric)";
                    i += 2;
                }
                else if (k.Kind == 's' && Compared(t, i))
                    text = text.Substring(0, text.Length - 1).TrimEnd(' ') + "'";
                if (sql.Length > 0) sql.Append(' ');
                sql.Append(text);
            }
            return sql.ToString();
        }

        /// <summary>
        /// Whether the string literal at i is a side of =, &lt;&gt; or != (not a part joined to it with +).
        /// SQL Server ignores trailing blanks when it compares strings ('r1  ' = 'r1'), so such a literal
        /// goes without them, as a string parameter does (TSqlBatch.Parameter).
        /// </summary>
        private static bool Compared(List<TSqlToken> t, int i)
        {
            TSqlToken before = i > 0 ? t[i - 1] : null, after = i + 1 < t.Count ? t[i + 1] : null;
            if ((before != null && before.IsOp("+")) || (after != null && after.IsOp("+")))
                return false;
            foreach (TSqlToken k in new[] { before, after })
                if (k != null && (k.IsOp("=") || k.IsOp("<>") || k.IsOp("!=")))
                    return true;
            return false;
        }

        /// <summary>The table an INSERT writes to, as PostgreSQL names it (null for other statements).</summary>
        public static string InsertTable(List<TSqlToken> statement)
        {
            var t = new List<TSqlToken>(statement);
            DropDbo(t);
            if (t.Count < 2 || !t[0].Is("INSERT")) return null;
            int i = t[1].Is("INTO") ? 2 : 1;
            return i < t.Count && t[i].IsName ? t[i].Folded : null;
        }

        /// <summary>Index of the ")" that closes the "(" at 'open'.</summary>
        public static int Close(List<TSqlToken> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        /// <summary>First index from 'from' of a word of 'words' outside parentheses, or -1.</summary>
        private static int Find(List<TSqlToken> t, int from, params string[] words)
        {
            int depth = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) depth--;
                else if (depth == 0 && words.Any(t[i].Is)) return i;
            }
            return -1;
        }

        /// <summary>dbo.X is X (the tables live in PostgreSQL's public schema).</summary>
        private static void DropDbo(List<TSqlToken> t)
        {
            for (int i = t.Count - 2; i >= 0; i--)
            {
                if ((t[i].Is("dbo") || (t[i].Kind == 'i' && t[i].Name == "dbo")) && t[i + 1].IsOp(".")
                    && (i == 0 || !t[i - 1].IsOp(".")))
                    t.RemoveRange(i, 2);
            }
        }

        /// <summary>EXEC sp_rename 'T.Old', 'New', 'COLUMN' (or 'Old', 'New' for a table).</summary>
        private static string Rename(List<TSqlToken> t)
        {
            var args = t.Where(k => k.Kind == 's').Select(k => Unquote(k.Text)).ToList();
            if (t.Count < 2 || !t[1].Is("sp_rename") || args.Count < 2)
                throw new NotSupportedException("SQL Server stand-in: EXEC " + (t.Count > 1 ? t[1].Text : ""));
            List<string> from = args[0].Split('.').Select(Bare).Where(s => s != "dbo").ToList();
            if (args.Count > 2 && args[2].Equals("COLUMN", StringComparison.OrdinalIgnoreCase))
                return "ALTER TABLE " + Quote(from[0]) + " RENAME COLUMN " + Quote(from[1]) + " TO " + Quote(Bare(args[1]));
            return "ALTER TABLE " + Quote(from[0]) + " RENAME TO " + Quote(Bare(args[1]));
        }

        private static string Unquote(string literal)
        {
            return literal.Substring(1, literal.Length - 2).Replace("''", "'");
        }

        private static string Bare(string name)
        {
            return name.Trim().Trim('[', ']', '"').ToLowerInvariant();
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Takes "OUTPUT INSERTED.a, DELETED.b" out of an INSERT or DELETE and gives back "a, b" for its
        /// RETURNING clause.
        /// </summary>
        private static List<TSqlToken> Output(List<TSqlToken> t)
        {
            int start = Find(t, 1, "OUTPUT");
            if (start < 0) return null;
            int end = Find(t, start + 1, "VALUES", "SELECT", "DEFAULT", "FROM", "WHERE");
            if (end < 0) end = t.Count;
            var list = t.GetRange(start + 1, end - start - 1);
            t.RemoveRange(start, end - start);
            for (int i = list.Count - 2; i >= 0; i--)
            {
                if ((list[i].Is("INSERTED") || list[i].Is("DELETED")) && list[i + 1].IsOp("."))
                    list.RemoveRange(i, 2);
            }
            return list;
        }

        /// <summary>DELETE [TOP (n)] [FROM] t [WHERE ...]: FROM is added, TOP picks n rows by ctid.</summary>
        private static void Delete(List<TSqlToken> t)
        {
            List<TSqlToken> top = null;
            if (t.Count > 1 && t[1].Is("TOP"))
            {
                int end = t[2].IsOp("(") ? Close(t, 2) : 2;
                top = t.GetRange(2, end - 1);
                t.RemoveRange(1, end);
            }
            if (!t[1].Is("FROM")) t.Insert(1, new TSqlToken('w', "FROM"));
            if (top == null) return;
            TSqlToken table = t[2];
            var rest = t.GetRange(3, t.Count - 3);
            t.RemoveRange(3, t.Count - 3);
            t.Add(TSqlToken.Raw("WHERE ctid IN (SELECT ctid FROM"));
            t.Add(table);
            t.AddRange(rest);
            t.Add(new TSqlToken('w', "LIMIT"));
            t.AddRange(top);
            t.Add(new TSqlToken('o', ")"));
        }

        /// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT ... LIMIT n, at the end of that SELECT.</summary>
        private static void Top(List<TSqlToken> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j + 1 >= t.Count || !t[j].Is("TOP")) continue;
                int last = t[j + 1].IsOp("(") ? Close(t, j + 1) : j + 1;
                var count = t.GetRange(j + 1, last - j);
                t.RemoveRange(j, last - j + 1);
                int depth = 0, end = j;
                for (; end < t.Count; end++)
                {
                    if (t[end].IsOp("(")) depth++;
                    else if (t[end].IsOp(")") && --depth < 0) break;
                }
                t.Insert(end, new TSqlToken('w', "LIMIT"));
                t.InsertRange(end + 1, count);
            }
        }

        /// <summary>
        /// CREATE TABLE / ALTER TABLE: SQL Server types, IDENTITY(s,i), CLUSTERED, ON [PRIMARY], and
        /// "ADD a int, b int" (each column gets its ADD).
        /// </summary>
        private static void Definition(List<TSqlToken> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                TSqlToken k = t[i];
                if (k.Kind != 'w') continue;
                string mapped;
                if (k.Is("CLUSTERED") || k.Is("NONCLUSTERED"))
                {
                    t.RemoveAt(i--);
                }
                else if (k.Is("ON") && i + 1 < t.Count && (t[i + 1].Is("PRIMARY") || t[i + 1].Name == "primary"))
                {
                    t.RemoveRange(i--, 2);
                }
                else if (k.Is("IDENTITY"))
                {
                    string text = "GENERATED BY DEFAULT AS IDENTITY";
                    if (i + 1 < t.Count && t[i + 1].IsOp("("))
                    {
                        int close = Close(t, i + 1);
                        var args = t.GetRange(i + 2, close - i - 2).Where(a => !a.IsOp(",")).ToList();
                        if (args.Count == 2) text += " (START WITH " + args[0].Text + " INCREMENT BY " + args[1].Text + ")";
                        t.RemoveRange(i + 1, close - i);
                    }
                    t[i] = TSqlToken.Raw(text);
                }
                else if (types.TryGetValue(k.Text, out mapped) && i > 0 && t[i - 1].IsName)
                {
                    bool max = i + 3 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Is("max");
                    if (max || mapped == "bytea")
                    {
                        if (i + 1 < t.Count && t[i + 1].IsOp("(")) t.RemoveRange(i + 1, Close(t, i + 1) - i);
                        if (max && mapped != "bytea") mapped = "text";
                    }
                    t[i] = TSqlToken.Raw(mapped);
                }
                else if (k.Is("varchar") && i + 3 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Is("max"))
                {
                    t.RemoveRange(i + 1, 3);
                    t[i] = TSqlToken.Raw("text");
                }
            }
            if (t.Count > 3 && t[0].Is("ALTER") && t[1].Is("TABLE") && t[3].Is("ADD"))
            {
                int depth = 0;
                for (int i = 4; i < t.Count; i++)
                {
                    if (t[i].IsOp("(")) depth++;
                    else if (t[i].IsOp(")")) depth--;
                    else if (depth == 0 && t[i].IsOp(",")) t.Insert(++i, new TSqlToken('w', "ADD"));
                }
            }
        }

        /// <summary>AS 'name': a column alias written as a string is a quoted name, its case kept.</summary>
        private static void Aliases(List<TSqlToken> t)
        {
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].Kind == 's' && t[i - 1].Is("AS"))
                {
                    string name = Unquote(t[i].Text);
                    t[i] = new TSqlToken('i', Quote(name), name);
                }
            }
        }

        /// <summary>
        /// getdate(), ISNULL, LEN, COUNT, INFORMATION_SCHEMA.X; the rest (sysobjects, object_id,
        /// OBJECTPROPERTY, + on strings) is served by the schema "sqlserver" on the search path.
        /// </summary>
        private static void Functions(List<TSqlToken> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                TSqlToken k = t[i];
                if (k.Kind != 'w') continue;
                bool call = i + 1 < t.Count && t[i + 1].IsOp("(");
                if (k.Is("INFORMATION_SCHEMA") && i + 2 < t.Count && t[i + 1].IsOp("."))
                {
                    t[i] = TSqlToken.Raw("sqlserver.is_" + t[i + 2].Folded);
                    t.RemoveRange(i + 1, 2);
                }
                else if (k.Is("getdate") && call && i + 2 < t.Count && t[i + 2].IsOp(")"))
                {
                    t[i] = TSqlToken.Raw("CAST(statement_timestamp() AS timestamp)");
                    t.RemoveRange(i + 1, 2);
                }
                else if (k.Is("ISNULL") && call)
                {
                    t[i] = TSqlToken.Raw("COALESCE");
                }
                else if (k.Is("LEN") && call)
                {
                    t.Insert(Close(t, i + 1), new TSqlToken('o', ")"));
                    t[i] = TSqlToken.Raw("length(rtrim");
                }
                else if (k.Is("COUNT") && call)
                {
                    t.Insert(Close(t, i + 1) + 1, TSqlToken.Raw("AS int)"));
                    t.Insert(i++, TSqlToken.Raw("CAST("));
                }
            }
        }
    }
}
