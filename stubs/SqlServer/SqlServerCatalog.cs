// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// maps SQL Server connection strings to Npgsql's, creates a missing database, and keeps in each database the
// schema "sqlserver" that serves sysobjects, object_id, OBJECTPROPERTY, COLUMNPROPERTY (IsIdentity), PATINDEX, the
// INFORMATION_SCHEMA views (names compared without regard to case, as SQL Server does), + on strings, and
// int to bit wherever the two meet (SQL Server converts 1/0 to bit; here the database's int-to-boolean cast
// is made implicit).
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    internal static class SqlServerCatalog
    {
        private const string Version = "SQL Server stand-in 4";
        private static readonly HashSet<string> ready = new HashSet<string>();

        /// <summary>
        /// The view sysobjects lists only the tables and views of schema public, with xtype U or V,
        /// whereas SQL Server's sysobjects also lists procedures, constraints and other objects.
        /// OBJECTPROPERTY and COLUMNPROPERTY answer only IsUserTable and IsIdentity and give NULL
        /// for every other property, many of which SQL Server answers.
        /// </summary>
        private const string Helpers = @"
CREATE SCHEMA IF NOT EXISTS sqlserver;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_collation WHERE collname = 'ci' AND collnamespace = 'sqlserver'::regnamespace) THEN
    CREATE COLLATION sqlserver.ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprnamespace = 'sqlserver'::regnamespace) THEN
    CREATE OPERATOR sqlserver.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
  END IF;
END $$;
UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
CREATE OR REPLACE VIEW sqlserver.sysobjects AS
  SELECT c.oid::int AS id, c.relname::text COLLATE sqlserver.ci AS name,
         CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END::varchar(2) AS xtype
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE n.nspname = 'public' AND c.relkind IN ('r', 'p', 'v');
CREATE OR REPLACE FUNCTION sqlserver.object_id(text) RETURNS int LANGUAGE sql STABLE AS
  $f$ SELECT id FROM sqlserver.sysobjects WHERE name = translate(regexp_replace($1 COLLATE ""C"", '^\[?dbo\]?\.', '', 'i'), '[]', '') $f$;
CREATE OR REPLACE FUNCTION sqlserver.objectproperty(int, text) RETURNS int LANGUAGE sql STABLE AS
  $f$ SELECT CASE WHEN lower($2) = 'isusertable' THEN (SELECT count(*)::int FROM sqlserver.sysobjects WHERE id = $1 AND xtype = 'U') END $f$;
CREATE OR REPLACE FUNCTION sqlserver.columnproperty(int, text, text) RETURNS int LANGUAGE sql STABLE AS
  $f$ SELECT CASE WHEN lower($3) = 'isidentity' THEN (SELECT CASE WHEN a.attidentity <> '' OR coalesce(pg_get_expr(d.adbin, d.adrelid), '') LIKE 'nextval(%' THEN 1 ELSE 0 END
    FROM pg_attribute a LEFT JOIN pg_attrdef d ON d.adrelid = a.attrelid AND d.adnum = a.attnum
    WHERE a.attrelid = $1 AND a.attname::text = lower($2) COLLATE ""C"" AND NOT a.attisdropped) END $f$;
CREATE OR REPLACE FUNCTION sqlserver.patindex(text, text) RETURNS int LANGUAGE sql IMMUTABLE AS
  $f$ SELECT COALESCE((SELECT length(m[1])::int + 1 FROM regexp_match($2,
    CASE WHEN left($1, 1) = '%' THEN '^(.*?)' ELSE '^()' END
    || replace(replace(regexp_replace(regexp_replace(regexp_replace($1, '^%', ''), '%$', ''), '([.^$*+?(){}|\\])', '\\\1', 'g'), '%', '.*'), '_', '.')
    || CASE WHEN right($1, 1) = '%' AND length($1) > 1 THEN '' ELSE '$' END, 'is') m), 0) $f$;
CREATE OR REPLACE VIEW sqlserver.is_tables AS
  SELECT current_database()::text AS table_catalog, 'dbo'::text AS table_schema,
         table_name::text COLLATE sqlserver.ci AS table_name, table_type::text AS table_type
  FROM information_schema.tables WHERE table_schema = 'public';
CREATE OR REPLACE VIEW sqlserver.is_columns AS
  SELECT current_database()::text AS table_catalog, 'dbo'::text AS table_schema,
         table_name::text COLLATE sqlserver.ci AS table_name, column_name::text COLLATE sqlserver.ci AS column_name,
         ordinal_position::int AS ordinal_position, column_default::text AS column_default, is_nullable::text AS is_nullable,
         CASE data_type WHEN 'character varying' THEN 'varchar' WHEN 'character' THEN 'char' WHEN 'integer' THEN 'int'
           WHEN 'boolean' THEN 'bit' WHEN 'timestamp without time zone' THEN 'datetime' WHEN 'double precision' THEN 'float'
           WHEN 'numeric' THEN 'decimal' WHEN 'bytea' THEN 'image' ELSE data_type END::text AS data_type,
         character_maximum_length::int AS character_maximum_length,
         CASE data_type WHEN 'integer' THEN 10 WHEN 'smallint' THEN 5 WHEN 'bigint' THEN 19
           ELSE numeric_precision END::int AS numeric_precision,
         numeric_scale::int AS numeric_scale
  FROM information_schema.columns WHERE table_schema = 'public';
