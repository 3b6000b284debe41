/*
 * Tests the MR data-access classes for departments, employees and the lookup tables against the
 * live database. Branch and weave rows are inserted with raw SQL through NewRow. Departments hang
 * under a branch, and employees under a department and a weave, so the list methods are checked
 * against those links. Names keep a GUID prefix, so each run makes rows that no earlier run can
 * match.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MelmeRix.SQLServerDAL;
using MelmeRix.SQLServerDAL.MR;
using Xunit;

namespace BackEnd.Tests
{
    public class OfficeStaffTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so these DAL objects each serve a single test.
        /// </summary>
        private readonly Department departments = new Department();
        private readonly Employee employees = new Employee();

        private static int NewRow(string sql, string name)
        {
            // Appending "select @@IDENTITY" makes GetSingle return the new row's id in the same
            // batch. @@IDENTITY comes back as a decimal, which Convert.ToInt32 turns into an int.
            return Convert.ToInt32(DbHelperSQL.GetSingle(sql + ";select @@IDENTITY", new SqlParameter("@Name", name)));
        }

        /// <summary>
        /// Gives every id field a different number, 1 through 8, so a value read back from the
        /// wrong column would fail the comparison.
        /// </summary>
        private static MelmeRix.Model.MR.Employee NewEmployee(int depID, string name)
        {
            return new MelmeRix.Model.MR.Employee
            {
                DepID = depID, EmpName = name, LoginName = "login", CjgzsjDate = "2001-07-01", BirthDay = "1980-02-03",
                SexID = 1, Tel = "tel", Mobile = "mobile", OfficeTel = "otel", OfficeFax = "ofax", PositionID = 2, PartyID = 3,
                WedlockID = 4, NationID = 5, TechnicalLevelID = 6, EduCatID = 7, School = "school", GerTime = "2000-06-30",
                EmployeeFlag = "1", WorkConfine = "work", WeaveID = 8
            };
        }

        [Fact]
        public void DepartmentsOfABranch()
        {
            string name = "Dep " + Guid.NewGuid().ToString("N").Substring(0, 20);
            int branch = NewRow("insert into MR_Branch(BranchName, BranchCode) values (@Name, 'B1')", name);
            int parent = departments.Add(new MelmeRix.Model.MR.Department { BranchID = branch, DepName = name, Manager = "Wang", DepSortID = 1 });
            // The child is added through the other Add method and points at the parent through
            // DepParentID.
            int child = departments.Add_ForZhanWang(new MelmeRix.Model.MR.Department { BranchID = branch, DepParentID = parent, DepName = name + "c", DepTypeID = 2 });

            // Exists returns the matching department's id, or 0 when no name matches.
            Assert.Equal(parent, departments.Exists(name));
            Assert.Equal(0, departments.Exists(name + "missing"));
            // The procedure hands back the department id through the output parameter @DepID.
            SqlParameter[] exists = { new SqlParameter("@DepID", SqlDbType.Int) { Direction = ParameterDirection.Output }, new SqlParameter("@DepName", name) };
            int affected;
            // The procedure's return value is expected to be 0; the id arrives only through the
            // output parameter.
            Assert.Equal(0, DbHelperSQL.RunProcedure("UP_MR_Department_Exists", exists, out affected));
            Assert.Equal(parent, exists[0].Value);
            // Update rewrites the whole row, so BranchID and DepSortID are passed again.
            departments.Update(new MelmeRix.Model.MR.Department { DepID = parent, BranchID = branch, DepName = name, Manager = "Li", PostCode = "100000", Address = "street", DepSortID = 1 });
            // Only the id, Tel and Fax are set; the read-back shows Manager and the address fields
            // kept.
            departments.UpdateTelandFax(new MelmeRix.Model.MR.Department { DepID = parent, Tel = "010", Fax = "011" });
            MelmeRix.Model.MR.Department read = departments.GetModel(parent);
            // BranchName comes from the branch row, which was made with the same name as the
            // department.
            Assert.Equal(new object[] { name, "Li", "010", "011", "100000", "street", branch, name }, new object[] { read.DepName, read.Manager, read.Tel, read.Fax, read.PostCode, read.Address, read.BranchID, read.BranchName });

            Assert.Equal(2, departments.GetList(branch).Tables[0].Rows.Count);
            // The list form takes a comma-separated id string; with "0" in front it still finds
            // both departments.
            Assert.Equal(2, departments.GetListByBranchIDList("0," + branch).Tables[0].Rows.Count);
            // The reader's first row is expected to be the child.
            using (SqlDataReader reader = departments.GetListReader(branch))
            {
                Assert.True(reader.Read());
                Assert.Equal(child, reader["DepID"]);
            }
            // The child's row carries its parent's name in ParentDepName.
            DataRow[] rows = departments.GetParentDepNameByBranchCode().Tables[0].Select("DepID=" + child);
            Assert.Equal(name, rows[0]["ParentDepName"]);
            Assert.NotEmpty(departments.GetList().Tables[0].Select("DepID=" + child));

            // The child is deleted before the parent, the reverse of the order they were made.
            departments.Delete(child);
            departments.Delete(parent);
            Assert.Null(departments.GetModel(parent));
        }

        [Fact]
        public void EmployeesAreAddedChangedAndRemoved()
        {
            string name = "Emp " + Guid.NewGuid().ToString("N").Substring(0, 20);
            // Department id 0 is passed, so this employee is not placed in any department made
            // here.
            int id = employees.Add(NewEmployee(0, name));
            MelmeRix.Model.MR.Employee read = employees.GetModel(id);
            // The date fields come back as strings formatted by the current culture, so the
            // expected values go through the same parse and ToShortDateString.
            Assert.Equal(new object[] { name, "login", DateTime.Parse("2001-07-01").ToShortDateString(), DateTime.Parse("1980-02-03").ToShortDateString(), 1, 2, 3, 4, 5, 6, 7, 8, "1", "work" },
                new object[] { read.EmpName, read.LoginName, read.CjgzsjDate, read.BirthDay, read.SexID, read.PositionID, read.PartyID, read.WedlockID, read.NationID, read.TechnicalLevelID, read.EduCatID, read.WeaveID, read.EmployeeFlag, read.WorkConfine });

            read.PromoteDate = "2010-01-01";
            read.Resume = "resume";
            // The model read back carries its EmpID, so exactly one row is updated.
            Assert.Equal(1, employees.Update(read));
            Assert.Equal("resume", employees.GetModel(id).Resume);
            // A new model has no EmpID set, so no row matches and Update returns 0.
            Assert.Equal(0, employees.Update(NewEmployee(0, name)));

            employees.UpdateTelandFax(new MelmeRix.Model.MR.Employee { EmpID = id, OfficeTel = "o2", OfficeFax = "f2" });
            // UpdateTelandFax leaves Tel untouched, so it still holds "tel".
            Assert.Equal(new[] { "o2", "f2", "tel" }, new[] { employees.GetModel(id).OfficeTel, employees.GetModel(id).OfficeFax, employees.GetModel(id).Tel });
            read.EmpName = name + "!";
            Assert.Equal(1, employees.UpdateForOldMan(read));
            // UpdateField takes the id and seven values; the read-back checks Address, Email,
            // Mobile, Tel and WorkConfine against them.
            Assert.Equal(1, employees.UpdateField(id, "addr", "e@localhost", "m2", "f3", "o3", "t3", "w2"));
            read = employees.GetModel(id);
            // Resume still holds its earlier value, so neither of the last two updates cleared it.
            Assert.Equal(new[] { name + "!", "addr", "e@localhost", "m2", "t3", "w2", "resume" }, new[] { read.EmpName, read.Address, read.Email, read.Mobile, read.Tel, read.WorkConfine, read.Resume });
            // Singleton updates the same employee by id with a date and a text, affecting one row.
            Assert.Equal(1, new Singleton().Update(id, "2012-03-04", "only child"));

            Assert.Equal(1, employees.Delete(id));
            Assert.Null(employees.GetModel(id));
        }

        [Fact]
        public void EmployeeListsFollowTheirFilters()
        {
            string name = "List " + Guid.NewGuid().ToString("N").Substring(0, 20);
            // The branch and weave rows reuse the test's name, so list results can be compared
            // against it.
            int branch = NewRow("insert into MR_Branch(BranchName) values (@Name)", name);
            int weave = NewRow("insert into MR_Weave(WeaveName) values (@Name)", name);
            int dep = departments.Add(new MelmeRix.Model.MR.Department { BranchID = branch, DepName = name });
            MelmeRix.Model.MR.Employee model = NewEmployee(dep, name + " a");
            model.WeaveID = weave;
            int first = employees.Add(model);
            model.EmpName = name + " b";
            // The second employee reuses the model with a new name and EmployeeFlag "0".
            model.EmployeeFlag = "0";
            int second = employees.Add(model);

            // Empty strings leave the department and name filters off, giving both employees of
            // the branch.
            Assert.Equal(2, employees.GetList(branch.ToString(), "", "").Tables[0].Rows.Count);
            // Filtering by department and full name leaves only the second employee.
            Assert.Single(employees.GetList(branch.ToString(), dep.ToString(), name + " b").Tables[0].Rows);
            Assert.Equal(2, employees.GetListByDepID(branch.ToString(), dep.ToString()).Tables[0].Rows.Count);
            using (SqlDataReader reader = employees.GetListReader(dep))
            {
                Assert.True(reader.Read());
                Assert.Equal(first, reader["EmpID"]);
            }
            // The row carries WeaveName from the joined weave row, which has the test's name.
            Assert.Equal(name, employees.GetList(dep, weave.ToString(), "a").Tables[0].Rows[0]["WeaveName"]);
            Assert.Equal(second, employees.GetOldCadreList(branch, "", "1", "0").Tables[0].Rows[0]["EmpID"]);
            // Filters built from the values NewEmployee set keep both employees, while the "9"
            // filter on the next line matches neither.
            Assert.Equal(2, employees.GetListByParams(branch.ToString(), "4", "3", weave.ToString(), "2", "", "").Tables[0].Rows.Count);
            Assert.Empty(employees.GetListByParams(branch.ToString(), "", "", "", "", "9", "").Tables[0].Rows);
            Assert.Equal(first, employees.GetListBySingletonFlag(name, "1", "").Tables[0].Rows[0]["EmpID"]);
            Assert.Equal(name, employees.GetWeaveList(weave.ToString()).Tables[0].Rows[0]["WeaveName"]);
            Assert.Equal(name + " a", employees.GetListByUserID(first).Tables[0].Rows[0]["EmpName"]);
            using (SqlDataReader reader = employees.GetModelByEmpID(second))
            {
                Assert.True(reader.Read());
                Assert.Equal(name + " b", reader["EmpName"]);
            }
            // There are more calls than the default pool of 100 connections, so each call must
            // give its connection back before the checked call can run.
            for (int i = 0; i < 100; i++)
                employees.GetDepInfoByUserID(first);
            // The result has four entries: department id and name, then branch id and name.
            Assert.Equal(new[] { dep.ToString(), name, branch.ToString(), name }, employees.GetDepInfoByUserID(first));
            // An unknown user gives an array of four nulls rather than null.
            Assert.Equal(new string[4], employees.GetDepInfoByUserID(-1));
            Assert.NotEmpty(employees.GetList().Tables[0].Select("EmpID=" + second));

            employees.Delete(first);
            employees.Delete(second);
            departments.Delete(dep);
        }

        [Fact]
        public void LookupsOfSexPartyPositionWedlockAndEducation()
        {
            var sexes = new Sex_B();
            // A row is added and then changed in full; the read-back checks both the name and the
            // sort id.
            int sex = sexes.Add(new MelmeRix.Model.MR.Sex_B { SexName = "男", SexSortID = "1" });
            sexes.Update(new MelmeRix.Model.MR.Sex_B { SexID = sex, SexName = "女", SexSortID = "2" });
            Assert.Equal(new[] { "女", "2" }, new[] { sexes.GetModel(sex).SexName, sexes.GetModel(sex).SexSortID });
            Assert.Single(sexes.GetListBySexID(sex).Tables[0].Rows);
            // Even id 0 is expected to return at least one row.
            using (SqlDataReader reader = sexes.GetReaderBySexID(0))
                Assert.True(reader.Read());
            sexes.Delete(sex);
            Assert.Null(sexes.GetModel(sex));

            var parties = new Party_B();
            int party = parties.Add(new MelmeRix.Model.MR.Party_B { PartyName = "party", PartySortID = 1 });
            parties.Update(new MelmeRix.Model.MR.Party_B { PartyID = party, PartyName = "party2", PartySortID = 2 });
            Assert.Equal("party2", parties.GetModel(party).PartyName);
            parties.Delete(party);
            Assert.Null(parties.GetModel(party));

            var positions = new Position_B();
            // Positions are only added, read and deleted here; the read checks the stored sort id.
            int position = positions.Add(new MelmeRix.Model.MR.Position_B { PositionName = "clerk", PositionSortID = 3 });
            Assert.Equal(3, positions.GetModel(position).PositionSortID);
            positions.Delete(position);

            var wedlocks = new Wedlock_B();
            int wedlock = wedlocks.Add(new MelmeRix.Model.MR.Wedlock_B { WedLockName = "married", WedLockSortID = 1 });
            Assert.Equal("married", wedlocks.GetListByWedlockID(wedlock).Tables[0].Rows[0]["WedLockName"]);
            using (SqlDataReader reader = wedlocks.GetReaderByWedlockID(wedlock))
                Assert.True(reader.Read());
            wedlocks.Delete(wedlock);
            Assert.Null(wedlocks.GetModel(wedlock));

            var educations = new Educat_B();
            int education = educations.Add(new MelmeRix.Model.MR.Educat_B { EduCatName = "college", EduCatSortID = 1 });
            educations.Update(new MelmeRix.Model.MR.Educat_B { EduCatID = education, EduCatName = "university", EduCatSortID = 1 });
            Assert.Equal("university", educations.GetListByEduCatID(education).Tables[0].Rows[0]["EduCatName"]);
            educations.Delete(education);
            // After Delete, the list by id is empty rather than null.
            Assert.Empty(educations.GetListByEduCatID(education).Tables[0].Rows);
        }
    }
}
