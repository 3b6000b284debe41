/*
 * Maps the Educat_B model to stored procedures through DbHelperSQL.RunProcedure. Add returns the
 * key that the procedure writes into the @EduCatID output parameter, while Update and Delete
 * discard the row counts. The two list methods run the same list procedure, one filling a DataSet
 * and the other returning an open reader.
 */
using System.Data;
using System.Data.SqlClient;
using MelmeRix.Model.MR;

namespace MelmeRix.SQLServerDAL.MR
{
	/// <summary>
	/// 数据访问类:Educat_B
	/// </summary>
	public class Educat_B
	{
	
		#region  增加操作

        public int Add(MelmeRix.Model.MR.Educat_B model)
		{
            int iret;
            SqlParameter[] parameters = {
                                            

					new SqlParameter("@EduCatID", SqlDbType.Int,4),
					new SqlParameter("@EduCatName", SqlDbType.VarChar,50),
					new SqlParameter("@EduCatSortID", SqlDbType.Int,4)};
            // Only @EduCatID is an output; the procedure must set it, or the cast on return fails
            // because DBNull cannot be cast to int.
            parameters[0].Direction = ParameterDirection.Output;
            
            parameters[1].Value = model.EduCatName;
            parameters[2].Value = model.EduCatSortID;
            // iret and the procedure's RETURN status are both discarded; only the output key is
            // returned.
            DbHelperSQL.RunProcedure("UP_MR_Educat_B_ADD", parameters, out iret);
            return (int)(parameters[0].Value);
		}
		#endregion

		#region 更新操作

        public void Update(MelmeRix.Model.MR.Educat_B model)
		{
            int iret;
            SqlParameter[] parameters = {
					new SqlParameter("@EduCatID", SqlDbType.Int,4),
					new SqlParameter("@EduCatName", SqlDbType.VarChar,50),
					new SqlParameter("@EduCatSortID", SqlDbType.Int,4)};
            parameters[0].Value = model.EduCatID;
            parameters[1].Value = model.EduCatName;
            parameters[2].Value = model.EduCatSortID;
            DbHelperSQL.RunProcedure("UP_MR_Educat_B_Update", parameters, out iret);
			
		}
		#endregion
		#region 删除操作

        public void Delete(int EduCatID)
        {
            int iret;

            SqlParameter[] parameters = {
					new SqlParameter("@EduCatID", SqlDbType.Int,4)};
            parameters[0].Value = EduCatID;

            DbHelperSQL.RunProcedure("UP_MR_Educat_B_Delete", parameters, out iret);
        }
		#endregion
		#region 得到概要列表

		public DataSet GetListByEduCatID(int EduCatID)
        {
            SqlParameter[] parameters = {	
                                          new SqlParameter("@EduCatID", SqlDbType.Int)};
            parameters[0].Value = EduCatID;
            // The first result table is named "ds", so callers read Tables[0] or Tables["ds"].
            return DbHelperSQL.RunProcedure("UP_MR_Educat_B_GetList",parameters, "ds");
        }

        public SqlDataReader GetReaderByEduCatID(int EduCatID)
        {
            SqlParameter[] parameters = {	
                                          new SqlParameter("@EduCatID", SqlDbType.Int)};
            parameters[0].Value = EduCatID;
            // This runs the same procedure as GetListByEduCatID but returns an open reader; the
            // caller must close it, which also closes the connection.
            return SQLServerDAL.DbHelperSQL.RunProcedure("UP_MR_Educat_B_GetList",parameters);
        }
	
		#endregion
	}
}
