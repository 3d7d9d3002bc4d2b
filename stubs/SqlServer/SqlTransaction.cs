// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// a transaction of a SqlConnection, run as a PostgreSQL transaction.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Runs a SqlConnection's transaction on one PostgreSQL transaction: Commit or Rollback ends it
    /// once, the connection then disposes the PostgreSQL connection it held, and Dispose rolls back
    /// one still open.
    /// </summary>
    internal sealed class SqlTransaction : DbTransaction
    {
        private SqlConnection connection;
        private readonly IsolationLevel isolationLevel;
        internal readonly NpgsqlTransaction Pg;

        internal SqlTransaction(SqlConnection connection, NpgsqlTransaction pg, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.isolationLevel = isolationLevel;
            Pg = pg;
        }

        public new SqlConnection Connection
        {
            get { return connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return isolationLevel; }
        }

        public override void Commit()
        {
            Finish(true);
        }

        public override void Rollback()
        {
            Finish(false);
        }

        private void Finish(bool commit)
        {
            if (connection == null)
                throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            try
            {
                if (commit) Pg.Commit(); else Pg.Rollback();
            }
            finally
            {
                connection.EndTransaction();
                connection = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connection != null) Rollback();
            base.Dispose(disposing);
        }
    }
}
