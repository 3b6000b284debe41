/*
 * Runs four more data-access classes against the database; each test adds rows, changes a field,
 * reads them back, lists or counts them and deletes them again. The rows are chapters of one book,
 * a synchronized book with its processing flag and billing URL, a directory file entry, and
 * keywords tied to a keyword-completion row. Each test tags its rows with a random book id or a
 * GUID-based name and selects by that. Expected values are compared as object arrays, so a field
 * read back as another boxed type fails just as a wrong value does.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace BackEnd.Tests
{
    public class BookPartsTests
    {
        [Fact]
        public void ChaptersOfABook()
        {
            var dal = new SQLServerDAL.Chapters();
            // Random.Next excludes its upper bound, so the id lies between 100000 and int.MaxValue
            // - 1, a range other rows are unlikely to share.
            int book = new Random().Next(100000, int.MaxValue);
            int first = dal.Add(new Model.Chapters { BookID = book, ChaptersNum = 1, ChaptersName = "One", ChaptersContent = "first", ContentNum = 5 });
            int second = dal.Add(new Model.Chapters { BookID = book, ChaptersNum = 2, ChaptersName = "Two", ChaptersContent = "second", ContentNum = 6 });
            // One call is expected to leave the first chapter's ReCount at 1, as the read-back
            // below asserts.
            dal.AddCountReCount(first);
            dal.UpdateChaptersName(second, "Two, again");

            Model.Chapters read = dal.GetModel(first);
            Assert.Equal(new object[] { book, 1, 1, "One", "first", 5 }, new object[] { read.BookID, read.ChaptersNum, read.ReCount, read.ChaptersName, read.ChaptersContent, read.ContentNum });
            string condition = " and BookID=" + book;
            Assert.Equal(2, dal.GetCount(condition));
            // Rows 1 to 2 in ascending ChaptersNum give "One", then the renamed second chapter,
            // which shows the rename reached only that chapter.
            DataRowCollection rows = dal.GetDataSetList(1, 2, condition, "ChaptersNum", "asc").Tables[0].Rows;
            Assert.Equal(new object[] { "One", "Two, again" }, new[] { rows[0]["ChaptersName"], rows[1]["ChaptersName"] });

            // DeleteList takes a bare condition, while Exists takes one starting with " and ";
            // both chapters of the book go, so Exists then gives false.
            dal.DeleteList("BookID=" + book);
            Assert.False(dal.Exists(condition));
        }

        [Fact]
        public void SynchronousBooksAwaitingProcessing()
        {
            var dal = new SQLServerDAL.SynchronousBook();
            string name = "Synced " + Guid.NewGuid().ToString("N");
            int id = dal.Add(new Model.SynchronousBook { CPBookID = 5, synchronousBookName = name, Author = "Lao She", BookText = "text", ReleaseTime = new DateTime(2026, 1, 2), IsProcessing = 0 });
            dal.UpdateIsProcessing(id, 1);
            dal.UpdateBillingUrlByStrWhere("http://localhost/b", "SynchronousBookID=" + id);

            Model.SynchronousBook read = dal.GetModel(id);
            // DateTime equality ignores Kind, so only the stored date and time must match;
            // IsProcessing and BillingUrl show both updates reached this row.
            Assert.Equal(new object[] { 5, name, "Lao She", 1, "http://localhost/b", new DateTime(2026, 1, 2) }, new object[] { read.CPBookID, read.synchronousBookName, read.Author, read.IsProcessing, read.BillingUrl, read.ReleaseTime });
            // Rows 1 to 5 over a name that only this row carries yield exactly one row, then Read
            // gives false.
            using (SqlDataReader reader = dal.GetDataReaderList(1, 5, " and synchronousBookName='" + name + "'"))
            {
                Assert.True(reader.Read());
                Assert.Equal(id, reader["SynchronousBookID"]);
                Assert.False(reader.Read());
            }
            dal.Delete(id);
            Assert.False(dal.ExistsSynchronousBookID(id));
        }

        [Fact]
        public void DirectoryFiles()
        {
            var dal = new SQLServerDAL.DirectoryFileList();
            string name = "File " + Guid.NewGuid().ToString("N");
            int id = dal.Add(new Model.DirectoryFileList { DirectoryFileListName = name, DirectoryPath = "/books", FileName = "a.txt", FileFix = ".txt", FileLength = 12, CreateTime = new DateTime(2026, 3, 4), UrlPath = "/a.txt" });
            dal.UpdateDirectoryFileListName(id, name + "!");

            Model.DirectoryFileList read = dal.GetModel(id);
            // FileLength must come back as a boxed int 12, not a long, to match.
            Assert.Equal(new object[] { name + "!", "/books", "a.txt", ".txt", 12, new DateTime(2026, 3, 4), "/a.txt" }, new object[] { read.DirectoryFileListName, read.DirectoryPath, read.FileName, read.FileFix, read.FileLength, read.CreateTime, read.UrlPath });
            Assert.Equal(1, dal.GetCount(" and FileName='a.txt' and DirectoryFileListID=" + id));
            dal.Delete(id);
            Assert.Null(dal.GetModel(id));
        }

        [Fact]
        public void KeywordsAndTheirCompletions()
        {
            var completes = new SQLServerDAL.KeywordComplete();
            var keywords = new SQLServerDAL.Keywords();
            string name = "Complete " + Guid.NewGuid().ToString("N");
            int complete = completes.Add(new Model.KeywordComplete { KeywordCompleteName = name, IsOpen = 1 });
            int keyword = keywords.Add(new Model.Keywords { Keyword = "river", KeywordCompleteID = complete, CreateTime = new DateTime(2026, 5, 6) });
            keywords.UpdateKeyword(keyword, "rivers");

            Model.Keywords read = keywords.GetModel(keyword);
            // IsProcessing was not set when adding, and the read-back expects 0 for it.
            Assert.Equal(new object[] { "rivers", complete, 0, new DateTime(2026, 5, 6) }, new object[] { read.Keyword, read.KeywordCompleteID, read.IsProcessing, read.CreateTime });
            Assert.Equal(1, completes.GetModel(complete).IsOpen);
            Assert.Single(keywords.GetDataSetList(1, 10, " and KeywordCompleteID=" + complete).Tables[0].Rows);

            // Deletes every keyword of this completion before the completion row itself; the
            // checks then expect neither the keyword nor a completion of this name left.
            keywords.DeleteList("KeywordCompleteID=" + complete);
            completes.Delete(complete);
            Assert.False(keywords.ExistsKeywordsID(keyword));
            Assert.Equal(0, completes.GetCount(" and KeywordCompleteName='" + name + "'"));
        }
    }
}
