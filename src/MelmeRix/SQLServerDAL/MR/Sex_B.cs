/*
 * Maps the Sex_B model to stored procedures through DbHelperSQL.RunProcedure. Add returns the key
 * from the @SexID output parameter, and Update and Delete discard row counts. GetModel reads one
 * row or returns null, and the two list methods run the same list procedure, once filled into a
 * DataSet and once as an open reader. Every method builds a new parameter array, because
 * RunProcedure attaches the objects to its own command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MelmeRix.Model.MR;


namespace MelmeRix.SQLServerDAL.MR
{
    /// <summary>
    /// 数据访问类:Sex_B
    /// </summary>
    public class Sex_B
    {
        #region  增加操作

        public int Add(MelmeRix.Model.MR.Sex_B model)
        {
            int iret;
            // SexName is sent as fixed-length Char(2) and SexSortID as Char(1); SexSortID is a
            // string in the model, as GetModel shows when it assigns ToString text to it.
            SqlParameter[] parameters = {
					new SqlParameter("@SexID", SqlDbType.Int,4)
                    , new SqlParameter("@SexName", SqlDbType.Char,2)
					,new SqlParameter("@SexSortID", SqlDbType.Char,1)
					};
            parameters[0].Direction = ParameterDirection.Output;
            parameters[1].Value = model.SexName;
            parameters[2].Value = model.SexSortID;
            DbHelperSQL.RunProcedure("UP_MR_Sex_B_ADD", parameters, out iret);
            // The procedure must assign @SexID; a NULL output makes this cast throw an
            // InvalidCastException.
            return (int)(parameters[0].Value);
        }
        #endregion

        #region 更新操作

        public void Update(MelmeRix.Model.MR.Sex_B model)
        {
            int iret;
            SqlParameter[] parameters = {
					new SqlParameter("@SexID", SqlDbType.Int,4)
                    ,new SqlParameter("@SexName", SqlDbType.Char,2)
					,new SqlParameter("@SexSortID", SqlDbType.Char,1)};
            parameters[0].Value = model.SexID;
            parameters[1].Value = model.SexName;
            parameters[2].Value = model.SexSortID;
            // iret, the rows-affected count, is ignored, so an update that matches no row passes
            // silently.
            DbHelperSQL.RunProcedure("UP_MR_Sex_B_Update", parameters, out iret);

        }
        #endregion
        #region 删除操作

        public void Delete(int SexID)
        {
            int iret;

            SqlParameter[] parameters = {
					new SqlParameter("@SexID", SqlDbType.Int,4)};
            parameters[0].Value = SexID;

            DbHelperSQL.RunProcedure("UP_MR_Sex_B_Delete", parameters, out iret);
        }
        #endregion

        #region 得到一个对象实体

        public MelmeRix.Model.MR.Sex_B GetModel(int SexID)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@SexID", SqlDbType.Int,4)};
            parameters[0].Value = SexID;

            MelmeRix.Model.MR.Sex_B model = new MelmeRix.Model.MR.Sex_B();
            DataSet ds = DbHelperSQL.RunProcedure("UP_MR_Sex_B_GetModel", parameters, "ds");
            // The key is taken from the argument; when the procedure returns no row, the model is
            // dropped and null is returned.
            model.SexID = SexID;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // There is no NULL check here: a DBNull column becomes an empty string through
                // ToString.
                model.SexName = ds.Tables[0].Rows[0]["SexName"].ToString();
                model.SexSortID = ds.Tables[0].Rows[0]["SexSortID"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region 得到概要列表

        public DataSet GetListBySexID(int SexID)
        {
            SqlParameter[] parameters = {	
                                          new SqlParameter("@SexID", SqlDbType.Int)};
            parameters[0].Value = SexID;
            return DbHelperSQL.RunProcedure("UP_MR_Sex_B_GetList",parameters, "ds");
        }

        public SqlDataReader GetReaderBySexID(int SexID)
        {
            SqlParameter[] parameters = { 
											new SqlParameter("@SexID", SqlDbType.Int) };
            parameters[0].Value = SexID;

            // This returns an open reader from the same procedure that GetListBySexID uses;
            // closing the reader also closes its connection.
            return SQLServerDAL.DbHelperSQL.RunProcedure("UP_MR_Sex_B_GetList", parameters);
        }

        #endregion
    }
}
