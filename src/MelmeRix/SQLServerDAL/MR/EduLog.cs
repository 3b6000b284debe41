/*
 * Saves, reads, changes and deletes an employee's education records through SQL Server stored
 * procedures. Each method builds a typed SqlParameter array and passes it to
 * DbHelperSQL.RunProcedure. Add and Update send the same eight parameters in the same order, so
 * model fields map to them by position. Add gets the new key back through an output parameter.
 * GetModel turns the first returned row into a model object, and GetList returns the raw DataSet
 * for one employee.
 */
namespace MelmeRix.SQLServerDAL.MR
{
    using MelmeRix.Model.MR;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class EduLog
    {
        public int Add(MelmeRix.Model.MR.EduLog model)
        {
            int rowsAffected;
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@EduLogID", SqlDbType.Int, 4), new SqlParameter("@EduStartDate", SqlDbType.DateTime), new SqlParameter("@EduEndDate", SqlDbType.DateTime), new SqlParameter("@SchoolName", SqlDbType.VarChar, 200), new SqlParameter("@Speciality", SqlDbType.VarChar, 100), new SqlParameter("@Remark", SqlDbType.VarChar, 200), new SqlParameter("@EmpID", SqlDbType.Int, 4), new SqlParameter("@EduCatID", SqlDbType.Int, 4) };
            // The procedure produces the key, so the first parameter is output-only and gets no
            // value. After the call it holds the new ID, which the return line unboxes to int.
            parameters[0].Direction = ParameterDirection.Output;
            parameters[1].Value = model.EduStartDate;
            parameters[2].Value = model.EduEndDate;
            parameters[3].Value = model.SchoolName;
            parameters[4].Value = model.Speciality;
            parameters[5].Value = model.Remark;
            parameters[6].Value = model.EmpID;
            parameters[7].Value = model.EduCatID;
            DbHelperSQL.RunProcedure("UP_MR_EduLog_ADD", parameters, out rowsAffected);
            return (int)parameters[0].Value;
        }

        public void Delete(int EduLogID)
        {
            int rowsAffected;
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@EduLogID", SqlDbType.Int, 4) };
            parameters[0].Value = EduLogID;
            DbHelperSQL.RunProcedure("UP_MR_EduLog_Delete", parameters, out rowsAffected);
        }

        public DataSet GetList(int EmpID)
        {
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@EmpID", SqlDbType.Int, 4) };
            parameters[0].Value = EmpID;
            // The rows come back exactly as the procedure returns them, and the caller reads the
            // columns by name.
            return DbHelperSQL.RunProcedure("UP_MR_EduLog_GetList", parameters, "ds");
        }

        public MelmeRix.Model.MR.EduLog GetModel(int EduLogID)
        {
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@EduLogID", SqlDbType.Int, 4) };
            parameters[0].Value = EduLogID;
            MelmeRix.Model.MR.EduLog log = new MelmeRix.Model.MR.EduLog();
            DataSet dataSet = DbHelperSQL.RunProcedure("UP_MR_EduLog_GetModel", parameters, "ds");
            // The ID is copied from the argument, not read from the row. If no row matches, the
            // method returns null instead of a half-filled model.
            log.EduLogID = EduLogID;
            if (dataSet.Tables[0].Rows.Count <= 0)
            {
                return null;
            }
            // A NULL column comes back as DBNull, whose ToString is empty, so each date or int is
            // parsed only when present. For example, a NULL EduEndDate leaves log.EduEndDate at
            // the model's default.
            if (dataSet.Tables[0].Rows[0]["EduStartDate"].ToString() != "")
            {
                log.EduStartDate = DateTime.Parse(dataSet.Tables[0].Rows[0]["EduStartDate"].ToString());
            }
            if (dataSet.Tables[0].Rows[0]["EduEndDate"].ToString() != "")
            {
                log.EduEndDate = DateTime.Parse(dataSet.Tables[0].Rows[0]["EduEndDate"].ToString());
            }
            // String columns are copied without a check, so a NULL here becomes an empty string
            // rather than null.
            log.SchoolName = dataSet.Tables[0].Rows[0]["SchoolName"].ToString();
            log.Speciality = dataSet.Tables[0].Rows[0]["Speciality"].ToString();
            log.Remark = dataSet.Tables[0].Rows[0]["Remark"].ToString();
            if (dataSet.Tables[0].Rows[0]["EmpID"].ToString() != "")
            {
                log.EmpID = int.Parse(dataSet.Tables[0].Rows[0]["EmpID"].ToString());
            }
            if (dataSet.Tables[0].Rows[0]["EduCatID"].ToString() != "")
            {
                log.EduCatID = int.Parse(dataSet.Tables[0].Rows[0]["EduCatID"].ToString());
            }
            return log;
        }

        public void Update(MelmeRix.Model.MR.EduLog model)
        {
            int rowsAffected;
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@EduLogID", SqlDbType.Int, 4), new SqlParameter("@EduStartDate", SqlDbType.DateTime), new SqlParameter("@EduEndDate", SqlDbType.DateTime), new SqlParameter("@SchoolName", SqlDbType.VarChar, 200), new SqlParameter("@Speciality", SqlDbType.VarChar, 100), new SqlParameter("@Remark", SqlDbType.VarChar, 200), new SqlParameter("@EmpID", SqlDbType.Int, 4), new SqlParameter("@EduCatID", SqlDbType.Int, 4) };
            // Unlike Add, the ID is an input and picks the row to overwrite. All seven other
            // fields are sent, so any field left at its default in the model replaces the stored
            // value.
            parameters[0].Value = model.EduLogID;
            parameters[1].Value = model.EduStartDate;
            parameters[2].Value = model.EduEndDate;
            parameters[3].Value = model.SchoolName;
            parameters[4].Value = model.Speciality;
            parameters[5].Value = model.Remark;
            parameters[6].Value = model.EmpID;
            parameters[7].Value = model.EduCatID;
            // rowsAffected is never read, so an ID that matches no row is not reported to the
            // caller.
            DbHelperSQL.RunProcedure("UP_MR_EduLog_Update", parameters, out rowsAffected);
        }
    }
}
