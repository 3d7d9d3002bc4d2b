// Stand-in for KMPRuntime.Database.DataEngine of the KMPRuntime runtime (not served anywhere),
// written from its callers (the RalsaDex Table* classes and the procedures). It runs its SQL with
// named parameters through System.Data.SqlClient (the SQL Server stand-in in stubs/SqlServer) and
// keeps the rows of the last query as a DataView that ReadRow hands out one row at a time.
// The database name ("AmorSQL", "FKSQL", "INFRA", ...) names a connection string of the
// program's .config file. A row written under a key that already stands is not written; the task
// is told on the status line and goes on (Insert/Write of a Link Create task whose key stands).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using KMPRuntime.Flow;
using Npgsql;

namespace KMPRuntime.Database
{
    public class DataEngine
    {
        private readonly string database;
        private string sql;
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly Dictionary<string, string> patterns = new Dictionary<string, string>();
        private DataTable table;
        private DataView view;

        public DataEngine(string database)
        {
            this.database = database;
        }

        public DataEngine(string database, string sql)
        {
            this.database = database;
            this.sql = sql;
        }

        /// <summary>
        /// A query over source: fields null or empty reads every column, where and order null or
        /// empty leave their clause out.
        /// </summary>
        public DataEngine(string database, string fields, string source, string where, string order)
        {
            this.database = database;
            sql = "SELECT " + (string.IsNullOrEmpty(fields) ? "*" : fields) + " FROM " + source
                + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where)
                + (string.IsNullOrEmpty(order) ? "" : " ORDER BY " + order);
        }

        public static string MakeSafeName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        public void SetSQL(string sql)
        {
            this.sql = sql;
        }

        /// <summary>A value for @name of the query; a later call with the same name replaces it.</summary>
        public void AddQuery(string name, object value)
        {
            parameters[name] = value;
        }

        /// <summary>A value for @name of the statement; a later call with the same name replaces it.</summary>
        public void AddKnown(string name, object value)
        {
            parameters[name] = value;
        }

        /// <summary>AddKnown under the shorter name some tables use.</summary>
        public void Add(string name, object value)
        {
            AddKnown(name, value);
        }

        /// <summary>
        /// A bound that may be left open: @name gets the value, and @nameOption is 1 when there is
        /// no value (null), so that "(@nameOption = 1) OR (...)" in the filter drops the bound.
        /// A text with '?' (any one character, as in "AB1???????") is a pattern: the bound is left
        /// open and the rows read are kept where the column (the name without Min/Max) fits it.
        /// </summary>
        public void AddOption(string name, object value)
        {
            string text = value as string;
            bool pattern = text != null && text.IndexOf('?') >= 0;
            parameters[name] = value;
            parameters[name + "Option"] = value == null || value is DBNull || pattern ? 1 : 0;
            string column = name.EndsWith("Min") || name.EndsWith("Max") ? name.Substring(0, name.Length - 3) : name;
            if (pattern)
                patterns[column] = text.TrimEnd();
            else
                patterns.Remove(column);
        }

        private static bool Fits(string value, string pattern)
        {
            value = value.TrimEnd();
            for (int i = 0; i < Math.Max(value.Length, pattern.Length); i++)
            {
                char c = i < value.Length ? value[i] : ' ';
                if (i < pattern.Length ? pattern[i] != '?' && pattern[i] != c : c != ' ')
                    return false;
            }
            return true;
        }

        /// <summary>Runs the SQL and keeps the rows it returns.</summary>
        public void InitSource()
        {
            DataTable result = new DataTable();
            using (SqlConnection connection = Connect())
            {
                SqlCommand command = Command(connection);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                try
                {
                    adapter.Fill(result);
                }
                catch (PostgresException e) when (e.SqlState == PostgresErrorCodes.UniqueViolation)
                {
                    KeyStands(e);
                    result = new DataTable();
                }
            }
            foreach (KeyValuePair<string, string> pattern in patterns)
                if (result.Columns.Contains(pattern.Key))
                    foreach (DataRow row in result.Select())
                        if (!Fits(Convert.ToString(row[pattern.Key]), pattern.Value))
                            result.Rows.Remove(row);
            table = result;
            view = new DataView(table);
        }

        /// <summary>Runs the SQL again with the parameters as they stand now.</summary>
        public void ReinitSource()
        {
            InitSource();
        }

        /// <summary>Runs the SQL as a statement; returns the number of rows it touched.</summary>
        public int Execute()
        {
            using (SqlConnection connection = Connect())
            {
                try
                {
                    return Command(connection).ExecuteNonQuery();
                }
                catch (PostgresException e) when (e.SqlState == PostgresErrorCodes.UniqueViolation)
                {
                    KeyStands(e);
                    return 0;
                }
            }
        }

        /// <summary>
        /// A row written under a key that already stands in its table is not written: the platform
        /// says so on the status line and the task goes on, the row that stands kept as it was.
        /// </summary>
        private static void KeyStands(PostgresException e)
        {
            FormStack.Stack.MainHandlers.SetStatusMessage("Rekord o tym kluczu już jest w tabeli " + e.TableName + " - nie zapisano go");
        }

        public int RowCount()
        {
            return view == null ? 0 : view.Count;
        }

        /// <summary>Whether the rows read hold row (the first when none is named).</summary>
        public bool HasRow(int row = 0)
        {
            return view != null && row >= 0 && row < view.Count;
        }

        public DataRowView ReadRow(int row = 0)
        {
            return HasRow(row) ? view[row] : null;
        }

        /// <summary>The same for a row number the callers keep as a long (KaPref's row of P_F4_WartosciOdpisy_ST's tasks).</summary>
        public bool HasRow(long row)
        {
            return HasRow((int)row);
        }

        public DataRowView ReadRow(long row)
        {
            return HasRow(row) ? view[(int)row] : null;
        }

        /// <summary>
        /// The identity that the statement run by InitSource gave back ("...; SELECT
        /// SCOPE_IDENTITY();"): the first value of its first row, 0 when it gave none.
        /// </summary>
        public int ReadIdentity()
        {
            if (!HasRow(0) || table.Columns.Count == 0 || view[0][0] is DBNull)
            {
                return 0;
            }
            return Convert.ToInt32(view[0][0]);
        }

        /// <summary>Adds an empty row at the end of the rows read, for a record being created.</summary>
        public void CreateNewRow()
        {
            if (table == null)
            {
                InitSource();
            }
            table.Rows.Add(table.NewRow());
        }

        private SqlConnection Connect()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[database];
            if (settings == null)
            {
                throw new InvalidOperationException("No connection string named \"" + database + "\" in the configuration.");
            }
            SqlConnection connection = new SqlConnection(settings.ConnectionString);
            connection.Open();
            return connection;
        }

        private SqlCommand Command(SqlConnection connection)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                command.Parameters.Add(new SqlParameter("@" + parameter.Key, parameter.Value ?? DBNull.Value));
            }
            return command;
        }
    }
}
