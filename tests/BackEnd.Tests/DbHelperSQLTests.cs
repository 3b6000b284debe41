/*
 * Tests the static DbHelperSQL helper: plain and parameterized execution, scalar and DataSet
 * reads, readers, and transactions over a list of SQL strings or a Hashtable mapping SQL to
 * parameter arrays. Unlike DBClass, failures here are expected to surface as exceptions. A failed
 * transaction must leave the Author row in place.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MelmeRix.SQLServerDAL;
using Xunit;

namespace BackEnd.Tests
{
    public class DbHelperSQLTests
    {
        private static string NewName()
        {
            return "Helper " + Guid.NewGuid().ToString("N");
        }

        private static SqlParameter Name(string name)
        {
            // Builds a new @name parameter for every call, because ADO.NET rejects one
            // SqlParameter instance held by two parameter collections at once.
            return new SqlParameter("@name", SqlDbType.NVarChar, 50) { Value = name };
        }

        [Fact]
        public void ExecutesAndReadsBack()
        {
            string name = NewName();
            Assert.Equal(1, DbHelperSQL.ExecuteSql("insert into Author(AuthorName) values ('" + name + "')"));
            // GetSingle returns object, so the id is unboxed to int.
            int id = (int)DbHelperSQL.GetSingle("select AuthorID from Author where AuthorName=@name", Name(name));
            string where = " where AuthorID=" + id;

            // The string overload binds the text to @content, and the read-back expects the single
            // and double quotes stored exactly as given.
            Assert.Equal(1, DbHelperSQL.ExecuteSql("update Author set AuthorIntroduction=@content" + where, "it's \"quoted\""));
            Assert.Equal("it's \"quoted\"", DbHelperSQL.GetSingle("select AuthorIntroduction from Author" + where));
            // ExecuteSqlInsertImg binds the byte array to @fs; the test expects those bytes to
            // read back as the same text.
            Assert.Equal(1, DbHelperSQL.ExecuteSqlInsertImg("update Author set AuthorIntroduction=@fs" + where, Encoding.UTF8.GetBytes("picture")));
            // Query is expected to name its result table "ds", so the table is looked up by that
            // name.
            Assert.Equal("picture", DbHelperSQL.Query("select AuthorIntroduction from Author" + where).Tables["ds"].Rows[0][0]);
            Assert.Equal(1, DbHelperSQL.ExecuteSql("update Author set AuthorIntroduction=null where AuthorName=@name", Name(name)));
            // A database NULL comes back from GetSingle as null, the same result as no row at all
            // on the next line.
            Assert.Null(DbHelperSQL.GetSingle("select AuthorIntroduction from Author" + where));
            Assert.Null(DbHelperSQL.GetSingle("select AuthorID from Author where AuthorID=-1"));
            Assert.Equal(id, DbHelperSQL.Query("select AuthorID from Author where AuthorName=@name", Name(name)).Tables[0].Rows[0][0]);

            using (SqlDataReader reader = DbHelperSQL.ExecuteReader("select AuthorName from Author" + where))
            {
                Assert.True(reader.Read());
                Assert.Equal(name, reader[0]);
            }
            // More readers than the pool holds connections: closing each must give its connection back.
            for (int i = 0; i < 101; i++)
                DbHelperSQL.ExecuteReader("select AuthorName from Author" + where).Close();
            using (SqlDataReader reader = DbHelperSQL.ExecuteReader("select AuthorID from Author where AuthorName=@name", Name(name)))
            {
                Assert.True(reader.Read());
                Assert.Equal(id, reader.GetInt32(0));
            }
            // A failing statement must throw. Assert.Throws checks the exact type, so the helper
            // is expected to raise Exception itself, not SqlException.
            Assert.Throws<Exception>(() => DbHelperSQL.ExecuteSql("delete from NoSuchTable"));
        }

        [Fact]
        public void TransactionsAreAllOrNothing()
        {
            string name = NewName();
            // The list includes a lone ";" entry, and the test still expects both real statements
            // to commit.
            DbHelperSQL.ExecuteSqlTran(new ArrayList { "insert into Author(AuthorName) values ('" + name + "')", ";", "update Author set AuthorIntroduction='list' where AuthorName='" + name + "'" });
            Assert.True(DbHelperSQL.Exists("select count(1) from Author where AuthorIntroduction='list' and AuthorName='" + name + "'"));

            // The delete runs before the failing statement, so the row survives only if the whole
            // list rolls back.
            Assert.Throws<Exception>(() => DbHelperSQL.ExecuteSqlTran(new ArrayList { "delete from Author where AuthorName='" + name + "'", "delete from NoSuchTable" }));
            Assert.True(DbHelperSQL.Exists("select count(1) from Author where AuthorName=@name", Name(name)));

            Hashtable table = new Hashtable();
            table.Add("delete from Author where AuthorName=@name", new[] { Name(name) });
            table.Add("delete from NoSuchTable where AuthorName=@name", new[] { Name(name) });
            // This form is expected to let the SqlException itself through. Hashtable order is not
            // fixed, so the delete may run before or after the failure; either way the row must
            // remain.
            Assert.Throws<SqlException>(() => DbHelperSQL.ExecuteSqlTran(table));
            Assert.True(DbHelperSQL.Exists("select count(1) from Author where AuthorName=@name", Name(name)));

            table.Remove("delete from NoSuchTable where AuthorName=@name");
            // With the failing entry removed, the same parameter arrays run again and the delete
            // now commits.
            DbHelperSQL.ExecuteSqlTran(table);
            Assert.False(DbHelperSQL.Exists("select count(1) from Author where AuthorName=@name", Name(name)));
        }
    }
}
