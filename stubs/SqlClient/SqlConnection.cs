// Stand-in for SQL Server's System.Data.SqlClient.SqlConnection: the connection is MariaDB's, through MySqlConnector.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();
        private string connectionString;

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>As given: MySqlConnector's own drops the password once open, and the BACKUP/RESTORE clients need it.</summary>
        public override string ConnectionString
        {
            get { return connectionString; }
            set { Inner.ConnectionString = connectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        /// <summary>
        /// ServerVersion is MariaDB's version string as MySqlConnector reports it, not a SQL Server
        /// version as SqlClient's connection gives.
        /// </summary>
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName)
        {
            SqlException.Run(() => { Inner.ChangeDatabase(databaseName); return 0; });
        }

        public override void Open()
        {
            SqlException.Run(() => { Inner.Open(); return 0; });
        }

        public override void Close()
        {
            Inner.Close();
        }

        public new SqlTransaction BeginTransaction()
        {
            return (SqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlTransaction(this, SqlException.Run(() => Inner.BeginTransaction(isolationLevel)));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
