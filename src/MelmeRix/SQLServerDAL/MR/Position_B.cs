/*
 * Reads and writes Position_B rows through stored procedures, one procedure per operation. Add
 * returns the key that UP_MR_Position_B_ADD writes to its output parameter. GetModel copies the
 * first row into a MelmeRix.Model.MR.Position_B, or returns null when none comes back.
 * GetListByPositionID and GetReaderByPositionID run the same list procedure and differ only in
 * whether the result is a DataSet or a SqlDataReader. Methods build their parameters per call and
 * share no state.
 */
using System.Data;
using System.Data.SqlClient;
namespace MelmeRix.SQLServerDAL.MR
{
	/// <summary>
	/// 数据访问类:职务
	/// </summary>
	public class Position_B
	{
		public Position_B()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(MelmeRix.Model.MR.Position_B model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PositionID", SqlDbType.Int,4),
					new SqlParameter("@PositionName", SqlDbType.VarChar,50),
					new SqlParameter("@PositionSortID", SqlDbType.Int,4)};
			// The key parameter only receives a value, so the model's PositionID is ignored on
			// insert.
			parameters[0].Direction = ParameterDirection.Output;
			parameters[1].Value = model.PositionName;
			parameters[2].Value = model.PositionSortID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Position_B_ADD",parameters,out result);
			// The new key is available only after RunProcedure returns, which is why it is read
			// from the parameter here.
			return (int)parameters[0].Value;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MelmeRix.Model.MR.Position_B model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PositionID", SqlDbType.Int,4),
					new SqlParameter("@PositionName", SqlDbType.VarChar,50),
					new SqlParameter("@PositionSortID", SqlDbType.Int,4)};
			// Update sends the key as an input, so the model must already carry the id of an
			// existing row.
			parameters[0].Value = model.PositionID;
			parameters[1].Value = model.PositionName;
			parameters[2].Value = model.PositionSortID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Position_B_Update",parameters,out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int PositionID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PositionID", SqlDbType.Int,4)			};
			parameters[0].Value = PositionID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Position_B_Delete",parameters,out result);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MelmeRix.Model.MR.Position_B GetModel(int PositionID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PositionID", SqlDbType.Int,4)			};
			parameters[0].Value = PositionID;

			MelmeRix.Model.MR.Position_B model=new MelmeRix.Model.MR.Position_B();
			DataSet ds=DbHelperSQL.RunProcedure("UP_MR_Position_B_GetModel",parameters,"ds");
			model.PositionID=PositionID;
			// Only the first row is used, and when no rows come back the method returns null.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.PositionName=ds.Tables[0].Rows[0]["PositionName"].ToString();
				// An empty string marks a NULL sort value, which leaves the model default in
				// place. A value such as "3" is parsed to 3.
				if(ds.Tables[0].Rows[0]["PositionSortID"].ToString()!="")
				{
					model.PositionSortID=int.Parse(ds.Tables[0].Rows[0]["PositionSortID"].ToString());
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
        public DataSet GetListByPositionID(int PositionID)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@PositionID",SqlDbType.Int)			};
            parameters[0].Value = PositionID;
            // Returns the whole DataSet the procedure produces, with no mapping to models.
            return DbHelperSQL.RunProcedure("UP_MR_Position_B_GetList", parameters, "ds");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReaderByPositionID(int PositionID)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@PositionID",SqlDbType.Int)			};
            parameters[0].Value = PositionID;
            // Returns a SqlDataReader from the same procedure. The caller must close it to release
            // what it holds.
            return DbHelperSQL.RunProcedure("UP_MR_Position_B_GetList", parameters);
        }
        #endregion ExtensionMethod
		#endregion  BasicMethod
	}
}
