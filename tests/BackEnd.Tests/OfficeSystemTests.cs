/*
 * Exercises the Sys and MR data-access classes against a live database: systems and their
 * programs, program classes that grant a role its programs, and the message and task tables. Each
 * test creates rows with fresh names or random ids. It checks them through the add, update, read
 * and list methods, then deletes what it made, so later assertions depend on earlier calls in the
 * same method. The two DAL fields are shared by all three tests, while the message and task DALs
 * are built inside their own test.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MelmeRix.SQLServerDAL.MR;
using MelmeRix.SQLServerDAL.Sys;
using Xunit;

namespace BackEnd.Tests
{
    public class OfficeSystemTests
    {
        private readonly MelmeRix.SQLServerDAL.Sys.System systems = new MelmeRix.SQLServerDAL.Sys.System();
        private readonly Program programs = new Program();

        [Fact]
        public void SubSystemsAndTheirPrograms()
        {
            // A GUID cut to 20 hex characters keeps the system name distinct between runs, so the
            // list lookups below find only this test's row.
            string name = "Sys " + Guid.NewGuid().ToString("N").Substring(0, 20);
            int system = systems.Add(new MelmeRix.Model.Sys.System { SystemName = name, SystemPath = "/sys" });
            systems.Update(new MelmeRix.Model.Sys.System { SystemID = system, SystemName = name, SystemPath = "/office" });
            Assert.Equal("/office", systems.GetModel(system).SystemPath);
            // GetListBySystemID must return exactly the one row whose id it was given.
            Assert.Single(systems.GetListBySystemID(system).Tables[0].Rows);
            Assert.NotEmpty(systems.GetList().Tables[0].Select("SystemID=" + system));

            int first = programs.Add(new MelmeRix.Model.Sys.Program { SystemID = system, ProgramName = "first", ProgramPath = "/a" });
            int second = programs.Add(new MelmeRix.Model.Sys.Program { SystemID = system, ProgramName = "second", ProgramPath = "/b" });
            programs.Update(new MelmeRix.Model.Sys.Program { ProgramID = first, SystemID = system, ProgramName = "first!", ProgramPath = "/a" });
            MelmeRix.Model.Sys.Program read = programs.GetModel(first);
            // One array comparison checks all three read fields: the new name shows the update
            // reached the row, while SystemID and path keep their values.
            Assert.Equal(new object[] { system, "first!", "/a" }, new object[] { read.SystemID, read.ProgramName, read.ProgramPath });

            // More swaps than the pool holds connections: each must give its connection back.
            for (int i = 0; i < 101; i++)
                programs.SwapSort(first, second);
            // The loop runs 101 times, an odd count, so the pair ends up exchanged and
            // GetList(system) returns second ahead of first.
            DataRowCollection rows = programs.GetList(system).Tables[0].Rows;
            Assert.Equal(new object[] { second, first }, new[] { rows[0]["ProgramID"], rows[1]["ProgramID"] });
            Assert.NotEmpty(programs.GetList().Tables[0].Select("ProgramID=" + first));

            // Delete takes the program id and its system id. With a system id that does not match,
            // the program stays in place, as the next assertion shows.
            programs.Delete(first, system + 1);
            Assert.NotNull(programs.GetModel(first));
            programs.Delete(first, system);
            programs.Delete(second, system);
            // The programs go before their system, and afterwards GetModel returns null for each
            // removed id.
            systems.Delete(system);
            Assert.Null(programs.GetModel(first));
            Assert.Null(systems.GetModel(system));
        }

        [Fact]
        public void ARoleMayUseTheProgramsOfItsClasses()
        {
            // The role is only a random id of at least 100000; no role row is created, only a
            // program class keyed by it.
            int role = new Random().Next(100000, int.MaxValue);
            string name = "Class " + Guid.NewGuid().ToString("N").Substring(0, 20);
            int system = systems.Add(new MelmeRix.Model.Sys.System { SystemName = name });
            int allowed = programs.Add(new MelmeRix.Model.Sys.Program { SystemID = system, ProgramName = "allowed" });
            int other = programs.Add(new MelmeRix.Model.Sys.Program { SystemID = system, ProgramName = "other" });

            // InsertProgramClass, UpdateProgramClass and the link and unlink calls return the
            // number of affected rows, so 1 means exactly one row changed.
            Assert.Equal(1, systems.InsertProgramClass(name, role));
            // The insert does not return the class id, so it is read back from the first row found
            // for the role.
            int programClass = (int)systems.GetProgramClassByRoleID(role).Tables[0].Rows[0]["ProgramClassID"];
            Assert.Equal(1, systems.UpdateProgramClass(name + "!", programClass));
            // Readers returned by the DAL stay open until disposed, hence the using block around
            // each one.
            using (SqlDataReader reader = systems.GetProgramClassByID(programClass))
            {
                Assert.True(reader.Read());
                Assert.Equal(name + "!", reader["ProgramClassName"]);
            }
            // Linking the class to the allowed program is what grants it: Test1 then gives 1 for
            // that program and 0 for the one left unlinked.
            Assert.Equal(1, systems.InsertProgramClassAndProgram(programClass, allowed));

            Assert.Equal(1, programs.Test1(role, allowed));
            Assert.Equal(0, programs.Test1(role, other));
            // Test2 takes a comma-separated list of role ids; here the list matches this role's
            // one program.
            Assert.Single(programs.Test2("0," + role).Tables[0].Rows);
            Assert.Equal(allowed, programs.GetListForFrameLeft(role).Tables[0].Rows[0]["ProgramID"]);
            DataRowCollection rights = new PowerSet().GetPowerList(role).Tables[0].Rows;
            // GetPowerList gives one row per program the role can use, carrying the program id and
            // the name of its system.
            Assert.Equal(new object[] { 1, allowed, name }, new[] { rights.Count, rights[0]["ProgramID"], rights[0]["SystemName"] });
            using (SqlDataReader reader = programs.GetListByProgramClassID(programClass))
            {
                Assert.True(reader.Read());
                Assert.Equal(allowed, reader["ProgramID"]);
                Assert.False(reader.Read());
            }
            Assert.Single(programs.GetDataSetByProgramClassID(programClass).Tables[0].Rows);
            Assert.Single(programs.GetExistProgramByClassID(programClass).Tables[0].Rows);
            // With a role id that has no class, the class-and-role lookup is empty even though the
            // class has a program.
            Assert.Empty(programs.GetExistProgramByClassIDAndRoleID(programClass, role + 1).Tables[0].Rows);
            Assert.NotEmpty(programs.GetProgramList7System7ProgramClass().Tables[0].Select("ProgramClassID=" + programClass));
            using (SqlDataReader reader = systems.GetSystemRole(system))
            {
                Assert.True(reader.Read());
                Assert.Equal(role, reader["RoleID"]);
            }
            using (SqlDataReader reader = systems.GetListByRoleID(role))
            {
                Assert.True(reader.Read());
                Assert.Equal(system, reader["SystemID"]);
            }

            // Removing the class-to-program link takes the right away at once. The class itself is
            // deleted afterwards, leaving the role with no class.
            Assert.Equal(1, systems.DeleteProgramClassAndProgram(programClass));
            Assert.Equal(0, programs.Test1(role, allowed));
            Assert.Equal(1, systems.DeleteProgramClass(programClass));
            Assert.Empty(systems.GetProgramClassByRoleID(role).Tables[0].Rows);
        }

        [Fact]
        public void MessagesAndTasks()
        {
            // A random user id keeps the message and task lists below to the rows this test adds.
            int user = new Random().Next(100000, int.MaxValue);
            var messages = new MelmeRix.SQLServerDAL.Sms.Sms();
            int read = messages.Add(new MelmeRix.Model.Sms.Sms { SendUser = user, SendMan = 1, SendContent = "hello", SendDate = new DateTime(2026, 12, 13, 8, 0, 0), ReadFlag = 0 });
            int unread = messages.Add(new MelmeRix.Model.Sms.Sms { SendUser = user, SendMan = 1, SendContent = "again", SendDate = new DateTime(2026, 12, 13, 9, 0, 0), ReadFlag = 0, Remark = "r" });
            // Update takes only an id. Afterwards GetListReadFlag lists just the other message, so
            // the call marks that one message read.
            messages.Update(read);
            Assert.Equal(2, messages.GetList(user).Tables[0].Rows.Count);
            DataRowCollection rows = messages.GetListReadFlag(user).Tables[0].Rows;
            // One row is expected: the message still unread, with its id and content.
            Assert.Equal(new object[] { 1, unread, "again" }, new[] { rows.Count, rows[0]["SmsID"], rows[0]["SendContent"] });
            messages.Delete(read);
            messages.Delete(unread);
            Assert.Empty(messages.GetList(user).Tables[0].Rows);

            var tasks = new MelmeRix.SQLServerDAL.Task.Task();
            int today = tasks.Add(new MelmeRix.Model.Task.Task { UserID = user, TaskName = "call", TaskContent = "call Li", TaskDate = new DateTime(2026, 12, 13, 10, 0, 0) });
            int tomorrow = tasks.Add(new MelmeRix.Model.Task.Task { UserID = user, TaskName = "write", TaskDate = new DateTime(2026, 12, 14, 10, 0, 0) });
            // Update rewrites every field from the model, including content, time and remark, as
            // the read below confirms.
            tasks.Update(new MelmeRix.Model.Task.Task { TaskID = today, UserID = user, TaskName = "call", TaskContent = "call Wang", TaskDate = new DateTime(2026, 12, 13, 11, 0, 0), Remark = "soon" });
            MelmeRix.Model.Task.Task task = tasks.GetModel(today);
            Assert.Equal(new object[] { user, "call", "call Wang", new DateTime(2026, 12, 13, 11, 0, 0), "soon" }, new object[] { task.UserID, task.TaskName, task.TaskContent, task.TaskDate, task.Remark });
            Assert.Equal(2, tasks.GetList(user).Tables[0].Rows.Count);
            // The day string filters by date: the task moved to 11 o'clock still falls on that
            // day, while the one a day later does not.
            Assert.Equal(today, tasks.GetList(user, "2026-12-13").Tables[0].Rows[0]["TaskID"]);
            Assert.Single(tasks.GetList(user, "2026-12-13").Tables[0].Rows);
            tasks.Delete(today);
            tasks.Delete(tomorrow);
            Assert.Null(tasks.GetModel(today));
        }
    }
}
