/*
 * Tests the tag, template, advertising and export DALs. Each test adds linked rows: a tag type,
 * tag and tag setting, or a template group with templates and a template-to-tag link. It changes
 * one field with a single-column update, checks the joined lists, and deletes rows before the rows
 * they refer to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace BackEnd.Tests
{
    public class TagsAndTempletsTests
    {
        [Fact]
        public void TagsWithTheirTypesAndSettings()
        {
            var types = new SQLServerDAL.TagsType();
            var tags = new SQLServerDAL.Tags();
            var settings = new SQLServerDAL.TagsCofig();
            string name = "Tag " + Guid.NewGuid().ToString("N");
            int type = types.Add(new Model.TagsType { TagsTypeName = "Type " + name, pPath = "0" });
            // The tag's markup fields are plain strings, so TagsCode, StarCode and EndCode are
            // stored and read back exactly as written.
            int tag = tags.Add(new Model.Tags { TagsTypeID = type, Tab = "t", TagsName = name, TagsCode = "<b/>", StarCode = "<b>", EndCode = "</b>", orderby = "TagsID", TagsNote = "note" });
            // UpdateEndCode replaces only the closing code, so the read shows "</i>" with the
            // other codes unchanged.
            tags.UpdateEndCode(tag, "</i>");
            int setting = settings.Add(new Model.TagsCofig { TagsID = tag, IsOpen = 1, TagsCofigType = "size", TagsCofigName = "top", TagsCofigValue = "10" });
            // The setting's value goes from "10" to "20"; its other columns keep what Add stored.
            settings.UpdateTagsCofigValue(setting, "20");

            Model.Tags read = tags.GetModel(tag);
            Assert.Equal(new object[] { type, "<b/>", "<b>", "</i>", "TagsID", "note" }, new object[] { read.TagsTypeID, read.TagsCode, read.StarCode, read.EndCode, read.orderby, read.TagsNote });
            // GetList joins each tag to its type, so the type's name comes back with the tag row.
            Assert.Equal("Type " + name, tags.GetList("TagsID=" + tag).Tables[0].Rows[0]["TagsTypeName"]);
            Assert.Equal(new object[] { tag, 1, "size", "top", "20" }, new object[] { settings.GetModel(setting).TagsID, settings.GetModel(setting).IsOpen, settings.GetModel(setting).TagsCofigType, settings.GetModel(setting).TagsCofigName, settings.GetModel(setting).TagsCofigValue });
            DataRow row = settings.GetDataSetList(1, 5, " and TagsID=" + tag).Tables[0].Rows[0];
            // The settings list joins through the tag to its type, so one row holds both names.
            Assert.Equal(new object[] { name, "Type " + name }, new[] { row["TagsName"], row["TagsTypeName"] });
            Assert.Equal(1, types.GetCount(" and TagsTypeName='Type " + name + "'"));

            // Deletion runs setting, then tag, then type, each before the row it points at.
            settings.Delete(setting);
            tags.Delete(tag);
            types.Delete(type);
            Assert.False(tags.ExistsTagsID(tag));
            Assert.False(types.ExistsTagsTypeID(type));
        }

        [Fact]
        public void TempletsInGroupsWithTheirTags()
        {
            var groups = new SQLServerDAL.TempletsGroup();
            var templets = new SQLServerDAL.Templets();
            var links = new SQLServerDAL.TempletsTags();
            string name = "Templet " + Guid.NewGuid().ToString("N");
            int group = groups.Add(new Model.TempletsGroup { TempletsGroupName = name, IsOpen = 1 });
            int first = templets.Add(new Model.Templets { TempletsGroupID = group, TempletsName = "a", TempletsContent = "<html/>", CreateTime = new DateTime(2026, 7, 8), UpdateTime = new DateTime(2026, 7, 9) });
            // The second template has no content or times; the list below needs only its name for
            // ordering.
            int second = templets.Add(new Model.Templets { TempletsGroupID = group, TempletsName = "b" });
            templets.UpdateTempletsPath(first, "/t/a.html");
            int link = links.Add(new Model.TempletsTags { TempletsID = first, TagsID = 3, TagsIndex = 2 });

            Model.Templets read = templets.GetModel(first);
            Assert.Equal(new object[] { group, "a", "/t/a.html", "<html/>", new DateTime(2026, 7, 9) }, new object[] { read.TempletsGroupID, read.TempletsName, read.TempletsPath, read.TempletsContent, read.UpdateTime });
            // Sorted by TempletsName ascending, "a" comes before "b", so the first template is
            // read first.
            using (SqlDataReader reader = templets.GetDataReaderList(1, 2, " and TempletsGroupID=" + group, "TempletsName", "asc"))
            {
                Assert.True(reader.Read());
                Assert.Equal(first, reader["TempletsID"]);
                Assert.True(reader.Read());
                Assert.Equal(second, reader["TempletsID"]);
            }
            Assert.Equal(2, links.GetModel(link).TagsIndex);
            Assert.True(groups.ExistsTempletsGroupName(name));

            links.Delete(link);
            // DeleteList removes every template in the group with one condition, after the link to
            // the first template is gone.
            templets.DeleteList("TempletsGroupID=" + group);
            groups.Delete(group);
            Assert.Equal(0, templets.GetCount(" and TempletsGroupID=" + group));
            Assert.Null(groups.GetModel(group));
        }

        [Fact]
        public void AdvertisingAndExports()
        {
            var ads = new SQLServerDAL.Advertising();
            var exports = new SQLServerDAL.ToExcel();
            string code = "Ad" + Guid.NewGuid().ToString("N");
            int ad = ads.Add(new Model.Advertising { AdvertisingCode = code, AdvertisingName = "Spring", ADUrl = "http://localhost/ad", AdvertisingContent = "buy" });
            // UpdateAdvertisingName changes only the name; the code, URL and content read back as
            // added.
            ads.UpdateAdvertisingName(ad, "Summer");
            Model.Advertising readAd = ads.GetModel(ad);
            Assert.Equal(new[] { code, "Summer", "http://localhost/ad", "buy" }, new[] { readAd.AdvertisingCode, readAd.AdvertisingName, readAd.ADUrl, readAd.AdvertisingContent });
            Assert.True(ads.ExistsAdvertisingCode(code));

            // The export row keeps its table, column, condition and order settings as plain
            // strings, which the read below returns as written.
            int export = exports.Add(new Model.ToExcel { UserID = 4, ToExcelName = code, StrTable = "Book", StrTitle = "Name", StrVal = "BookName", strCondition = " and 1=1", strorder = "BookID", Sort = "desc", PostTime = new DateTime(2026, 2, 3) });
            // UpdateSort changes only the sort direction, from "desc" to "asc".
            exports.UpdateSort(export, "asc");
            Model.ToExcel readExport = exports.GetModel(export);
            Assert.Equal(new object[] { 4, "Book", " and 1=1", "asc", new DateTime(2026, 2, 3) }, new object[] { readExport.UserID, readExport.StrTable, readExport.strCondition, readExport.Sort, readExport.PostTime });
            Assert.Single(exports.GetDataSetList(1, 5, " and ToExcelName='" + code + "'").Tables[0].Rows);

            ads.Delete(ad);
            exports.Delete(export);
            Assert.False(ads.ExistsAdvertisingID(ad));
            // After Delete, GetModel returns null for the removed id.
            Assert.Null(exports.GetModel(export));
        }
    }
}
