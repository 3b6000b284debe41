/*
 * Integration tests that run the book and classification data-access classes against a live SQL
 * Server database. Each test makes rows under a GUID-suffixed name, so its checks cannot match
 * data from other runs. A test adds rows, changes them through counters and update methods, reads
 * them back and compares the stored values, then deletes them and confirms they are gone. The
 * listing test links a book to a child class under a channel through Book_Classification, so the
 * list rows can carry both names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace BackEnd.Tests
{
    public class BookTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so every test gets its own
        /// DAL object.
        /// </summary>
        private readonly SQLServerDAL.Book dal = new SQLServerDAL.Book();

        /// <summary>
        /// Fills every column and uses one fixed timestamp for all five time fields, so a round
        /// trip can be compared exactly; the caller supplies the unique name.
        /// </summary>
        private static Model.Book NewBook(string name)
        {
            DateTime now = new DateTime(2026, 12, 13, 10, 30, 0);
            return new Model.Book
            {
                BookName = name, CoverPic = "cover.jpg", Author = "Lu Xun", Introduction = "intro", BookState = "serial",
                Sources = "cp", BillingUrl = "http://localhost/bill", PostTime = now, ReleaseTime = now, StorageTime = now,
                UpdateTime = now, SynchronousTime = now, sectionDirectory = "dir", BookText = "text", Weight = "1",
                PromoteWrd = "new", Tags = "a", OperationState = "on", Words = 1000, ChapterNumber = 3, IsChapters = 1
            };
        }

        [Fact]
        public void AddCountUpdateReadAndDeleteABook()
        {
            // The "N" format has no hyphens, giving a 32-character hex suffix that keeps the name
            // unique for the Exists and count checks.
            string name = "Book " + Guid.NewGuid().ToString("N");
            int id = dal.Add(NewBook(name));
            Assert.True(id > 0);
            Assert.True(dal.ExistsBookID(id));
            Assert.True(dal.ExistsBookName(name));
            // A name that only extends the real one must not match, so the lookup is expected to
            // compare whole names rather than prefixes.
            Assert.False(dal.ExistsBookName(name + "x"));

            // Two read increments and one of each download counter lead to the 2, 1, 1, 1 asserted
            // below, which means a new book is expected to start every counter at zero.
            dal.AddCountReadCount(id);
            dal.AddCountReadCount(id);
            dal.AddCountDayDownloadCount(id);
            dal.AddCountWeekDownloadCount(id);
            dal.AddCountMonDownloadCount(id);
            dal.UpdateOperationState(id, "off");
            // The second argument is a bare SQL condition; here it selects only this book's row.
            dal.UpdateIsChaptersByStrWhere(0, "BookID=" + id);

            Model.Book read = dal.GetModel(id);
            Assert.Equal(new[] { 2, 1, 1, 1 }, new[] { read.ReadCount, read.DayDownloadCount, read.WeekDownloadCount, read.MonDownloadCount });
            Assert.Equal(new[] { name, "off", "http://localhost/bill", "text", "dir" }, new[] { read.BookName, read.OperationState, read.BillingUrl, read.BookText, read.sectionDirectory });
            Assert.Equal(0, read.IsChapters);
            Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0), read.SynchronousTime);

            // The model read back is passed to Update, so every other column is written back
            // unchanged and only Introduction differs.
            read.Introduction = "changed";
            dal.Update(read);
            Assert.Equal("changed", dal.GetModel(id).Introduction);

            dal.Delete(id);
            Assert.False(dal.ExistsBookID(id));
            // After deletion, GetModel is expected to return null rather than throw.
            Assert.Null(dal.GetModel(id));
        }

        [Fact]
        public void TheBookListShowsChannelClassesAndPagesInOrder()
        {
            string name = "Listed " + Guid.NewGuid().ToString("N");
            var classes = new SQLServerDAL.Classification();
            // The channel sits at path "0". The child records the channel as its ParentID, with
            // level 1 and path "0,<channel id>".
            int channel = classes.Add(new Model.Classification { ClassName = "Channel " + name, pPath = "0", IsOpen = 1 });
            int novel = classes.Add(new Model.Classification { ClassName = "Novel", ParentID = channel, pLevel = 1, pPath = "0," + channel });
            Model.Book book = NewBook(name);
            book.ChannelID = channel;
            int first = dal.Add(book);
            // The same model is added twice, giving two rows that share one name but have distinct
            // ids; first is the older.
            int second = dal.Add(book);
            // Only the first book gets a class link, so only its row can carry ClassName.
            new SQLServerDAL.Book_Classification().Add(new Model.Book_Classification { BookID = first, ClassID = novel });
            // The condition starts with " and ", the form GetCount, GetDataSetList and Exists take
            // here; DeleteList below takes it without that prefix.
            string condition = " and BookName='" + name + "'";

            Assert.Equal(2, dal.GetCount(condition));
            DataRowCollection rows = dal.GetDataSetList(1, 2, condition).Tables[0].Rows;
            // The two rows are expected newest first, so the second id comes before the first.
            Assert.Equal(new object[] { second, first }, new[] { rows[0]["BookID"], rows[1]["BookID"] });
            Assert.Equal("Channel " + name, rows[1]["ChannelName"]);
            Assert.Equal("Novel", rows[1]["ClassName"]);

            // With BookID descending, this reader is expected to yield only the older book and
            // then end.
            using (SqlDataReader reader = dal.GetDataReaderList(2, 2, condition, "BookID", "desc"))
            {
                Assert.True(reader.Read());
                Assert.Equal(first, reader["BookID"]);
                Assert.False(reader.Read());
            }
            dal.DeleteList("BookName='" + name + "'");
            Assert.False(dal.Exists(condition));
        }

        [Fact]
        public void ClassesAndTheirBooks()
        {
            // This local dal shadows the book field and works on classifications.
            var dal = new SQLServerDAL.Classification();
            var links = new SQLServerDAL.Book_Classification();
            string name = "Class " + Guid.NewGuid().ToString("N");
            int id = dal.Add(new Model.Classification { ClassName = name, Keyword = "k", pPath = "0", ClassUrl = "/c", ClassLogoUrl = "c.png", UserID = 7 });
            dal.UpdateIsOpen(id, 1);
            Model.Classification read = dal.GetModel(id);
            Assert.Equal(new object[] { name, "/c", "c.png", 7, 1 }, new object[] { read.ClassName, read.ClassUrl, read.ClassLogoUrl, read.UserID, read.IsOpen });
            Assert.Equal(1, dal.GetCount(" and ClassName='" + name + "'"));

            // The link uses book ids that no test creates, so storing it is expected to succeed
            // without a matching book.
            int link = links.Add(new Model.Book_Classification { BookID = 99, ClassID = id });
            links.UpdateBookID(link, 100);
            Assert.Equal(100, links.GetModel(link).BookID);
            Assert.True(links.Exists(" and ClassID=" + id));
            Assert.Single(links.GetDataSetList(1, 10, " and ClassID=" + id).Tables[0].Rows);
            // The links are removed by class id before the class itself is deleted.
            links.DeleteList("ClassID=" + id);
            Assert.False(links.ExistsClassID(id));

            dal.Delete(id);
            Assert.Null(dal.GetModel(id));
        }
    }
}
