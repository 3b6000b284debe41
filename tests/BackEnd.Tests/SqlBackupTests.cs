/*
 * Tests SqlBackup, whose backup and restore calls report their outcome as a message string rather
 * than by a return code or exception. The restore test writes a backup, changes a row, then
 * restores and expects the change to be undone.
 */
using System;
using System.IO;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>A restore brings back the whole database, so these tests run alone.</summary>
    [CollectionDefinition("Whole database", DisableParallelization = true)]
    public class WholeDatabase
    {
    }

    [Collection("Whole database")]
    public class SqlBackupTests
    {
        [Fact]
        public void RestoreBringsBackWhatTheBackupHolds()
        {
            SQLServerDAL.Author authors = new SQLServerDAL.Author();
            int id = authors.Add(new Model.Author { AuthorName = "Backed up " + Guid.NewGuid().ToString("N"), AuthorIntroduction = "before" });
            SQLServerDAL.SqlBackup backup = new SQLServerDAL.SqlBackup();

            string done = backup.DbBackup();
            // The message ends with the backup path, which starts at "/tmp/backend" and is
            // followed by fourteen digits and ".bak".
            string path = done.Substring(done.IndexOf("/tmp/backend"));
            Assert.Equal("备份数据库成功：" + path, done);
            Assert.Matches(@"^/tmp/backend\d{14}\.bak$", path);
            Assert.True(File.Exists(path));

            authors.UpdateAuthorIntroduction(id, "after");
            // The row changed after the backup goes back to "before" once the restore finishes.
            Assert.Equal("恢复数据库成功：" + path, backup.DbRestore(path));
            Assert.Equal("before", authors.GetModel(id).AuthorIntroduction);
            File.Delete(path);
        }

        [Fact]
        public void FailureComesBackAsTheMessage()
        {
            // A missing backup file does not throw: the message names the file and lacks the
            // success word.
            string answer = new SQLServerDAL.SqlBackup().DbRestore("/tmp/no-such-backup.bak");

            Assert.Contains("no-such-backup.bak", answer);
            Assert.DoesNotContain("成功", answer);
        }
    }
}
