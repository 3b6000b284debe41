/*
 * Wraps the job-log stored procedures for adding, updating, deleting, fetching one and listing, so
 * callers work with MelmeRix.Model.MR.JobLog objects instead of SqlParameter arrays. Each method
 * builds a new parameter array and passes it to DbHelperSQL.RunProcedure, and no state is kept
 * between calls. The order of entries in each array must match the index assignments below it. Add
 * returns the new key from an output parameter, GetModel maps the first result row onto a model or
 * returns null, and GetList returns the procedure's DataSet unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace MelmeRix.SQLServerDAL.MR
{
	/// <summary>
	/// 数据访问类: 工作日志
	/// </summary>
	public class JobLog
	{
		public JobLog()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(MelmeRix.Model.MR.JobLog model,int DepID)
		{
			// Add and Update send the same ten parameters in the same order. The department
			// travels twice: once as text from the model (@DepID, VarChar) and once as the int
			// argument (@DepID1), so callers must supply both.
			SqlParameter[] parameters = {
					new SqlParameter("@JogLogID", SqlDbType.Int,4),
					new SqlParameter("@Work_Unit", SqlDbType.VarChar,500),
					new SqlParameter("@EmpID", SqlDbType.Int,4),
					new SqlParameter("@WeaveID", SqlDbType.Int,4),
					new SqlParameter("@GuardCircs", SqlDbType.VarChar,500),
					new SqlParameter("@PositionID", SqlDbType.VarChar,50),
					new SqlParameter("@DepID", SqlDbType.VarChar,50),
					new SqlParameter("@JobDate", SqlDbType.DateTime),
					new SqlParameter("@WorkStatusID", SqlDbType.Int,4),
                    new SqlParameter("@DepID1", SqlDbType.Int, 4)};
			// The key slot is output-only here: the procedure fills it in, and Add reads it back
			// after the call.
			parameters[0].Direction = ParameterDirection.Output;
			parameters[1].Value = model.Work_Unit;
			parameters[2].Value = model.EmpID;
			parameters[3].Value = model.WeaveID;
			parameters[4].Value = model.GuardCircs;
			parameters[5].Value = model.PositionID;
			parameters[6].Value = model.DepID;
			parameters[7].Value = model.JobDate;
			parameters[8].Value = model.WorkStatusID;
            parameters[9].Value = DepID;
			int result;
			DbHelperSQL.RunProcedure("UP_MR_JobLog_ADD",parameters,out result);
			// Returns whatever the procedure wrote into @JogLogID, and the cast needs that value
			// to be an int.
			return (int)parameters[0].Value;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MelmeRix.Model.MR.JobLog model,int DepID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@JogLogID", SqlDbType.Int,4),
					new SqlParameter("@Work_Unit", SqlDbType.VarChar,500),
					new SqlParameter("@EmpID", SqlDbType.Int,4),
					new SqlParameter("@WeaveID", SqlDbType.Int,4),
					new SqlParameter("@GuardCircs", SqlDbType.VarChar,500),
					new SqlParameter("@PositionID", SqlDbType.VarChar,50),
					new SqlParameter("@DepID", SqlDbType.VarChar,50),
					new SqlParameter("@JobDate", SqlDbType.DateTime),
					new SqlParameter("@WorkStatusID", SqlDbType.Int,4),
                    new SqlParameter("@DepID1", SqlDbType.Int, 4)};
			// Unlike Add, the key is an input value here, and it selects which row the procedure
			// changes.
			parameters[0].Value = model.JogLogID;
			parameters[1].Value = model.Work_Unit;
			parameters[2].Value = model.EmpID;
			parameters[3].Value = model.WeaveID;
			parameters[4].Value = model.GuardCircs;
			parameters[5].Value = model.PositionID;
			parameters[6].Value = model.DepID;
			parameters[7].Value = model.JobDate;
			parameters[8].Value = model.WorkStatusID;
            parameters[9].Value = DepID;
			int result;
			DbHelperSQL.RunProcedure("UP_MR_JobLog_Update",parameters,out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int JogLogID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@JogLogID", SqlDbType.Int,4)			};
			parameters[0].Value = JogLogID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_JobLog_Delete",parameters,out result);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MelmeRix.Model.MR.JobLog GetModel(int JogLogID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@JogLogID", SqlDbType.Int,4)			};
			parameters[0].Value = JogLogID;

			MelmeRix.Model.MR.JobLog model=new MelmeRix.Model.MR.JobLog();
			DataSet ds=DbHelperSQL.RunProcedure("UP_MR_JobLog_GetModel",parameters,"ds");
			// The key is set before the row check, but the model only reaches the caller when a
			// row exists. With no row the method returns null.
			model.JogLogID=JogLogID;
			if(ds.Tables[0].Rows.Count>0)
			{
																																				model.Work_Unit=ds.Tables[0].Rows[0]["Work_Unit"].ToString();
																																model.DepID= ds.Tables[0].Rows[0]["DepID"].ToString();
																// ToString turns a DBNull column into "", so an
																// empty string stands for NULL and the property
																// keeps its default. Otherwise int.Parse converts
																// the text, so "12" becomes 12.
																if(ds.Tables[0].Rows[0]["EmpID"].ToString()!="")
				{
					model.EmpID=int.Parse(ds.Tables[0].Rows[0]["EmpID"].ToString());
				}
																if(ds.Tables[0].Rows[0]["WeaveID"].ToString()!="")
				{
					model.WeaveID=int.Parse(ds.Tables[0].Rows[0]["WeaveID"].ToString());
				}
																																				model.GuardCircs=ds.Tables[0].Rows[0]["GuardCircs"].ToString();
																																model.PositionID=ds.Tables[0].Rows[0]["PositionID"].ToString();
																																				// The date goes through ToString and then
																																				// DateTime.Parse, and both steps use the current
																																				// culture.
																																				if(ds.Tables[0].Rows[0]["JobDate"].ToString()!="")
				{
					model.JobDate=DateTime.Parse(ds.Tables[0].Rows[0]["JobDate"].ToString());
				}
																if(ds.Tables[0].Rows[0]["WorkStatusID"].ToString()!="")
				{
					model.WorkStatusID=int.Parse(ds.Tables[0].Rows[0]["WorkStatusID"].ToString());
				}
																						
				return model;
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string EmpID,string WorkStatusID)
		{
			// Both filters are sent as VarChar text rather than int, so callers pass strings and
			// the procedure decides how to read them.
			SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.VarChar,50),
					new SqlParameter("@WorkStatusID", SqlDbType.VarChar,50)};
			parameters[0].Value = EmpID;
			parameters[1].Value = WorkStatusID;
			return DbHelperSQL.RunProcedure("UP_MR_JobLog_GetList",parameters,"ds");
		}

		#endregion  BasicMethod
	}
}
