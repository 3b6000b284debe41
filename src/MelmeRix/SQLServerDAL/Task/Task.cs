/*
 * Maps task operations to SQL Server stored procedures through DbHelperSQL.RunProcedure,
 * converting between the task model and parameters or DataSet rows. Add reads a generated ID from
 * an output parameter, and GetModel turns the first result row back into a model. The two GetList
 * overloads call different procedures depending on whether a date is given.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MelmeRix.SQLServerDAL.Task
{
	public class Task
	{
		public Task()
		{}
		#region  BasicMethod

		public int Add(MelmeRix.Model.Task.Task model)
		{
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@TaskID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@TaskName", SqlDbType.VarChar,50),
					new SqlParameter("@TaskContent", SqlDbType.VarChar,500),
					new SqlParameter("@TaskDate", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,50)};
			param[0].Direction=ParameterDirection.Output;
			param[1].Value = model.UserID;
			param[2].Value = model.TaskName;
			param[3].Value = model.TaskContent;
			param[4].Value = model.TaskDate;
			param[5].Value = model.Remark;
			DbHelperSQL.RunProcedure("UP_Task_ADD",param,out result);
			return (int)param[0].Value;
		}

		public void Update(MelmeRix.Model.Task.Task model)
		{
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@TaskID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@TaskName", SqlDbType.VarChar,50),
					new SqlParameter("@TaskContent", SqlDbType.VarChar,500),
					new SqlParameter("@TaskDate", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,50)};
			param[0].Value = model.TaskID;
			param[1].Value = model.UserID;
			param[2].Value = model.TaskName;
			param[3].Value = model.TaskContent;
			param[4].Value = model.TaskDate;
			param[5].Value = model.Remark;
			DbHelperSQL.RunProcedure("UP_Task_Update",param,out result);
		}

		public void Delete(int TaskID)
		{
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@TaskID", SqlDbType.Int,4)};
			param[0].Value = TaskID;
			DbHelperSQL.RunProcedure("UP_Task_Delete",param,out result);
		}

		/// <summary>
		/// Returns null when no row is found; TaskID always comes from the argument.
		/// </summary>
		public MelmeRix.Model.Task.Task GetModel(int TaskID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@TaskID", SqlDbType.Int,4)};
			param[0].Value = TaskID;
			MelmeRix.Model.Task.Task model=new MelmeRix.Model.Task.Task();
			DataSet ds=DbHelperSQL.RunProcedure("UP_Task_GetModel",param,"ds");
			model.TaskID = TaskID;
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column reads as "" through ToString, so UserID and TaskDate keep the new
				// model's values. TaskDate makes a round trip through text in the current culture,
				// and the default format shows whole seconds, so any fractional seconds are
				// dropped.
				if(ds.Tables[0].Rows[0]["UserID"].ToString()!="")
				{
					model.UserID=int.Parse(ds.Tables[0].Rows[0]["UserID"].ToString());
				}
				model.TaskName=ds.Tables[0].Rows[0]["TaskName"].ToString();
				model.TaskContent=ds.Tables[0].Rows[0]["TaskContent"].ToString();
				if(ds.Tables[0].Rows[0]["TaskDate"].ToString()!="")
				{
					model.TaskDate=DateTime.Parse(ds.Tables[0].Rows[0]["TaskDate"].ToString());
				}
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		public DataSet GetList(int UserID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@UserID", SqlDbType.Int,4)};
			param[0].Value = UserID;
			return DbHelperSQL.RunProcedure("UP_Task_GetList",param,"ds");
		}

        /// <summary>
        /// TaskDate is sent as text of up to 50 characters rather than as a DateTime, and this
        /// overload calls a different procedure from the one-argument GetList.
        /// </summary>
        public DataSet GetList(int UserID,string TaskDate)
        {
            SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@UserID", SqlDbType.Int,4),new SqlParameter("@TaskDate", SqlDbType.VarChar,50)};
            param[0].Value = UserID;
            param[1].Value=TaskDate;
            return DbHelperSQL.RunProcedure("UP_Task_GetListToday",param,"ds");
        }
		#endregion  BasicMethod
	}
}
