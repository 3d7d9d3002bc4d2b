// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// a parameter of a SqlCommand (@Name in the T-SQL, "@Name" or "Name" here).
using System.Data.Common;

namespace System.Data.SqlClient
{
    internal sealed class SqlParameter : DbParameter
    {
        private DbType dbType = DbType.String;
        private string name = "";

        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override DbType DbType
        {
            get { return dbType; }
            set { dbType = value; }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return name; }
            set { name = value ?? ""; }
        }

        /// <summary>The name as the translated SQL uses it: lower case, without @.</summary>
        internal string Key
        {
            get { return name.TrimStart('@').ToLowerInvariant(); }
        }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; } = "";

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public override void ResetDbType()
        {
            dbType = DbType.String;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
