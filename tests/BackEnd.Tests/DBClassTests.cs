/*
 * Tests DBClass, which runs raw SQL strings and builds inserts and updates from column and value
 * arrays, using Author rows with GUID-suffixed names. Successful calls return affected-row counts
 * or query results. The failure test expects -1 or null instead of exceptions, and expects a
 * failed transaction to undo its earlier statements.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace BackEnd.Tests
{
    public class DBClassTests
    {
        private static string NewName()
        {
            return "DBClass " + Guid.NewGuid().ToString("N");
        }

        private static int CountNamed(string name)
        {
            // Each call uses a fresh DBClass; SingleSql returns the count as an int.
            return new SQLServerDAL.DBClass().SingleSql("select count(1) from Author where AuthorName='" + name + "'");
        }

        [Fact]
        public void AddsAndUpdatesThroughTheCommandBuilder()
        {
            string name = NewName();
            // Parallel column and value arrays of the same length insert one row, and the call
            // returns 1.
            Assert.Equal(1, new SQLServerDAL.DBClass().DBAdd("Author", new[] { "AuthorName", "AuthorIntroduction" }, new[] { name, "added" }));
            // The connection string goes to the constructor, and this overload also takes a
            // comma-separated column list. Only AuthorName gets a value, so this row's
            // AuthorIntroduction stays null, as the DBNull check below expects.
            Assert.Equal(1, new SQLServerDAL.DBClass(SQLServerDAL.SQLHelper.CONN_STRING).DBAdd("Author", "AuthorName,AuthorIntroduction", new[] { "AuthorName" }, new[] { name }));
            Assert.Equal(2, CountNamed(name));

            string select = "select * from Author where AuthorName='" + name + "' and AuthorIntroduction='added'";
            // The select picks the rows to change; only the row with introduction "added" matches,
            // so one row is affected.
            Assert.Equal(1, new SQLServerDAL.DBClass().DBUpdate(select, "Author", new[] { "AuthorIntroduction" }, new[] { "updated" }));
            Assert.Equal(2, new SQLServerDAL.DBClass().DBUpdate("select * from Author where AuthorName='" + name + "'", "Author", new[] { "AuthorIntroduction" }, new[] { "x" }));

            // Ordering by AuthorID puts the row from the array insert first.
            DataSet ds = new SQLServerDAL.DBClass().SelectSql("select AuthorIntroduction from Author where AuthorName='" + name + "' order by AuthorID");
            Assert.Equal("updated", ds.Tables[0].Rows[0][0]);
            Assert.Equal(DBNull.Value, ds.Tables[0].Rows[1][0]);
        }

        [Fact]
        public void ExecutesReadsAndCounts()
        {
            string name = NewName();
            SQLServerDAL.DBClass db = new SQLServerDAL.DBClass();
            // Each call closes the connection, and the next one on the same object opens it again.
            Assert.Equal(1, db.ExecNonQuery("insert into Author(AuthorName) values ('" + name + "')"));
            Assert.Equal(1, db.SingleSql("select count(1) from Author where AuthorName='" + name + "'"));
            // Runs the update inside a transaction and is expected to return its affected count,
            // like ExecNonQuery.
            Assert.Equal(1, db.ExecNonQueryTran("update Author set AuthorIntroduction='tran' where AuthorName='" + name + "'"));
            using (SqlDataReader reader = db.aReaderSql("select AuthorIntroduction from Author where AuthorName='" + name + "'"))
            {
                Assert.True(reader.Read());
                Assert.Equal("tran", reader.GetString(0));
            }
            // The using block has already closed the reader before Dispose releases the object.
            db.Dispose();

            // With no matching row SingleSql gives 0, the same value a zero count would give.
            Assert.Equal(0, new SQLServerDAL.DBClass().SingleSql("select AuthorID from Author where AuthorName='no " + name + "'"));
        }

        [Fact]
        public void FailuresGiveMinusOneAndRollBack()
        {
            string name = NewName();
            new SQLServerDAL.DBClass().ExecNonQuery("insert into Author(AuthorName) values ('" + name + "')");

            // The update succeeds before the insert fails. The whole batch must roll back, which
            // is why the name is still counted once below.
            int result = new SQLServerDAL.DBClass().ExecNonQueryTran("update Author set AuthorName='gone' where AuthorName='" + name + "'; insert into NoSuchTable values (1)");

            Assert.Equal(-1, result);
            Assert.Equal(1, CountNamed(name));
            // Every failure case uses a new object. Count-returning calls expect -1, and calls
            // returning a DataSet or reader expect null, never an exception.
            Assert.Equal(-1, new SQLServerDAL.DBClass().ExecNonQuery("delete from NoSuchTable"));
            Assert.Equal(-1, new SQLServerDAL.DBClass().SingleSql("select count(1) from NoSuchTable"));
            Assert.Null(new SQLServerDAL.DBClass().SelectSql("select * from NoSuchTable"));
            Assert.Null(new SQLServerDAL.DBClass().aReaderSql("select * from NoSuchTable"));
            Assert.Equal(-1, new SQLServerDAL.DBClass().DBAdd("Author", new[] { "NoSuchColumn" }, new[] { name }));
        }
    }
}
