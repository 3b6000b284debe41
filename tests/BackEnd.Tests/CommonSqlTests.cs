/*
 * Tests the shared paging helper and the scalar-count helper against the live database.
 */
using System;
using System.Data;
using Xunit;

namespace BackEnd.Tests
{
    public class CommonSqlTests
    {
        [Fact]
        public void TablePageInfoHoldsThePageAndTheCount()
        {
            SQLServerDAL.Author dal = new SQLServerDAL.Author();
            string name = "Page info " + Guid.NewGuid().ToString("N");
            int first = dal.Add(new Model.Author { AuthorName = name });
            int second = dal.Add(new Model.Author { AuthorName = name });
            int third = dal.Add(new Model.Author { AuthorName = name });

            // Three authors share the name. Page 2 of size 2 holds one row, the lowest id, so the
            // expected order is descending by AuthorID, while RecordCount still counts all three.
            SQLServerDAL.PageInfo page = new SQLServerDAL.CommonSql().GetTablePageInfoByCondition(2, 2, "Author", "AuthorName='" + name + "'", "AuthorID");

            Assert.Equal(3, page.RecordCount);
            DataRowCollection rows = page.DataSet.Tables[0].Rows;
            Assert.Single(rows);
            Assert.Equal(first, rows[0]["AuthorID"]);
        }

        [Fact]
        public void IntResultIsZeroWhenTheSqlFails()
        {
            // A failing query is expected to give 0 rather than throw.
            Assert.Equal(0, SQLServerDAL.CommonSql.GetintResultForSql("select count(1) from NoSuchTable"));
        }
    }
}
