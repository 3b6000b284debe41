// Stand-in for SQL Server's System.Data.SqlClient.SqlException: carries the message of MariaDB's error.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        internal SqlException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>Runs one call to MariaDB, so that its errors surface as SqlException.</summary>
        internal static T Run<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (MySqlException e)
            {
                throw new SqlException(e.Message, e);
            }
        }
    }
}
