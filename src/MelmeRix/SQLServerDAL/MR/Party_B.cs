/*
 * Maps Party_B records to and from stored procedures. Add, Update and Delete each send a parameter
 * array built for that call. GetModel turns the first returned row into a
 * MelmeRix.Model.MR.Party_B, or returns null when there is none. Two lookups run the same list
 * procedure, one returning a DataSet and the other a SqlDataReader. No state is shared, so the
 * methods can be called in any order.
 */
using System.Data;
using System.Data.SqlClient;
namespace MelmeRix.SQLServerDAL.MR
{
	/// <summary>
	/// 数据访问类:政治面貌
	/// </summary>
	public class Party_B
	{
		public Party_B()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(MelmeRix.Model.MR.Party_B model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PartyID", SqlDbType.Int,4),
					new SqlParameter("@PartyName", SqlDbType.VarChar,50),
					new SqlParameter("@PartySortID", SqlDbType.Int,4)};
			// PartyID is output-only on insert, and Add returns it as the new key after
			// RunProcedure completes.
			parameters[0].Direction = ParameterDirection.Output;
			parameters[1].Value = model.PartyName;
			parameters[2].Value = model.PartySortID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Party_B_ADD",parameters,out result);
			return (int)parameters[0].Value;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MelmeRix.Model.MR.Party_B model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PartyID", SqlDbType.Int,4),
					new SqlParameter("@PartyName", SqlDbType.VarChar,50),
					new SqlParameter("@PartySortID", SqlDbType.Int,4)};
			// For an update, PartyID goes in as an input and names the row that the new name and
			// sort value replace.
			parameters[0].Value = model.PartyID;
			parameters[1].Value = model.PartyName;
			parameters[2].Value = model.PartySortID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Party_B_Update",parameters,out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int PartyID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PartyID", SqlDbType.Int,4)			};
			parameters[0].Value = PartyID;

			int result;
			DbHelperSQL.RunProcedure("UP_MR_Party_B_Delete",parameters,out result);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MelmeRix.Model.MR.Party_B GetModel(int PartyID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PartyID", SqlDbType.Int,4)			};
			parameters[0].Value = PartyID;

			MelmeRix.Model.MR.Party_B model=new MelmeRix.Model.MR.Party_B();
			DataSet ds=DbHelperSQL.RunProcedure("UP_MR_Party_B_GetModel",parameters,"ds");
			model.PartyID=PartyID;
			// An empty result yields null, and the partly filled model is discarded.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.PartyName=ds.Tables[0].Rows[0]["PartyName"].ToString();
				// A NULL PartySortID reads as "" and keeps the model default, so int.Parse never
				// sees an empty string.
				if(ds.Tables[0].Rows[0]["PartySortID"].ToString()!="")
				{
					model.PartySortID=int.Parse(ds.Tables[0].Rows[0]["PartySortID"].ToString());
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
        public DataSet GetListByPartyID(int PartyID)
        {
            // No size is given, because SqlDbType.Int has a fixed four-byte width.
            SqlParameter[] parameters ={
					new SqlParameter("@PartyID",SqlDbType.Int)			};
            parameters[0].Value = PartyID;
            return DbHelperSQL.RunProcedure("UP_MR_Party_B_GetList", parameters, "ds");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReaderByPartyID(int PartyID)
        {
            // Runs the same procedure as GetListByPartyID, but through the RunProcedure overload
            // that returns a SqlDataReader. The caller owns the reader and should close it when
            // done.
            SqlParameter[] parameters ={
					new SqlParameter("@PartyID",SqlDbType.Int)			};
            parameters[0].Value = PartyID;
            return DbHelperSQL.RunProcedure("UP_MR_Party_B_GetList", parameters);
        }
        #endregion ExtensionMethod
		#endregion  BasicMethod
	}
}
