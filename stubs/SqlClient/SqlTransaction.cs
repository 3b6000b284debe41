// Stand-in for SQL Server's System.Data.SqlClient.SqlTransaction: a MariaDB transaction, through MySqlConnector.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection connection;
        internal readonly MySqlTransaction Inner;

        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        /// <summary>
        /// Stays set after Commit or Rollback; SqlClient's gives null once the transaction is done.
        /// </summary>
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            SqlException.Run(() => { Inner.Commit(); return 0; });
        }

        public override void Rollback()
        {
            SqlException.Run(() => { Inner.Rollback(); return 0; });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
