// SQL Server stand-in (System.Data.SqlClient over PostgreSQL through Npgsql), written from its callers:
// the parameters of a SqlCommand.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlClient
{
    internal sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> items = new List<SqlParameter>();

        internal SqlParameterCollection()
        {
        }

        public new SqlParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public new SqlParameter this[string parameterName]
        {
            // An unknown name makes IndexOf give -1, so the list throws
            // ArgumentOutOfRangeException, whereas SqlClient throws IndexOutOfRangeException.
            get { return items[IndexOf(parameterName)]; }
            set { items[IndexOf(parameterName)] = value; }
        }

        public SqlParameter Add(SqlParameter value)
        {
            // Null, and a parameter already held by another collection, are both accepted here,
            // whereas SqlClient rejects both with an exception.
            items.Add(value);
            return value;
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            items.Add((SqlParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values) Add(value);
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as SqlParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOf(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as SqlParameter);
        }

        /// <summary>Finds "@Name" and "Name" alike, in any case (SQL Server's names ignore case).</summary>
        public override int IndexOf(string parameterName)
        {
            string key = (parameterName ?? "").TrimStart('@').ToLowerInvariant();
            return items.FindIndex(p => p.Key == key);
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (SqlParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as SqlParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (SqlParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (SqlParameter)value;
        }
    }
}
