/*
 * Tests PxzxDABase, which runs raw SQL text on its own connection, exposed as con. The insert,
 * update, delete and select calls each take a full statement; selectdata returns a DataSet and
 * tabledata a reader. The tests check a round trip on the Author table, that failing statements
 * leave the connection usable, and that GetCommand builds a command a caller can run after opening
 * con.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MelmeRix.SQLServerDAL;
using Xunit;

namespace BackEnd.Tests
{
    public class PxzxDABaseTests
    {
        [Fact]
        public void RunsRawSqlOnItsConnection()
        {
            string name = "Pxzx " + Guid.NewGuid().ToString("N");
            // Every statement below reuses this WHERE clause on the GUID-based name, so only this
            // test's row is touched.
            string where = " where AuthorName='" + name + "'";
            using (PxzxDABase db = new PxzxDABase())
            {
                db.insert_data("insert into Author(AuthorName) values ('" + name + "')");
                db.update_data("update Author set AuthorIntroduction='pxzx'" + where);
                Assert.Equal("pxzx", db.selectdata("select AuthorIntroduction from Author" + where).Tables[0].Rows[0][0]);
                using (SqlDataReader reader = db.tabledata("select count(1) from Author" + where))
                {
                    Assert.True(reader.Read());
                    // count(1) comes back as an int, so it compares equal to the literal 1.
                    Assert.Equal(1, reader[0]);
                }
                db.del_data("delete from Author" + where);
                Assert.Empty(db.selectdata("select * from Author" + where).Tables[0].Rows);
            }
        }

        [Fact]
        public void AFailedCallLeavesTheConnectionClosed()
        {
            // Each failure must close the connection, or the next call's Open throws InvalidOperationException.
            using (PxzxDABase db = new PxzxDABase())
            {
                Assert.Throws<SqlException>(() => db.insert_data("insert into NoSuchTable values (1)"));
                Assert.Throws<SqlException>(() => db.update_data("update NoSuchTable set A=1"));
                Assert.Throws<SqlException>(() => db.del_data("delete from NoSuchTable"));
                Assert.Throws<SqlException>(() => db.selectdata("select * from NoSuchTable"));
                Assert.Throws<SqlException>(() => db.tabledata("select * from NoSuchTable"));
                // A plain select after the five failures must still work on the same instance.
                Assert.Single(db.selectdata("select 1").Tables[0].Rows);
            }
        }

        [Fact]
        public void CommandCallsAStoredProcedure()
        {
            string name = "Pxzx " + Guid.NewGuid().ToString("N");
            int id = new SQLServerDAL.Author().Add(new Model.Author { AuthorName = name });
            PxzxDABase db = new PxzxDABase();
            // GetCommand is given the stored procedure's name, and the caller adds the parameters.
            SqlCommand cmd = db.GetCommand("Sp_SYS_YPartitionView");
            cmd.Parameters.Add(new SqlParameter("@sqlSelect", "Convert(int,AuthorID) As AuthorID"));
            cmd.Parameters.Add(new SqlParameter("@sqlTable", "Author where AuthorName='" + name + "'"));
            cmd.Parameters.Add(new SqlParameter("@startIndex", 1));
            // A start and end index of 1 ask the procedure for only the first row of the filtered
            // table.
            cmd.Parameters.Add(new SqlParameter("@endIndex", 1));
            // The command does not open the connection itself. CloseConnection then closes it when
            // the reader is disposed.
            db.con.Open();
            using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
            {
                Assert.True(reader.Read());
                Assert.Equal(id, reader["AuthorID"]);
            }
        }
    }
}
