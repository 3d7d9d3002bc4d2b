// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// a T-SQL command, run on PostgreSQL by TSqlBatch.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    internal sealed class SqlCommand : DbCommand
    {
        private SqlConnection connection;
        private SqlTransaction transaction;
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand()
        {
        }

        public SqlCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction)
            : this(cmdText, connection)
        {
            this.transaction = transaction;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;

        public new SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlConnection)value; }
        }

        public new SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        public new SqlTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlTransaction)value; }
        }

        /// <summary>
        /// Does nothing in this stub, whereas SqlClient's Cancel tries to stop a command that is
        /// running on the server.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        /// <summary>Runs the whole batch on the connection (inside its transaction, if one is open).</summary>
        private TSqlBatch Run()
        {
            if (connection == null)
                throw new InvalidOperationException("ExecuteNonQuery: Connection property has not been initialized.");
            NpgsqlConnection pg = connection.Acquire();
            try
            {
                // The connection's open transaction is used and the command's own Transaction is
                // ignored, whereas SqlClient throws when the two don't match.
                var batch = new TSqlBatch(this, pg, connection.Transaction == null ? null : connection.Transaction.Pg);
                batch.Run();
                return batch;
            }
            finally
            {
                connection.Release(pg);
            }
        }

        public override int ExecuteNonQuery()
        {
            return Run().RecordsAffected;
        }

        public override object ExecuteScalar()
        {
            TSqlBatch batch = Run();
            if (batch.Results.Count == 0 || batch.Results[0].Rows.Count == 0 || batch.Results[0].Columns.Count == 0)
                return null;
            return batch.Results[0].Rows[0][0];
        }

        /// <summary>The result sets, read in full (a DataTableReader; NextResult moves to the next).</summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            TSqlBatch batch = Run();
            if (batch.Results.Count == 0) batch.Results.Add(new DataTable());
            var reader = new DataTableReader(batch.Results.ToArray());
            // The connection is closed at once, since every row has already been read, whereas
            // SqlClient closes it only when the reader is closed.
            if ((behavior & CommandBehavior.CloseConnection) != 0) connection.Close();
            return reader;
        }
    }
}
