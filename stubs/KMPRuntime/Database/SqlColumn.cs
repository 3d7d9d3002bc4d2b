// Stand-in for KMPRuntime.Database.SqlColumn of the KMPRuntime runtime (not served anywhere),
// written from its callers: each table's GetStructure lists its columns as
// (column name, SQL type with nullability, field name or caption).
namespace KMPRuntime.Database
{
    public class SqlColumn
    {
        public string Name { get; private set; }
        public string SqlType { get; private set; }
        public string Caption { get; private set; }

        public SqlColumn(string name, string sqlType) : this(name, sqlType, name)
        {
        }

        public SqlColumn(string name, string sqlType, string caption)
        {
            Name = name;
            SqlType = sqlType;
            Caption = caption;
        }
    }
}
