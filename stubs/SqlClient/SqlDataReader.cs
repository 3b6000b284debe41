// Stand-in for SQL Server's System.Data.SqlClient.SqlDataReader: reads MariaDB's rows through MySqlConnector,
// with 64-bit integers narrowed to int, as SQL Server's count() and @@IDENTITY are.
using System.Collections;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlDataReader : DbDataReader
    {
        private readonly MySqlDataReader inner;
        private readonly Action closed;

        internal SqlDataReader(MySqlDataReader inner, Action closed)
        {
            this.inner = inner;
            this.closed = closed;
        }

        /// <summary>
        /// Every 64-bit value becomes int, even one from a bigint column, where SqlClient gives
        /// long; a value beyond int's range, such as 3000000000, makes Convert.ToInt32 throw
        /// OverflowException.
        /// </summary>
        internal static object Narrow(object value)
        {
            if (value is long || value is ulong)
                return Convert.ToInt32(value);
            return value;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override bool Read() { return SqlException.Run(() => inner.Read()); }
        public override bool NextResult() { return SqlException.Run(() => inner.NextResult()); }

        public override void Close()
        {
            if (inner.IsClosed)
                return;
            inner.Close();
            closed();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The schema table and the type names are MariaDB's, as MySqlConnector gives them, so the
        /// schema's DataType for a 64-bit column is not narrowed to int as GetFieldType narrows it.
        /// </summary>
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }

        public override Type GetFieldType(int ordinal)
        {
            Type type = inner.GetFieldType(ordinal);
            return type == typeof(long) || type == typeof(ulong) ? typeof(int) : type;
        }

        public override object GetValue(int ordinal) { return Narrow(inner.GetValue(ordinal)); }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
    }
}
