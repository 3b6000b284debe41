// Stand-in for SQL Server's System.Data.SqlClient.SqlParameterCollection: the parameters of one SqlCommand.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Has no AddWithValue, unlike SqlClient's collection.
    /// </summary>
    public sealed class SqlParameterCollection : DbParameterCollection
    {
        internal readonly List<SqlParameter> Items = new List<SqlParameter>();

        public override int Count { get { return Items.Count; } }
        public override object SyncRoot { get { return Items; } }

        /// <summary>
        /// A null or an already added parameter is stored as given, where SqlClient's collection
        /// throws.
        /// </summary>
        public SqlParameter Add(SqlParameter value)
        {
            Items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            Items.Add((SqlParameter)value);
            return Items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear() { Items.Clear(); }
        public override bool Contains(object value) { return Items.Contains((SqlParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
        public override int IndexOf(object value) { return Items.IndexOf((SqlParameter)value); }
        /// <summary>
        /// An exact, case-sensitive match; SqlClient's also falls back to a case-insensitive one.
        /// </summary>
        public override int IndexOf(string parameterName) { return Items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { Items.Insert(index, (SqlParameter)value); }
        public override void Remove(object value) { Items.Remove((SqlParameter)value); }
        public override void RemoveAt(int index) { Items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return Items[index]; }

        protected override DbParameter GetParameter(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException(parameterName);
            return Items[index];
        }

        protected override void SetParameter(int index, DbParameter value) { Items[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { SetParameter(IndexOf(parameterName), value); }
    }
}
