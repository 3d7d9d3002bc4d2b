// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// runs a T-SQL batch on PostgreSQL: cuts it into statements, follows IF [NOT] EXISTS ... / BEGIN ... END
// / ELSE, keeps SET IDENTITY_INSERT and SCOPE_IDENTITY() as SQL Server does, and hands each statement to
// TSqlTranslator.
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.SqlClient
{
    internal sealed class TSqlBatch
    {
        private static readonly string[] starts =
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "TRUNCATE", "SET", "IF", "BEGIN",
            "EXEC", "EXECUTE", "DECLARE", "PRINT", "RETURN", "WHILE", "COMMIT", "ROLLBACK"
        };

        /// <summary>
        /// What a NUL character of a text is kept as: SQL Server keeps NUL in char/varchar columns,
        /// PostgreSQL refuses it in text (22021). A string parameter goes with Nul in its place and a text
        /// read comes back with NUL, so the text is stored and given back as SQL Server would.
        /// </summary>
        private const char Nul = '\uFFFF';

        private readonly List<TSqlToken> t;
        private readonly SqlCommand command;
        private readonly NpgsqlConnection pg;
        private readonly NpgsqlTransaction tx;
        private readonly bool usesIdentity;
        private int pos;
        private object identity = DBNull.Value;

        /// <summary>The result sets, in order.</summary>
        public readonly List<DataTable> Results = new List<DataTable>();
        /// <summary>Rows that INSERT, UPDATE and DELETE touched; -1 when the batch had none of them.</summary>
        public int RecordsAffected = -1;

        public TSqlBatch(SqlCommand command, NpgsqlConnection pg, NpgsqlTransaction tx)
        {
            this.command = command;
            this.pg = pg;
            this.tx = tx;
            t = TSqlToken.Tokenize(command.CommandText ?? "");
            usesIdentity = t.Any(k => k.Is("SCOPE_IDENTITY") || (k.Kind == 'v' && k.Name == "identity"));
        }

        public void Run()
        {
            while (pos < t.Count) Statement(true);
        }

        /// <summary>Runs (run = true) or reads over one statement, IF or BEGIN ... END block.</summary>
        private void Statement(bool run)
        {
            while (pos < t.Count && t[pos].IsOp(";")) pos++;
            if (pos >= t.Count) return;
            bool block = t[pos].Is("BEGIN") && !(pos + 1 < t.Count && (t[pos + 1].Is("TRAN") || t[pos + 1].Is("TRANSACTION")));
            if (block)
            {
                pos++;
                while (pos < t.Count && !t[pos].Is("END")) Statement(run);
                pos++;
                return;
            }
            if (t[pos].Is("IF"))
            {
                int start = ++pos, level = 0;
                for (; pos < t.Count; pos++)
                {
                    if (t[pos].IsOp("(")) level++;
                    else if (t[pos].IsOp(")")) level--;
                    else if (level == 0 && StartsStatement(pos, "IF")) break;
                }
                bool yes = run && Condition(t.GetRange(start, pos - start));
                Statement(run && yes);
                while (pos < t.Count && t[pos].IsOp(";")) pos++;
                if (pos < t.Count && t[pos].Is("ELSE"))
                {
                    pos++;
                    Statement(run && !yes);
                }
                return;
            }
            int first = pos++;
            int depth = 0, cases = 0;
            for (; pos < t.Count; pos++)
            {
                TSqlToken k = t[pos];
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) depth--;
                if (depth != 0) continue;
                if (k.IsOp(";")) break;
                if (k.Is("CASE")) cases++;
                else if (k.Is("END") && cases > 0) cases--;
                else if ((k.Is("END") || k.Is("ELSE")) && cases == 0) break;
                else if (StartsStatement(pos, t[first].Text.ToUpperInvariant())) break;
            }
            if (run) Execute(t.GetRange(first, pos - first));
        }

        /// <summary>Whether the word at i begins a new statement inside one that began with 'first'.</summary>
        private bool StartsStatement(int i, string first)
        {
            TSqlToken k = t[i];
            if (k.Kind != 'w' || !starts.Any(k.Is)) return false;
            TSqlToken prev = i > 0 ? t[i - 1] : null, next = i + 1 < t.Count ? t[i + 1] : null;
            string w = k.Text.ToUpperInvariant();
            if (prev != null && (prev.Is("ON") || prev.Is("FOR") || prev.Is("TABLE"))) return false;
            if (w == "SELECT")
                return first != "INSERT" && first != "CREATE" && !(prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")));
            if (w == "SET")
                return first != "UPDATE" && !(prev != null && (prev.Is("DELETE") || prev.Is("UPDATE")));
            if (w == "ALTER" || w == "DROP")
                return !(first == "ALTER" && next != null && (next.Is("COLUMN") || next.Is("CONSTRAINT")));
            return true;
        }

        private bool Condition(List<TSqlToken> condition)
        {
            var select = TSqlToken.Tokenize("SELECT CASE WHEN");
            select.AddRange(condition);
            select.AddRange(TSqlToken.Tokenize("THEN 1 ELSE 0 END"));
            int affected;
            return Convert.ToInt32(Query(select, null, out affected).Rows[0][0]) == 1;
        }

        private void Execute(List<TSqlToken> s)
        {
            if (s[0].Is("SET"))
            {
                if (s.Count > 3 && s[1].Is("IDENTITY_INSERT")) IdentityInsert(s);
                return;
            }
            string table = TSqlTranslator.InsertTable(s);
            bool dml = s[0].Is("INSERT") || s[0].Is("UPDATE") || s[0].Is("DELETE");
            string[] key = null;
            if (table != null && (usesIdentity || command.Connection.IdentityInsert.Contains(table)))
                key = IdentityColumn(table);
            bool capture = usesIdentity && key != null && !s.Any(k => k.Is("OUTPUT"));
            int affected;
            DataTable result = Query(s, capture ? " RETURNING " + key[0] : "", out affected);
            if (dml)
                RecordsAffected = Math.Max(RecordsAffected, 0) + affected;
            if (capture)
            {
                if (result.Rows.Count > 0) identity = Convert.ToDecimal(result.Rows[result.Rows.Count - 1][0]);
            }
            else if (result.Columns.Count > 0)
                Results.Add(result);
            // Values written under IDENTITY_INSERT move the identity past them, as in SQL Server.
            if (key != null && command.Connection.IdentityInsert.Contains(table))
                Run("SELECT setval('" + key[1].Replace("'", "''") + "', m) FROM (SELECT max(" + key[0] + ") AS m FROM "
                    + Quote(table) + ") a WHERE m >= (SELECT last_value FROM " + key[1] + ")", null, out affected);
        }

        /// <summary>SET IDENTITY_INSERT t ON|OFF: as in SQL Server, an error for a table without identity.</summary>
        private void IdentityInsert(List<TSqlToken> s)
        {
            string table = s[s.Count - 2].Folded;
            if (s[s.Count - 1].Is("OFF"))
            {
                command.Connection.IdentityInsert.Remove(table);
                return;
            }
            if (IdentityColumn(table) == null)
                throw new InvalidOperationException("Table '" + table + "' does not have the identity property. Cannot perform SET operation.");
            command.Connection.IdentityInsert.Add(table);
        }

        /// <summary>The identity column of a table (quoted) and its sequence, or null.</summary>
        private string[] IdentityColumn(string table)
        {
            using (var cmd = new NpgsqlCommand("SELECT quote_ident(a.attname), pg_get_serial_sequence(quote_ident(@t), a.attname) FROM pg_attribute a "
                + "WHERE a.attrelid = to_regclass(quote_ident(@t)) AND a.attidentity <> '' AND NOT a.attisdropped", pg, tx))
            {
                cmd.Parameters.AddWithValue("t", table);
                using (NpgsqlDataReader r = cmd.ExecuteReader())
                    return r.Read() ? new[] { r.GetString(0), r.GetString(1) } : null;
            }
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Runs one statement; its rows (if any) come back as a table.</summary>
        private DataTable Query(List<TSqlToken> s, string suffix, out int affected)
        {
            var names = new List<string>();
            return Run(TSqlTranslator.Translate(s, names) + suffix, names, out affected);
        }

        private DataTable Run(string sql, List<string> names, out int affected)
        {
            using (var cmd = new NpgsqlCommand(sql, pg, tx))
            {
                cmd.CommandTimeout = command.CommandTimeout;
                if (names != null)
                    foreach (string name in names.Distinct())
                        cmd.Parameters.Add(Parameter(name));
                var table = new DataTable();
                using (NpgsqlDataReader r = cmd.ExecuteReader())
                {
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        string column = r.GetName(i);
                        for (int n = 1; table.Columns.Contains(column); n++) column = r.GetName(i) + n;
                        table.Columns.Add(column, r.GetFieldType(i));
                    }
                    var values = new object[r.FieldCount];
                    while (r.Read())
                    {
                        r.GetValues(values);
                        for (int i = 0; i < values.Length; i++)
                            if (values[i] is string && ((string)values[i]).IndexOf(Nul) >= 0)
                                values[i] = ((string)values[i]).Replace(Nul, '\0');
                        table.Rows.Add(values);
                    }
                    r.Close();
                    affected = Math.Max(r.RecordsAffected, 0);
                }
                table.AcceptChanges();
                return table;
            }
        }

        /// <summary>
        /// The PostgreSQL parameter for @name. Strings (and NULL) go untyped, so that PostgreSQL takes the
        /// type from where they stand, as SQL Server converts them; a bool goes the same way, as "1" or "0", so
        /// that it compares with 0 and 1 as a bit does ("@flag = 1") and is written to bit columns as before.
        /// </summary>
        private NpgsqlParameter Parameter(string name)
        {
            if (name == TSqlTranslator.IdentityParameter)
                return new NpgsqlParameter("p_" + name, NpgsqlDbType.Numeric) { Value = identity };
            int i = command.Parameters.IndexOf(name);
            if (i < 0)
                throw new InvalidOperationException("Must declare the scalar variable \"@" + name + "\".");
            object value = command.Parameters[i].Value ?? DBNull.Value;
            // A string longer than the parameter's Size is cut to it, as SqlClient sends it.
            int size = command.Parameters[i].Size;
            if (value is string && size > 0 && ((string)value).Length > size)
                value = ((string)value).Substring(0, size);
            // SQL Server compares strings without their trailing blanks ('MT ' = 'MT'); PostgreSQL's
            // varchar doesn't, so a string goes without them.
            if (value is string)
                value = ((string)value).TrimEnd(' ').Replace('\0', Nul);
            if (value is bool)
                value = (bool)value ? "1" : "0";
            if (value is string || value is char || value == DBNull.Value)
                return new NpgsqlParameter("p_" + name, NpgsqlDbType.Unknown) { Value = value is char ? value.ToString() : value };
            return new NpgsqlParameter("p_" + name, value);
        }
    }
}
