// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// fills DataTables from a SqlCommand's result sets.
using System.Data.Common;

namespace System.Data.SqlClient
{
    internal sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter()
        {
        }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            SelectCommand = new SqlCommand(selectCommandText, selectConnection);
        }

        public new SqlCommand SelectCommand
        {
            get { return (SqlCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
