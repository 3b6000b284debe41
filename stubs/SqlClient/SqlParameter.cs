// Stand-in for SQL Server's System.Data.SqlClient.SqlParameter: holds what the caller sets; SqlCommand hands the value to MariaDB.
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter
    {
        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType) : this(parameterName, dbType, 0)
        {
        }

        public SqlParameter(string parameterName, SqlDbType dbType, int size)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
            Size = size;
        }

        /// <summary>
        /// precision and scale are ignored here, unlike in SqlClient.
        /// </summary>
        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size)
        {
            Direction = direction;
            IsNullable = isNullable;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            Value = value;
        }

        /// <summary>
        /// SqlDbType and DbType are unlinked, and ResetDbType does nothing; SqlClient keeps the two
        /// in step and infers them from Value.
        /// </summary>
        public SqlDbType SqlDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        public override void ResetDbType()
        {
        }
    }
}
