/*
 * Handles Wedlock_B records through stored procedures for insert, update, delete, single fetch and
 * listing. Add sets WedLockID as an output parameter and returns the value the procedure writes
 * there. GetModel converts the first result row into a MelmeRix.Model.MR.Wedlock_B, and returns
 * null when the result is empty. The two list methods call UP_MR_Wedlock_B_GetList, one loading a
 * DataSet and one returning a SqlDataReader. Each call is self-contained and keeps no state.
 */
using System.Data;
using System.Data.SqlClient;
namespace MelmeRix.SQLServerDAL.MR
{
	/// <summary>
	/// 数据访问类:婚姻
	/// </summary>
	public class Wedlock_B
	{
		public Wedlock_B()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(MelmeRix.Model.MR.Wedlock_B model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@WedLockID", SqlDbType.Int,4),
					new SqlParameter("@WedLockName", SqlDbType.VarChar,50),
					new SqlParameter("@WedLockSortID", SqlDbType.Int,4)};
			// Because WedLockID is marked Output, the procedure assigns it and no input value is
			// sent.
			parameters[0].Direction = ParameterDirection.Output;
			parameters[1].Value = model.WedLockName;
			parameters[2].Value = model.WedLockSortID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Wedlock_B_ADD",parameters,out result);
			// Returns the procedure's output value, which must be an int for the cast to succeed.
			return (int)parameters[0].Value;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MelmeRix.Model.MR.Wedlock_B model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@WedLockID", SqlDbType.Int,4),
					new SqlParameter("@WedLockName", SqlDbType.VarChar,50),
					new SqlParameter("@WedLockSortID", SqlDbType.Int,4)};
			// Here WedLockID is an input that picks the row to overwrite with the name and sort
			// value.
			parameters[0].Value = model.WedLockID;
			parameters[1].Value = model.WedLockName;
			parameters[2].Value = model.WedLockSortID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Wedlock_B_Update",parameters,out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int WedLockID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@WedLockID", SqlDbType.Int,4)			};
			parameters[0].Value = WedLockID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Wedlock_B_Delete",parameters,out result);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MelmeRix.Model.MR.Wedlock_B GetModel(int WedLockID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@WedLockID", SqlDbType.Int,4)			};
			parameters[0].Value = WedLockID;

			MelmeRix.Model.MR.Wedlock_B model=new MelmeRix.Model.MR.Wedlock_B();
			DataSet ds=DbHelperSQL.RunProcedure("UP_MR_Wedlock_B_GetModel",parameters,"ds");
			model.WedLockID=WedLockID;
			// With no matching row the caller gets null, not a model with only the id set.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.WedLockName=ds.Tables[0].Rows[0]["WedLockName"].ToString();
				// A NULL WedLockSortID reads back as "" and is skipped, so the property keeps its
				// default rather than reaching int.Parse.
				if(ds.Tables[0].Rows[0]["WedLockSortID"].ToString()!="")
				{
					model.WedLockSortID=int.Parse(ds.Tables[0].Rows[0]["WedLockSortID"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

        #region ExtensionMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListByWedlockID(int WedlockID)
        {
            // The parameter name here is @WedlockID, spelled differently from @WedLockID in the
            // basic methods.
            SqlParameter[] parameters ={
					new SqlParameter("@WedlockID",SqlDbType.Int)			};
            parameters[0].Value = WedlockID;
            return DbHelperSQL.RunProcedure("UP_MR_Wedlock_B_GetList", parameters, "ds");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReaderByWedlockID(int WedlockID)
        {
            // Same procedure and parameter as GetListByWedlockID, returned as a SqlDataReader that
            // the caller is responsible for closing.
            SqlParameter[] parameters ={
					new SqlParameter("@WedlockID",SqlDbType.Int)			};
            parameters[0].Value = WedlockID;
            return DbHelperSQL.RunProcedure("UP_MR_Wedlock_B_GetList", parameters);
        }
        #endregion ExtensionMethod
		#endregion  BasicMethod
	}
}
