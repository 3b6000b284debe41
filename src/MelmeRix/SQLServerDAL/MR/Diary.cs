/*
 * Maps the Diary model to stored procedures through DbHelperSQL.RunProcedure. Add, Update and
 * Delete send parameter arrays and ignore the row counts, while GetModel, GetList and the reader
 * method read rows back. Each call builds a new SqlParameter array, which matters because
 * RunProcedure attaches those objects to its own command. Add returns the new key that the
 * procedure writes into the @DiaryID output parameter.
 */
using System.Data;
using System.Data.SqlClient;
using MelmeRix.Model.MR;

namespace MelmeRix.SQLServerDAL.MR
{
    public class Diary
    {

        #region  增加操作

        public int Add(MelmeRix.Model.MR.Diary model)
        {
            int iret;
            // DiaryDate is sent as text of up to 50 characters and DiaryContent as text of up to
            // 2000; for a longer string, SqlParameter sends at most Size characters.
            SqlParameter[] parameters = {
					new SqlParameter("@DiaryID", SqlDbType.Int,4)
                    ,new SqlParameter("@EmpID", SqlDbType.Int,4)
					,new SqlParameter("@DiaryDate", SqlDbType.VarChar,50)
					,new SqlParameter("@DiaryContent", SqlDbType.VarChar,2000)};
            // @DiaryID is output only: ExecuteNonQuery inside RunProcedure fills
            // parameters[0].Value before the cast. If the procedure leaves it NULL, casting DBNull
            // to int throws an InvalidCastException.
            parameters[0].Direction = ParameterDirection.Output;
            parameters[1].Value = model.EmpID;
            parameters[2].Value = model.DiaryDate;
            parameters[3].Value = model.DiaryContent;
            // iret receives the rows-affected count and is not used; RunProcedure's return value,
            // the procedure status, is also dropped.
            DbHelperSQL.RunProcedure("UP_MR_Diary_ADD", parameters, out iret);
            return (int)(parameters[0].Value);
        }
        #endregion

        #region 更新操作

        public void Update(MelmeRix.Model.MR.Diary model)
        {
            int iret;
            SqlParameter[] parameters = {
					new SqlParameter("@DiaryID", SqlDbType.Int,4)
                    ,new SqlParameter("@EmpID", SqlDbType.Int,4)
					,new SqlParameter("@DiaryDate", SqlDbType.VarChar,50)
					,new SqlParameter("@DiaryContent", SqlDbType.VarChar,2000)};
            parameters[0].Value =model.DiaryID;
            parameters[1].Value = model.EmpID;
            parameters[2].Value = model.DiaryDate;
            parameters[3].Value = model.DiaryContent;

            DbHelperSQL.RunProcedure("UP_MR_Diary_Update", parameters, out iret);

        }
        #endregion
        #region 删除操作

        public void Delete(int DiaryID)
        {
            int iret;

            SqlParameter[] parameters = {
					new SqlParameter("@DiaryID", SqlDbType.Int,4)};
            parameters[0].Value = DiaryID;

            DbHelperSQL.RunProcedure("UP_MR_Diary_Delete", parameters, out iret);
        }
        #endregion

        #region 得到一个对象实体

        public MelmeRix.Model.MR.Diary GetModel(int DiaryID)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@DiaryID", SqlDbType.Int,4)};
            parameters[0].Value = DiaryID;

            MelmeRix.Model.MR.Diary model = new MelmeRix.Model.MR.Diary();
            DataSet ds = DbHelperSQL.RunProcedure("UP_MR_Diary_GetModel", parameters, "ds");
            // The key is copied from the argument, not read from the row; when no row matches,
            // this model is discarded and null is returned.
            model.DiaryID = DiaryID;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DBNull column becomes an empty string through ToString, so this check leaves a
                // NULL EmpID at the model's default; int.Parse still throws on non-numeric text.
                if (ds.Tables[0].Rows[0]["EmpID"].ToString() != "")
                {
                    model.EmpID = int.Parse(ds.Tables[0].Rows[0]["EmpID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DiaryDate"].ToString() != "")
                {
                    model.DiaryDate = ds.Tables[0].Rows[0]["DiaryDate"].ToString();
                }
                // DiaryContent and DiaryDelFlag have no empty check, so NULL columns become empty
                // strings; DiaryDelFlag is only read here, because Add and Update send no value
                // for it.
                model.DiaryContent = ds.Tables[0].Rows[0]["DiaryContent"].ToString();
                model.DiaryDelFlag = ds.Tables[0].Rows[0]["DiaryDelFlag"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 得到概要列表

        public DataSet GetList()
        {
            // An empty array is valid here: BuildQueryCommand adds nothing and the procedure runs
            // with no arguments.
            SqlParameter[] parameters = {	};
            return DbHelperSQL.RunProcedure("UP_MR_Diary_GetList", parameters, "ds");
        }

        public SqlDataReader GetReaderByEmpIDAndDiaryID(string empID,string diaryID)
        {
            // Both IDs are sent as VarChar strings of up to 50 characters, not as Int. The
            // returned reader is open, and closing it also closes its connection.
            SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.VarChar,50),
					new SqlParameter("@DiaryID", SqlDbType.VarChar,50)};
            parameters[0].Value = empID;
            parameters[1].Value = diaryID;
            return SQLServerDAL.DbHelperSQL.RunProcedure("UP_MR_Diary_GetReaderByEmpIDAndDiaryID", parameters);
        }
        #endregion
    }
}