CREATE OR REPLACE VIEW sqlserver.is_table_constraints AS
  SELECT current_database()::text AS constraint_catalog, 'dbo'::text AS constraint_schema,
         o.conname::text COLLATE sqlserver.ci AS constraint_name, current_database()::text AS table_catalog,
         'dbo'::text AS table_schema, c.relname::text COLLATE sqlserver.ci AS table_name,
         CASE o.contype WHEN 'p' THEN 'PRIMARY KEY' WHEN 'u' THEN 'UNIQUE' WHEN 'f' THEN 'FOREIGN KEY' ELSE 'CHECK' END::text AS constraint_type
  FROM pg_constraint o JOIN pg_class c ON c.oid = o.conrelid JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE n.nspname = 'public';
CREATE OR REPLACE VIEW sqlserver.is_key_column_usage AS
  SELECT current_database()::text AS constraint_catalog, 'dbo'::text AS constraint_schema,
         constraint_name::text COLLATE sqlserver.ci AS constraint_name, current_database()::text AS table_catalog,
         'dbo'::text AS table_schema, table_name::text COLLATE sqlserver.ci AS table_name,
         column_name::text COLLATE sqlserver.ci AS column_name, ordinal_position::int AS ordinal_position
  FROM information_schema.key_column_usage WHERE table_schema = 'public';
";

        /// <summary>
        /// Npgsql's settings for a SQL Server connection string: Data Source / Server (host[\instance][,port]),
        /// Initial Catalog / Database (folded to lower case, as PostgreSQL folds names), User ID, Password,
        /// Connect Timeout. Other keys (Integrated Security, ...) leave Npgsql's defaults.
        /// </summary>
        public static NpgsqlConnectionStringBuilder Map(string connectionString)
        {
            var sql = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            // Enlist is off, so these connections never join an ambient TransactionScope, which
            // SqlClient connections do by default.
            var pg = new NpgsqlConnectionStringBuilder { SearchPath = "public,sqlserver", Enlist = false };
            string host = Value(sql, "Data Source", "Server", "Address", "Addr", "Network Address") ?? "localhost";
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
            int comma = host.IndexOf(',');
            if (comma >= 0)
            {
                pg.Port = int.Parse(host.Substring(comma + 1).Trim());
                host = host.Substring(0, comma);
            }
            int slash = host.IndexOf('\\');
            // The instance name after a backslash is dropped, so every instance of a host reaches
            // one PostgreSQL server on the given or default port, whereas SQL Server would connect
            // to the named instance.
            if (slash >= 0) host = host.Substring(0, slash);
            host = host.Trim();
            pg.Host = host == "." || host == "(local)" || host == "" ? "localhost" : host;
            // With no database named, "postgres" is used, whereas SQL Server would use the login's
            // default database.
            pg.Database = (Value(sql, "Initial Catalog", "Database") ?? "postgres").ToLowerInvariant();
            string user = Value(sql, "User ID", "UID", "User");
            if (user != null) pg.Username = user;
            string password = Value(sql, "Password", "PWD");
            if (password != null) pg.Password = password;
            string timeout = Value(sql, "Connect Timeout", "Connection Timeout", "Timeout");
            if (timeout != null) pg.Timeout = int.Parse(timeout);
            return pg;
        }

        private static string Value(DbConnectionStringBuilder b, params string[] keys)
        {
            foreach (string key in keys)
            {
                object v;
                if (b.TryGetValue(key, out v) && v != null) return v.ToString();
            }
            return null;
        }

        /// <summary>Creates the database if it is missing and brings its schema "sqlserver" up to date.</summary>
        public static void Prepare(NpgsqlConnectionStringBuilder pg)
        {
            string key = pg.Host + ":" + pg.Port + "/" + pg.Database;
            lock (ready)
            {
                if (ready.Contains(key)) return;
                CreateDatabase(pg);
                using (var cn = new NpgsqlConnection(pg.ConnectionString))
                {
                    cn.Open();
                    if (!HasVersion(cn))
                    {
                        using (NpgsqlTransaction tx = cn.BeginTransaction())
                        {
                            Run(cn, "SELECT pg_advisory_xact_lock(20240601)");
                            if (!HasVersion(cn))
                            {
                                Run(cn, Helpers);
                                Run(cn, "COMMENT ON SCHEMA sqlserver IS '" + Version + "'");
                            }
                            tx.Commit();
                        }
                    }
                }
                ready.Add(key);
            }
        }

        private static bool HasVersion(NpgsqlConnection cn)
        {
            using (var cmd = new NpgsqlCommand("SELECT obj_description(oid, 'pg_namespace') FROM pg_namespace WHERE nspname = 'sqlserver'", cn))
                return Version.Equals(cmd.ExecuteScalar() as string);
        }

        private static void Run(NpgsqlConnection cn, string sql)
        {
            using (var cmd = new NpgsqlCommand(sql, cn))
                cmd.ExecuteNonQuery();
        }

        private static void CreateDatabase(NpgsqlConnectionStringBuilder pg)
        {
            var admin = new NpgsqlConnectionStringBuilder(pg.ConnectionString) { Database = "postgres", SearchPath = "public" };
            using (var cn = new NpgsqlConnection(admin.ConnectionString))
            {
                cn.Open();
                using (var cmd = new NpgsqlCommand("SELECT count(*) FROM pg_database WHERE datname = @name", cn))
                {
                    cmd.Parameters.AddWithValue("name", pg.Database);
                    if ((long)cmd.ExecuteScalar() > 0) return;
                }
                try
                {
                    Run(cn, "CREATE DATABASE \"" + pg.Database.Replace("\"", "\"\"") + "\"");
                }
                catch (PostgresException e) when (e.SqlState == "42P04" || e.SqlState == "23505")
                {
                    // Created meanwhile by another process.
                }
            }
        }
    }
}
