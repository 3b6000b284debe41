/*
 * Tests the MR data-access classes for an employee's records: diaries, education, job history,
 * rewards and punishments, and training. Each test first adds an employee with a unique name and
 * uses its id as the owner of every record. It then adds, updates, reads and deletes each kind of
 * record and checks that the values round-trip. Diaries differ from the rest: Delete only flags
 * the row, so GetModel still finds it while GetList leaves it out. The employees made here are not
 * deleted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MelmeRix.SQLServerDAL.MR;
using Xunit;

namespace BackEnd.Tests
{
    public class OfficeRecordsTests
    {
        private static int NewEmployee()
        {
            // The name keeps 20 hex characters of the GUID, so the whole name is 28 characters
            // long.
            return new Employee().Add(new MelmeRix.Model.MR.Employee { EmpName = "Records " + Guid.NewGuid().ToString("N").Substring(0, 20) });
        }

        [Fact]
        public void DiariesAreFlaggedWhenDeleted()
        {
            var diaries = new Diary();
            int emp = NewEmployee();
            int first = diaries.Add(new MelmeRix.Model.MR.Diary { EmpID = emp, DiaryDate = "2026-12-13", DiaryContent = "met" });
            int second = diaries.Add(new MelmeRix.Model.MR.Diary { EmpID = emp, DiaryDate = "2026-12-14", DiaryContent = "wrote" });
            // Update takes a complete model with DiaryID set, so every field is passed again, not
            // only the changed content.
            diaries.Update(new MelmeRix.Model.MR.Diary { DiaryID = first, EmpID = emp, DiaryDate = "2026-12-13", DiaryContent = "met twice" });

            MelmeRix.Model.MR.Diary read = diaries.GetModel(first);
            // A new diary's delete flag is expected to be the string "0".
            Assert.Equal(new object[] { emp, "2026-12-13", "met twice", "0" }, new object[] { read.EmpID, read.DiaryDate, read.DiaryContent, read.DiaryDelFlag });
            diaries.Delete(second);
            // Delete is expected to set the flag to "1" and keep the row, which is why GetModel
            // still returns it.
            Assert.Equal("1", diaries.GetModel(second).DiaryDelFlag);
            // GetList must leave out flagged rows; DataTable.Select returns an empty array when no
            // row matches.
            Assert.Empty(diaries.GetList().Tables[0].Select("DiaryID=" + second));
            // An empty diary id is expected to list every unflagged diary of the employee, here
            // only the first one.
            using (SqlDataReader reader = diaries.GetReaderByEmpIDAndDiaryID(emp.ToString(), ""))
            {
                Assert.True(reader.Read());
                Assert.Equal(first, reader["DiaryID"]);
                Assert.False(reader.Read());
            }
            // An id that no row can have gives null.
            Assert.Null(diaries.GetModel(-1));
        }

        [Fact]
        public void DiaryContentIsCutToItsParameterSize()
        {
            var diaries = new Diary();
            // The content is 2100 characters, 2000 'd' followed by 100 'x'; only the first 2000
            // are expected to be stored.
            string content = new string('d', 2000) + new string('x', 100);
            int id = diaries.Add(new MelmeRix.Model.MR.Diary { EmpID = NewEmployee(), DiaryDate = "2026-12-13", DiaryContent = content });
            Assert.Equal(content.Substring(0, 2000), diaries.GetModel(id).DiaryContent);
        }

        [Fact]
        public void EducationAndJobsOfAnEmployee()
        {
            int emp = NewEmployee();
            var educations = new EduLog();
            int education = educations.Add(new MelmeRix.Model.MR.EduLog { EmpID = emp, EduStartDate = new DateTime(1998, 9, 1), EduEndDate = new DateTime(2002, 7, 1), SchoolName = "school", Speciality = "maths", EduCatID = 1 });
            MelmeRix.Model.MR.EduLog readEducation = educations.GetModel(education);
            readEducation.Remark = "honours";
            // The model just read is passed back, so only Remark changes.
            educations.Update(readEducation);
            readEducation = educations.GetModel(education);
            Assert.Equal(new object[] { emp, new DateTime(2002, 7, 1), "school", "maths", "honours", 1 }, new object[] { readEducation.EmpID, readEducation.EduEndDate, readEducation.SchoolName, readEducation.Speciality, readEducation.Remark, readEducation.EduCatID });
            // GetList takes the employee id and returns this employee's single education row.
            Assert.Single(educations.GetList(emp).Tables[0].Rows);
            educations.Delete(education);
            Assert.Null(educations.GetModel(education));

            var jobs = new JobLog();
            // Add and Update take a second int besides the model; no assertion reads that value
            // back.
            int job = jobs.Add(new MelmeRix.Model.MR.JobLog { EmpID = emp, Work_Unit = "unit", WeaveID = 2, GuardCircs = "guard", PositionID = "3", DepID = "4", JobDate = new DateTime(2003, 1, 1), WorkStatusID = 1 }, 4);
            // The second job sets only the employee, the date and the status.
            int other = jobs.Add(new MelmeRix.Model.MR.JobLog { EmpID = emp, JobDate = new DateTime(2010, 1, 1), WorkStatusID = 2 }, 5);
            MelmeRix.Model.MR.JobLog readJob = jobs.GetModel(job);
            Assert.Equal(new object[] { emp, "unit", 2, "guard", "3", "4", new DateTime(2003, 1, 1), 1 }, new object[] { readJob.EmpID, readJob.Work_Unit, readJob.WeaveID, readJob.GuardCircs, readJob.PositionID, readJob.DepID, readJob.JobDate, readJob.WorkStatusID });
            readJob.WorkStatusID = 3;
            jobs.Update(readJob, 4);
            Assert.Equal(3, jobs.GetModel(job).WorkStatusID);
            // An empty second filter returns both of the employee's jobs.
            Assert.Equal(2, jobs.GetList(emp.ToString(), "").Tables[0].Rows.Count);
            // The filter "2" is expected to return only the second job, the one added with
            // WorkStatusID 2; its id is read from the JogLogID column.
            Assert.Equal(other, jobs.GetList(emp.ToString(), "2").Tables[0].Rows[0]["JogLogID"]);
            jobs.Delete(other);
            jobs.Delete(job);
            // After both deletes the employee's job list is empty, not null.
            Assert.Empty(jobs.GetList(emp.ToString(), "").Tables[0].Rows);
        }

        [Fact]
        public void RewardsPunishmentsAndTraining()
        {
            int emp = NewEmployee();
            var rewards = new Rewa_Pani();
            // Every field is set, so the read-back after Update shows that only the name changed.
            int reward = rewards.Add(new MelmeRix.Model.MR.Rewa_Pani { EmpID = emp, Rewa_Pani_Name = "merit", Rewa_Pani_Date = new DateTime(2020, 5, 1), Rewa_Pani_Cause = "work", Rewa_Pani_Unit = "office", Rewa_Pani_Unchain_Date = new DateTime(2021, 5, 1), Rewa_Pani_Unchain_Cause = "time" });
            MelmeRix.Model.MR.Rewa_Pani readReward = rewards.GetModel(reward);
            readReward.Rewa_Pani_Name = "great merit";
            rewards.Update(readReward);
            readReward = rewards.GetModel(reward);
            Assert.Equal(new object[] { emp, "great merit", new DateTime(2020, 5, 1), "work", "office", new DateTime(2021, 5, 1), "time" }, new object[] { readReward.EmpID, readReward.Rewa_Pani_Name, readReward.Rewa_Pani_Date, readReward.Rewa_Pani_Cause, readReward.Rewa_Pani_Unit, readReward.Rewa_Pani_Unchain_Date, readReward.Rewa_Pani_Unchain_Cause });
            // GetList takes the employee id as a string and finds only this reward.
            Assert.Single(rewards.GetList(emp.ToString()).Tables[0].Rows);
            rewards.Delete(reward);
            Assert.Null(rewards.GetModel(reward));

            var trainings = new Train();
            // Every field is set, so the read-back after Update shows that only the result
            // changed.
            int training = trainings.Add(new MelmeRix.Model.MR.Train { EmpID = emp, Train_Mode = "course", Train_StartDate = new DateTime(2022, 3, 1), Train_EndDate = new DateTime(2022, 3, 5), Train_Speciality = "safety", Train_Time = "5 days", Train_Unit = "centre", Train_Contect = "rules", Train_Outlay = "100", Train_Result = "passed" });
            MelmeRix.Model.MR.Train readTraining = trainings.GetModel(training);
            readTraining.Train_Result = "excellent";
            trainings.Update(readTraining);
            readTraining = trainings.GetModel(training);
            Assert.Equal(new object[] { emp, "course", new DateTime(2022, 3, 5), "safety", "5 days", "centre", "rules", "100", "excellent" }, new object[] { readTraining.EmpID, readTraining.Train_Mode, readTraining.Train_EndDate, readTraining.Train_Speciality, readTraining.Train_Time, readTraining.Train_Unit, readTraining.Train_Contect, readTraining.Train_Outlay, readTraining.Train_Result });
            Assert.Single(trainings.GetList(emp.ToString()).Tables[0].Rows);
            trainings.Delete(training);
            Assert.Null(trainings.GetModel(training));
        }
    }
}
