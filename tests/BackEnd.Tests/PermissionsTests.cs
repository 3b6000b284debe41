/*
 * Tests the permission tree, its links to roles and menus, and the log tables through their DAL
 * classes. Permissions are stored as parent and child rows, where the child's path is the parent's
 * path followed by the parent id. Role and menu links point at a permission by id. Each test adds
 * rows under a GUID-based name, changes them through partial updates, reads them back, and deletes
 * links and children before the rows they point at.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace BackEnd.Tests
{
    public class PermissionsTests
    {
        private readonly SQLServerDAL.Permissions permissions = new SQLServerDAL.Permissions();

        [Fact]
        public void PermissionsUnderAParent()
        {
            string name = "Right " + Guid.NewGuid().ToString("N");
            int parent = permissions.Add(new Model.Permissions { PermissionsName = name, pPath = "0", LogoRights = "root" });
            // The child's pPath is "0," plus the parent id and its level is 1, one below the
            // parent whose path is "0".
            int child = permissions.Add(new Model.Permissions { PermissionsName = name + " child", ParentID = parent, pPath = "0," + parent, pLevel = 1 });
            // UpdateChildNodesNum records that the parent has one child, which
            // ExistsChildNodesNum(1) confirms below.
            permissions.UpdateChildNodesNum(parent, 1);
            // Update takes, in order, the id, parent id, path, level, a further number, the name
            // and the logo, and rewrites those columns.
            permissions.Update(child, parent, "0," + parent, 1, 0, name + " leaf", "leaf");

            Model.Permissions read = permissions.GetModel(child);
            Assert.Equal(new object[] { parent, "0," + parent, 1, name + " leaf", "leaf" }, new object[] { read.ParentID, read.pPath, read.pLevel, read.PermissionsName, read.LogoRights });
            read.LogoRights = "part";
            // UpdatePart saves the model that was read back, so only the changed LogoRights
            // differs afterwards.
            permissions.UpdatePart(read);
            Assert.Equal("part", permissions.GetModel(child).LogoRights);

            DataRow row = permissions.GetList("PermissionsID=" + child).Tables[0].Rows[0];
            // GetList joins each permission to its parent, which gives the child row the parent's
            // name as ParentName.
            Assert.Equal(name, row["ParentName"]);
            // GetCount takes a condition that starts with " and". The LIKE on the shared prefix
            // counts both the parent and the renamed child.
            Assert.Equal(2, permissions.GetCount(" and PermissionsName like '" + name + "%'"));
            Assert.True(permissions.ExistsChildNodesNum(1));
            Assert.True(permissions.ExistspPath("0," + parent));

            // The child is deleted before its parent.
            permissions.Delete(child);
            permissions.Delete(parent);
            Assert.False(permissions.ExistsPermissionsID(parent));
        }

        [Fact]
        public void RolesAndMenusGetPermissions()
        {
            string name = "Role " + Guid.NewGuid().ToString("N");
            int right = permissions.Add(new Model.Permissions { PermissionsName = name, pPath = "0" });
            // Role and menu rows are inserted with raw SQL. The "select @@IDENTITY" after the
            // insert yields the new identity, which GetSingle returns as one value.
            int role = Convert.ToInt32(MelmeRix.SQLServerDAL.DbHelperSQL.GetSingle("insert into Role(RoleName) values (@RoleName);select @@IDENTITY", new SqlParameter("@RoleName", name)));
            int menu = Convert.ToInt32(MelmeRix.SQLServerDAL.DbHelperSQL.GetSingle("insert into Menu(MenuName, MenuUrl) values (@MenuName, '/m');select @@IDENTITY", new SqlParameter("@MenuName", name)));

            var roles = new SQLServerDAL.Permissions_Role();
            // The link starts with RoleID 0 and Update then points it at the real role, as the
            // read-back RoleID shows.
            int link = roles.Add(new Model.Permissions_Role { PermissionsID = right, RoleID = 0 });
            roles.Update(link, right, role);
            Assert.Equal(role, roles.GetModel(link).RoleID);
            roles.UpdatePart(new Model.Permissions_Role { Permissions_RoleID = link, PermissionsID = right, RoleID = role });
            // The list joins the link to both its role and its permission, so RoleName and
            // PermissionsName both equal the one name used for each.
            DataRow row = roles.GetDataSetList(1, 5, " and RoleID=" + role).Tables[0].Rows[0];
            Assert.Equal(new object[] { link, name, name }, new[] { row["Permissions_RoleID"], row["RoleName"], row["PermissionsName"] });

            var menus = new SQLServerDAL.Menu_Permissions();
            int menuLink = menus.Add(new Model.Menu_Permissions { MenuID = 0, PermissionsID = right });
            // As with roles, the menu link is added with MenuID 0 and then moved to the real menu,
            // whose name and URL the reader returns.
            menus.UpdateMenuID(menuLink, menu);
            menus.UpdatePart(new Model.Menu_Permissions { Menu_PermissionsID = menuLink, MenuID = menu, PermissionsID = right });
            using (SqlDataReader reader = menus.GetDataReaderList(1, 5, " and PermissionsID=" + right))
            {
                Assert.True(reader.Read());
                Assert.Equal(new object[] { menuLink, name, "/m" }, new[] { reader["Menu_PermissionsID"], reader["MenuName"], reader["MenuUrl"] });
            }
            Assert.Equal(1, menus.GetCount(" and PermissionsID=" + right));

            roles.Delete(link);
            menus.Delete(menuLink);
            permissions.Delete(right);
            // Once the links and the permission are gone, neither link table refers to the
            // permission id.
            Assert.False(roles.ExistsPermissionsID(right));
            Assert.False(menus.ExistsPermissionsID(right));
        }

        [Fact]
        public void LogsAndTheirTypes()
        {
            var types = new SQLServerDAL.SysLogType();
            var logs = new SQLServerDAL.AppLog();
            string name = "Log " + Guid.NewGuid().ToString("N");
            int type = types.Add(new Model.SysLogType { SysLogTypeName = name });
            // The rename is checked twice: by reading the model, and by Exists with a condition on
            // the new name.
            types.UpdateSysLogTypeName(type, name + "!");
            Assert.Equal(name + "!", types.GetModel(type).SysLogTypeName);
            Assert.True(types.Exists(" and SysLogTypeName='" + name + "!'"));

            int log = logs.Add(new Model.AppLog { AppLogContent = name, VisitUserID = 3, UserTel = "13800000000", BookID = 8, BookName = "Book", QudaoID = 2, IP = "127.0.0.1", CreateTime = new DateTime(2026, 4, 5, 6, 7, 8) });
            // UpdateCity sets only the city; the other fields read back as they were added.
            logs.UpdateCity(log, "Beijing");
            Model.AppLog read = logs.GetModel(log);
            Assert.Equal(new object[] { 3, "13800000000", "Beijing", 8, 2, "127.0.0.1", new DateTime(2026, 4, 5, 6, 7, 8) }, new object[] { read.VisitUserID, read.UserTel, read.City, read.BookID, read.QudaoID, read.IP, read.CreateTime });
            Assert.Single(logs.GetDataSetList(1, 5, " and AppLogContent='" + name + "'").Tables[0].Rows);

            logs.Delete(log);
            types.Delete(type);
            Assert.False(logs.ExistsAppLogID(log));
            // After the delete, a count filtered on the type id is zero.
            Assert.Equal(0, types.GetCount(" and SysLogTypeID=" + type));
        }
    }
}
