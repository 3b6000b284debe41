/*
 * Stores and fetches per-employee Train records through stored procedures called via
 * DbHelperSQL.RunProcedure. Add and Update fill the same eleven parameters by index, and Add marks
 * the key as output and returns the id the procedure generates. GetList returns all records for
 * one employee as a DataSet. GetModel copies the first row of its result into a new model and
 * returns null when nothing matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MelmeRix.Model.MR;

namespace MelmeRix.SQLServerDAL.MR
{
     public class Train
    {
         #region  BasicMethod
         public Train ()
		{}

	
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MelmeRix.Model.MR.Train model)
        {
            int result = 0;
			// There are eleven slots, with the key first and EmpID last. The index assignments
			// below depend on this order, so adding a column means shifting both lists together.
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.Int,4),
					new SqlParameter("@Train_Mode", SqlDbType.VarChar,100),
					new SqlParameter("@Train_StartDate", SqlDbType.DateTime),
					new SqlParameter("@Train_EndDate", SqlDbType.DateTime),
					new SqlParameter("@Train_Speciality", SqlDbType.VarChar,200),
					new SqlParameter("@Train_Time", SqlDbType.VarChar,50),
					new SqlParameter("@Train_Unit", SqlDbType.VarChar,100),
					new SqlParameter("@Train_Contect", SqlDbType.VarChar,500),
					new SqlParameter("@Train_Outlay", SqlDbType.VarChar,50),
					new SqlParameter("@Train_Result", SqlDbType.VarChar,500),
					new SqlParameter("@EmpID", SqlDbType.Int,4)};
			// The key slot carries no input; the procedure fills it. Add returns it with an
			// unboxing cast that throws if the output comes back DBNull.
			parameters[0].Direction = ParameterDirection.Output;

			parameters[1].Value = model.Train_Mode;
			parameters[2].Value = model.Train_StartDate;
			parameters[3].Value = model.Train_EndDate;
			parameters[4].Value = model.Train_Speciality;
			parameters[5].Value = model.Train_Time;
			parameters[6].Value = model.Train_Unit;
			parameters[7].Value = model.Train_Contect;
			// Train_Outlay and Train_Time are sent as VarChar text of up to 50 characters, not as
			// numbers, so they are stored as whatever text the model holds.
			parameters[8].Value = model.Train_Outlay;
			parameters[9].Value = model.Train_Result;
			parameters[10].Value = model.EmpID;

            DbHelperSQL.RunProcedure("UP_MR_Train_ADD", parameters,out result);
            return (int)parameters[0].Value;
        }
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MelmeRix.Model.MR.Train model)
		{
            int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.Int,4),
					new SqlParameter("@Train_Mode", SqlDbType.VarChar,100),
					new SqlParameter("@Train_StartDate", SqlDbType.DateTime),
					new SqlParameter("@Train_EndDate", SqlDbType.DateTime),
					new SqlParameter("@Train_Speciality", SqlDbType.VarChar,200),
					new SqlParameter("@Train_Time", SqlDbType.VarChar,50),
					new SqlParameter("@Train_Unit", SqlDbType.VarChar,100),
					new SqlParameter("@Train_Contect", SqlDbType.VarChar,500),
					new SqlParameter("@Train_Outlay", SqlDbType.VarChar,50),
					new SqlParameter("@Train_Result", SqlDbType.VarChar,500),
					new SqlParameter("@EmpID", SqlDbType.Int,4)};
			// The key is an input here and chooses the row; the other ten columns are all
			// overwritten from the model.
			parameters[0].Value = model.TrainID;
			parameters[1].Value = model.Train_Mode;
			parameters[2].Value = model.Train_StartDate;
			parameters[3].Value = model.Train_EndDate;
			parameters[4].Value = model.Train_Speciality;
			parameters[5].Value = model.Train_Time;
			parameters[6].Value = model.Train_Unit;
			parameters[7].Value = model.Train_Contect;
			parameters[8].Value = model.Train_Outlay;
			parameters[9].Value = model.Train_Result;
			parameters[10].Value = model.EmpID;

            DbHelperSQL.RunProcedure("UP_MR_Train_Update", parameters, out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TrainID)
		{
            int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.Int,4)			};
			parameters[0].Value = TrainID;

            DbHelperSQL.RunProcedure("UP_MR_Train_Delete", parameters,out result);
		}
        

        /// <summary>
        /// 获取Train对象列表
        /// </summary>
        public DataSet GetList(string EmpID)
        {
            // EmpID is sent as text of up to 50 characters, even though GetModel parses it as an
            // int.
            SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.VarChar,50)			};
            parameters[0].Value = EmpID;
            return DbHelperSQL.RunProcedure("UP_MR_Train_GetList", parameters, "ds");
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MelmeRix.Model.MR.Train GetModel(int TrainID)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.Int,4)			};
			parameters[0].Value = TrainID;

			MelmeRix.Model.MR.Train model=new MelmeRix.Model.MR.Train();
            DataSet ds = DbHelperSQL.RunProcedure("UP_MR_Train_GetModel", parameters, "ds");
			// An empty result gives null. Otherwise only row 0 is copied, and the key is taken
			// from the argument rather than the row.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.TrainID=TrainID;
				model.Train_Mode=ds.Tables[0].Rows[0]["Train_Mode"].ToString();
				// Each date is parsed only when its column is not NULL, because DBNull.ToString()
				// is empty. A NULL end date therefore leaves the model's starting value instead of
				// failing in DateTime.Parse.
				if(ds.Tables[0].Rows[0]["Train_StartDate"].ToString()!="")
				{
					model.Train_StartDate=DateTime.Parse(ds.Tables[0].Rows[0]["Train_StartDate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Train_EndDate"].ToString()!="")
				{
					model.Train_EndDate=DateTime.Parse(ds.Tables[0].Rows[0]["Train_EndDate"].ToString());
				}
				// Text columns are copied with ToString(), so a NULL comes back as an empty string
				// rather than null.
				model.Train_Speciality=ds.Tables[0].Rows[0]["Train_Speciality"].ToString();
				model.Train_Time=ds.Tables[0].Rows[0]["Train_Time"].ToString();
				model.Train_Unit=ds.Tables[0].Rows[0]["Train_Unit"].ToString();
				model.Train_Contect=ds.Tables[0].Rows[0]["Train_Contect"].ToString();
				model.Train_Outlay=ds.Tables[0].Rows[0]["Train_Outlay"].ToString();
				model.Train_Result=ds.Tables[0].Rows[0]["Train_Result"].ToString();
				if(ds.Tables[0].Rows[0]["EmpID"].ToString()!="")
				{
					model.EmpID=int.Parse(ds.Tables[0].Rows[0]["EmpID"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		#endregion  BasicMethod
	}
}
