/*
 * Tests the partner, channel, visitor and statistics DALs and the views that sum statistics rows.
 * Each test adds rows tied to a GUID-based name or a random id, reads them through models, paged
 * lists and readers, and deletes them at the end. The view test first builds a type, a partner and
 * a book so the views can join names onto four visit rows. It then checks the sums per book and
 * per partner by hour, day and month.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace BackEnd.Tests
{
    public class StatisticsTests
    {
        /// <summary>
        /// Every Statistics DAL here is built with Tab set to "Statistics", and the rows are
        /// written and read under that value.
        /// </summary>
        private static SQLServerDAL.Statistics NewStatistics() { return new SQLServerDAL.Statistics { Tab = "Statistics" }; }

        [Fact]
        public void PartnersOfAType()
        {
            var types = new SQLServerDAL.CPType();
            var partners = new SQLServerDAL.CP();
            string name = "CP " + Guid.NewGuid().ToString("N");
            int type = types.Add(new Model.CPType { CPTypeName = name });
            int cp = partners.Add(new Model.CP { CPName = name, CPCode = "c1", CPTypeID = type, BusinessContactEmail = "b@localhost", ICP = "icp" });
            // UpdateCPCode changes only the code; the read below shows the other fields as added.
            partners.UpdateCPCode(cp, "c2");

            Model.CP read = partners.GetModel(cp);
            Assert.Equal(new object[] { name, "c2", type, "b@localhost", "icp" }, new object[] { read.CPName, read.CPCode, read.CPTypeID, read.BusinessContactEmail, read.ICP });
            DataRow row = partners.GetDataSetList(1, 5, " and CPID=" + cp).Tables[0].Rows[0];
            // The paged list joins the partner to its type to give CPTypeName, which here equals
            // the partner name because both were given the same one.
            Assert.Equal(new object[] { cp, name }, new[] { row["CPID"], row["CPTypeName"] });
            // This GetModel overload builds a model from the given row index of a DataSet, here
            // row 0 of the filtered list.
            Model.CP listed = partners.GetModel(partners.GetList("CPID=" + cp), 0);
            Assert.Equal(new object[] { name, type }, new object[] { listed.CPName, listed.CPTypeID });
            Assert.Equal(name, types.GetModel(type).CPTypeName);

            partners.Delete(cp);
            types.Delete(type);
            Assert.False(partners.ExistsCPID(cp));
            Assert.False(types.ExistsCPTypeID(type));
        }

        [Fact]
        public void ChannelsAndVisitors()
        {
            var channels = new SQLServerDAL.Qudao();
            var visitors = new SQLServerDAL.VisitUser();
            string name = "Qudao " + Guid.NewGuid().ToString("N");
            int channel = channels.Add(new Model.Qudao { QudaoName = name, pPath = "0", Introduction = "intro" });
            channels.UpdatepLevel(channel, 2);
            // UpdatepLevel sets the level to 2 while the path stays "0".
            Assert.Equal(new object[] { name, 2, "0" }, new object[] { channels.GetModel(channel).QudaoName, channels.GetModel(channel).pLevel, channels.GetModel(channel).pPath });
            Assert.Equal(1, channels.GetCount(" and QudaoName='" + name + "'"));

            int visitor = visitors.Add(new Model.VisitUser { UserName = name, UserTel = "13900000000", Imei = "imei", CreateTime = new DateTime(2026, 6, 1), LastLoginTime = new DateTime(2026, 6, 2) });
            // Each call adds one to LoginNum, so two calls on a new visitor give 2.
            visitors.AddCountLoginNum(visitor);
            visitors.AddCountLoginNum(visitor);
            Model.VisitUser read = visitors.GetModel(visitor);
            Assert.Equal(new object[] { name, "13900000000", "imei", 2, new DateTime(2026, 6, 2) }, new object[] { read.UserName, read.UserTel, read.Imei, read.LoginNum, read.LastLoginTime });
            using (SqlDataReader reader = visitors.GetDataReaderList(1, 5, " and UserName='" + name + "'"))
            {
                Assert.True(reader.Read());
                Assert.Equal(visitor, reader["VisitUserID"]);
            }
            visitors.Delete(visitor);
            channels.Delete(channel);
            Assert.False(visitors.ExistsVisitUserID(visitor));
            Assert.Null(channels.GetModel(channel));
        }

        [Fact]
        public void StatisticsRowsInTheNamedTable()
        {
            SQLServerDAL.Statistics dal = NewStatistics();
            int book = new Random().Next(100000, int.MaxValue);
            // A random BookID of at least 100000 keeps the filters below to the one row added
            // here.
            int id = dal.Add(new Model.Statistics { Y = 2026, M = 12, D = 13, H = 9, BookID = book, BookName = "b", PV = 5, UV = 2, StarTime = new DateTime(2026, 12, 13, 9, 0, 0), EndTime = new DateTime(2026, 12, 13, 10, 0, 0) });
            dal.UpdatePV(id, 7);
            // Both update methods take a raw SQL condition. The second also takes a raw SET
            // expression, so "UV=UV+1" raises UV from 2 to 3.
            dal.UpdateQudaoNameByStrWhere("web", "BookID=" + book);
            dal.UpdateByStrWhere("UV=UV+1", "StatisticsID=" + id);

            Model.Statistics read = dal.GetModel(id);
            // PV is 7 from UpdatePV, UV is 3, and QudaoName is "web" from the condition-based
            // update.
            Assert.Equal(new object[] { book, 7, 3, "web", 9, new DateTime(2026, 12, 13, 10, 0, 0) }, new object[] { read.BookID, read.PV, read.UV, read.QudaoName, read.H, read.EndTime });
            read.CPName = "cp";
            dal.Update(read);
            Assert.Equal("cp", dal.GetModel(id).CPName);
            Assert.True(dal.ExistsBookID(book));
            Assert.Equal(1, dal.GetCount(" and BookID=" + book));
            Assert.Single(dal.GetDataSetList(1, 5, " and BookID=" + book).Tables[0].Rows);

            // DeleteList removes every row that matches the condition.
            dal.DeleteList("BookID=" + book);
            Assert.False(dal.ExistsStatisticsID(id));
        }

        [Fact]
        public void TheViewsSumVisitsByHourDayAndMonth()
        {
            string name = "Viewed " + Guid.NewGuid().ToString("N");
            int type = new SQLServerDAL.CPType().Add(new Model.CPType { CPTypeName = name });
            int cp = new SQLServerDAL.CP().Add(new Model.CP { CPName = name, CPCode = "code", CPTypeID = type });
            int book = new SQLServerDAL.Book().Add(new Model.Book { BookName = name, Author = "Lu Xun", CPID = cp });
            SQLServerDAL.Statistics dal = NewStatistics();
            // Four visit rows, each given as day, hour, PV and UV: two at day 13 hour 9, one at
            // day 13 hour 10 and one at day 14 hour 8.
            foreach (int[] visit in new[] { new[] { 13, 9, 5, 2 }, new[] { 13, 9, 3, 1 }, new[] { 13, 10, 4, 4 }, new[] { 14, 8, 1, 1 } })
                dal.Add(new Model.Statistics { Y = 2026, M = 12, D = visit[0], H = visit[1], CPID = cp, BookID = book, PV = visit[2], UV = visit[3], StarTime = new DateTime(2026, 12, visit[0], visit[1], 0, 0), EndTime = new DateTime(2026, 12, visit[0], visit[1], 59, 0) });
            string byCp = " and CPID=" + cp, byBook = " and BookID=" + book;

            var bookHours = new SQLServerDAL.V_Book_H();
            // The hour view has one row per day and hour, so the four visits make three rows.
            Assert.Equal(3, bookHours.GetCount(byBook));
            DataRow hour = bookHours.GetDataSetList(1, 1, byBook, "PV", "desc").Tables[0].Rows[0];
            // Sorted by PV descending, the top hour is day 13 hour 9, with PV 5 + 3 = 8 and UV 2 +
            // 1 = 3, plus the joined book, author and type names.
            Assert.Equal(new object[] { 13, 9, 8, 3, name, "Lu Xun", name }, new[] { hour["D"], hour["H"], hour["PV"], hour["UV"], hour["BookName"], hour["Author"], hour["CPTypeName"] });

            Model.V_Book_M month = new SQLServerDAL.V_Book_M().GetModel(new SQLServerDAL.V_Book_M().GetDataSetList(1, 1, byBook), 0);
            // The month row sums all four visits: PV 5 + 3 + 4 + 1 = 13 and UV 2 + 1 + 4 + 1 = 8.
            // Its StarTime is the earliest start, hour 9 on day 13.
            Assert.Equal(new object[] { 2026, 12, 13, 8, "code", new DateTime(2026, 12, 13, 9, 0, 0) }, new object[] { month.Y, month.M, month.PV, month.UV, month.CPCode, month.StarTime });

            using (SqlDataReader reader = new SQLServerDAL.V_CP_D().GetDataReaderList(1, 5, byCp, "D", "asc"))
            {
                Assert.True(reader.Read());
                // Day 13 sums to PV 5 + 3 + 4 = 12 and UV 2 + 1 + 4 = 7, while day 14 holds its
                // single row's 1 and 1.
                Assert.Equal(new object[] { 13, 12, 7 }, new[] { reader["D"], reader["PV"], reader["UV"] });
                Assert.True(reader.Read());
                Assert.Equal(new object[] { 14, 1, 1 }, new[] { reader["D"], reader["PV"], reader["UV"] });
                Assert.False(reader.Read());
            }
            Assert.Equal(3, new SQLServerDAL.V_CP_H().GetCount(byCp));
            // The partner's hour view also has three rows, one of them at hour 10.
            Assert.True(new SQLServerDAL.V_CP_H().Exists(byCp + " and H=10"));
            DataRow cpMonth = new SQLServerDAL.V_CP_M().GetList("CPID=" + cp).Tables[0].Rows[0];
            // DayN counts the two days with visits, and PV 13 and UV 8 match the book's month
            // totals.
            Assert.Equal(new object[] { 2, 13, 8, name }, new[] { cpMonth["DayN"], cpMonth["PV"], cpMonth["UV"], cpMonth["CPName"] });

            dal.DeleteList("CPID=" + cp);
            // With the statistics rows gone, the view has no month row left for the partner.
            Assert.False(new SQLServerDAL.V_CP_M().Exists(byCp));
        }
    }
}
