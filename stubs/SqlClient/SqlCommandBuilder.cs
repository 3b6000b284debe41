// Stand-in for SQL Server's System.Data.SqlClient.SqlCommandBuilder: generates the insert, update and delete
// commands of a SqlDataAdapter from the columns and keys that MariaDB reports for its select.
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlCommandBuilder : DbCommandBuilder
    {
        public SqlCommandBuilder(SqlDataAdapter adapter)
        {
            QuotePrefix = "`";
            QuoteSuffix = "`";
            DataAdapter = adapter;
        }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
        }

        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "@p" + parameterOrdinal; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == DataAdapter)
                ((SqlDataAdapter)adapter).RowUpdating -= RowUpdatingHandler;
            else
                ((SqlDataAdapter)adapter).RowUpdating += RowUpdatingHandler;
        }
    }
}
