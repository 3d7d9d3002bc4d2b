// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// a connection to "SQL Server", served by the PostgreSQL database that its Initial Catalog names.
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Takes a SQL Server connection string (see SqlServerCatalog.Map). Open checks the server and creates
    /// a missing database. Outside a transaction each command takes a pooled PostgreSQL connection for its
    /// run only; a transaction holds one until Commit or Rollback.
    /// </summary>
    internal sealed class SqlConnection : DbConnection
    {
        private string connectionString;
        private ConnectionState state = ConnectionState.Closed;
        private NpgsqlConnectionStringBuilder pg;
        private NpgsqlConnection held;
        /// <summary>Tables with SET IDENTITY_INSERT ON (a setting of the session, as in SQL Server).</summary>
        internal readonly HashSet<string> IdentityInsert = new HashSet<string>();
        internal SqlTransaction Transaction;

        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public override string Database
        {
            get { return Builder.Database; }
        }

        public override string DataSource
        {
            get { return Builder.Host; }
        }

        public override string ServerVersion
        {
            get { return "PostgreSQL (SQL Server stand-in)"; }
        }

        public override ConnectionState State
        {
            get { return state; }
        }

        private NpgsqlConnectionStringBuilder Builder
        {
            get { return pg ?? (pg = SqlServerCatalog.Map(connectionString)); }
        }

        public override void Open()
        {
            if (state == ConnectionState.Open)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            SqlServerCatalog.Prepare(Builder);
            using (var cn = new NpgsqlConnection(Builder.ConnectionString))
                cn.Open();
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (Transaction != null) Transaction.Rollback();
            IdentityInsert.Clear();
            state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            b.Remove("Database");
            b["Initial Catalog"] = databaseName;
            connectionString = b.ConnectionString;
            pg = null;
            SqlServerCatalog.Prepare(Builder);
        }

        public new SqlTransaction BeginTransaction()
        {
            return (SqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (state != ConnectionState.Open)
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            if (Transaction != null)
                throw new InvalidOperationException("SqlConnection does not support parallel transactions.");
            held = new NpgsqlConnection(Builder.ConnectionString);
            held.Open();
            Transaction = new SqlTransaction(this, held.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel), isolationLevel);
            return Transaction;
        }

        /// <summary>Called by SqlTransaction when it commits or rolls back.</summary>
        internal void EndTransaction()
        {
            Transaction = null;
            held.Dispose();
            held = null;
        }

        public new SqlCommand CreateCommand()
        {
            return new SqlCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        /// <summary>The PostgreSQL connection a command runs on: the transaction's, or a pooled one.</summary>
        internal NpgsqlConnection Acquire()
        {
            if (state != ConnectionState.Open)
                throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed.");
            if (held != null) return held;
            var cn = new NpgsqlConnection(Builder.ConnectionString);
            cn.Open();
            return cn;
        }

        internal void Release(NpgsqlConnection cn)
        {
            if (cn != held) cn.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
