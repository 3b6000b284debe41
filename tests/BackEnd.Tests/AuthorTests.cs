/*
 * Runs the Author data-access class against the database: one test takes a new author through add,
 * existence and count checks, two updates, read, list and delete, the other checks the row order
 * of both paging methods. Each name carries a fresh GUID, so conditions on it select only the
 * test's own rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace BackEnd.Tests
{
    public class AuthorTests
    {
        private readonly SQLServerDAL.Author dal = new SQLServerDAL.Author();

        [Fact]
        public void AddReadUpdateDeleteAnAuthor()
        {
            string name = "Author " + Guid.NewGuid().ToString("N");
            int id = dal.Add(new Model.Author { AuthorName = name, AuthorIntroduction = "intro" });

            Assert.True(id > 0);
            Assert.True(dal.ExistsAuthorID(id));
            Assert.True(dal.ExistsAuthorName(name));
            Assert.True(dal.Exists(" and AuthorName='" + name + "'"));
            Assert.Equal(1, dal.GetCount(" and AuthorName='" + name + "'"));

            dal.Update(new Model.Author { AuthorID = id, AuthorName = name, AuthorIntroduction = "changed" });
            dal.UpdateAuthorIntroductionByStrWhere("again", "AuthorID=" + id);
            // Update wrote "changed" and the by-condition update then wrote "again", so reading
            // "again" shows the second update reached this row.
            Model.Author read = dal.GetModel(id);
            Assert.Equal(name, read.AuthorName);
            Assert.Equal("again", read.AuthorIntroduction);
            Assert.Single(dal.GetList("AuthorName='" + name + "'").Tables[0].Rows);

            dal.Delete(id);
            Assert.False(dal.ExistsAuthorID(id));
            Assert.Null(dal.GetModel(id));
        }

        [Fact]
        public void PagesComeInTheAskedOrder()
        {
            string name = "Paged " + Guid.NewGuid().ToString("N");
            int first = dal.Add(new Model.Author { AuthorName = name, AuthorIntroduction = "1" });
            int second = dal.Add(new Model.Author { AuthorName = name, AuthorIntroduction = "2" });
            int third = dal.Add(new Model.Author { AuthorName = name, AuthorIntroduction = "3" });
            string condition = " and AuthorName='" + name + "'";

            // The two numbers act as first and last row, 1-based and inclusive: rows 1 to 2 in the
            // default order are expected to be third, then second, the newest first.
            DataRowCollection rows = dal.GetDataSetList(1, 2, condition).Tables[0].Rows;
            Assert.Equal(new object[] { third, second }, new[] { rows[0]["AuthorID"], rows[1]["AuthorID"] });

            // Rows 2 to 3 of the three in ascending AuthorID order are second and third; ids
            // compare equal only because the reader returns boxed ints, not longs.
            using (SqlDataReader reader = dal.GetDataReaderList(2, 3, condition, "AuthorID", "asc"))
            {
                Assert.True(reader.Read());
                Assert.Equal(second, reader["AuthorID"]);
                Assert.True(reader.Read());
                Assert.Equal(third, reader["AuthorID"]);
                Assert.False(reader.Read());
            }
        }
    }
}
