/*
 * Stores and fetches per-employee Rewa_Pani records through stored procedures called via
 * DbHelperSQL.RunProcedure. Add and Update fill the same eight parameters by index, and Add marks
 * the key as output and returns the id the procedure generates. GetList returns an employee's
 * records as a DataSet. GetModel rebuilds one record from the first returned row, or returns null
 * when there is none.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MelmeRix.Model.MR;

namespace MelmeRix.SQLServerDAL.MR
{
     public  class Rewa_Pani
    {
         #region  BasicMethod
         public Rewa_Pani ()
		{}

	
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MelmeRix.Model.MR.Rewa_Pani model)
        {
            int result = 0;
			// Index order matters: slot 0 is the key and slot 7 is the owning employee, and the
			// assignments below rely on those positions.
			SqlParameter[] parameters = {
					new SqlParameter("@Rewa_PaniID", SqlDbType.Int,4),
					new SqlParameter("@Rewa_Pani_Name", SqlDbType.VarChar,200),
					new SqlParameter("@Rewa_Pani_Date", SqlDbType.DateTime),
					new SqlParameter("@Rewa_Pani_Cause", SqlDbType.VarChar,500),
					new SqlParameter("@Rewa_Pani_Unit", SqlDbType.VarChar,200),
					new SqlParameter("@Rewa_Pani_Unchain_Date", SqlDbType.DateTime),
					new SqlParameter("@Rewa_Pani_Unchain_Cause", SqlDbType.VarChar,500),
					new SqlParameter("@EmpID", SqlDbType.Int,4)};
			// Slot 0 gets no input value and is marked output so the procedure can return the key
			// it generates. Add returns that value, and the cast throws if it comes back DBNull.
			parameters[0].Direction = ParameterDirection.Output;

			parameters[1].Value = model.Rewa_Pani_Name;
			parameters[2].Value = model.Rewa_Pani_Date;
			parameters[3].Value = model.Rewa_Pani_Cause;
			parameters[4].Value = model.Rewa_Pani_Unit;
			parameters[5].Value = model.Rewa_Pani_Unchain_Date;
			parameters[6].Value = model.Rewa_Pani_Unchain_Cause;
			parameters[7].Value = model.EmpID;

            DbHelperSQL.RunProcedure("UP_MR_Rewa_Pani_ADD", parameters,out result);
            return (int)parameters[0].Value;
        }
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MelmeRix.Model.MR.Rewa_Pani model)
        {
            int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@Rewa_PaniID", SqlDbType.Int,4),
					new SqlParameter("@Rewa_Pani_Name", SqlDbType.VarChar,200),
					new SqlParameter("@Rewa_Pani_Date", SqlDbType.DateTime),
					new SqlParameter("@Rewa_Pani_Cause", SqlDbType.VarChar,500),
					new SqlParameter("@Rewa_Pani_Unit", SqlDbType.VarChar,200),
					new SqlParameter("@Rewa_Pani_Unchain_Date", SqlDbType.DateTime),
					new SqlParameter("@Rewa_Pani_Unchain_Cause", SqlDbType.VarChar,500),
					new SqlParameter("@EmpID", SqlDbType.Int,4)};
			// Here the key is an input that selects the row to overwrite. Every other column,
			// including both dates, is replaced with the model's values.
			parameters[0].Value = model.Rewa_PaniID;
			parameters[1].Value = model.Rewa_Pani_Name;
			parameters[2].Value = model.Rewa_Pani_Date;
			parameters[3].Value = model.Rewa_Pani_Cause;
			parameters[4].Value = model.Rewa_Pani_Unit;
			parameters[5].Value = model.Rewa_Pani_Unchain_Date;
			parameters[6].Value = model.Rewa_Pani_Unchain_Cause;
			parameters[7].Value = model.EmpID;

            DbHelperSQL.RunProcedure("UP_MR_Rewa_Pani_Update", parameters, out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int Rewa_PaniID)
        {
            int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@Rewa_PaniID", SqlDbType.Int,4)			};
			parameters[0].Value = Rewa_PaniID;

            DbHelperSQL.RunProcedure("UP_MR_Rewa_Pani_Delete", parameters,out result);
		}

      
        /// <summary>
        /// 获取Rewa_Pani对象列表
        /// </summary>
        public DataSet GetList(string  EmpID)
        {
            // EmpID is sent as a VarChar of up to 50 characters even though GetModel parses it as
            // an int, so callers pass the id as text, for example "42".
            SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.VarChar,50)			};
            parameters[0].Value = EmpID;
            return DbHelperSQL.RunProcedure("UP_MR_Rewa_Pani_GetList", parameters, "ds");
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MelmeRix.Model.MR.Rewa_Pani GetModel(int Rewa_PaniID)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@Rewa_PaniID", SqlDbType.Int,4)			};
			parameters[0].Value = Rewa_PaniID;

			MelmeRix.Model.MR.Rewa_Pani model=new MelmeRix.Model.MR.Rewa_Pani();
            DataSet ds = DbHelperSQL.RunProcedure("UP_MR_Rewa_Pani_GetModel", parameters, "ds");
			// No rows means no such record, and the method returns null; when rows exist, only the
			// first is used.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.Rewa_PaniID=Rewa_PaniID;
				model.Rewa_Pani_Name=ds.Tables[0].Rows[0]["Rewa_Pani_Name"].ToString();
				// A NULL date becomes an empty string through ToString(), so the parse is skipped
				// and the field keeps the new model's starting value. Otherwise the text is parsed
				// back with DateTime.Parse under the current culture.
				if(ds.Tables[0].Rows[0]["Rewa_Pani_Date"].ToString()!="")
				{
					model.Rewa_Pani_Date=DateTime.Parse(ds.Tables[0].Rows[0]["Rewa_Pani_Date"].ToString());
				}
				model.Rewa_Pani_Cause=ds.Tables[0].Rows[0]["Rewa_Pani_Cause"].ToString();
				model.Rewa_Pani_Unit=ds.Tables[0].Rows[0]["Rewa_Pani_Unit"].ToString();
				if(ds.Tables[0].Rows[0]["Rewa_Pani_Unchain_Date"].ToString()!="")
				{
					model.Rewa_Pani_Unchain_Date=DateTime.Parse(ds.Tables[0].Rows[0]["Rewa_Pani_Unchain_Date"].ToString());
				}
				model.Rewa_Pani_Unchain_Cause=ds.Tables[0].Rows[0]["Rewa_Pani_Unchain_Cause"].ToString();
				// EmpID gets the same empty-string test: a NULL leaves the default, while a value
				// such as "42" is parsed to 42.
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
