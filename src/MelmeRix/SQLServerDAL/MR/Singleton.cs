/*
 * Sends EmpID, SingletonBirthday and SingletonRemark to UP_MR_Singleton_Update through
 * DbHelperSQL.RunProcedure and returns the rows-affected count.
 */
using System.Data.SqlClient;
using System.Data;
using MelmeRix.Model.MR;

namespace MelmeRix.SQLServerDAL.MR
{
    public class Singleton
    {
        public Singleton()
        { }

        #region 更新操作

        public int Update(int EmpID, string SingletonBirthday, string SingletonRemark)
        {
            int iret;
            // SingletonBirthday travels as VarChar(50) text rather than a date type, and
            // SingletonRemark as VarChar(200).
            SqlParameter[] parameters = {
					
					new SqlParameter("@EmpID", SqlDbType.Int,4),
					new SqlParameter("@SingletonBirthday", SqlDbType.VarChar,50),
					new SqlParameter("@SingletonRemark", SqlDbType.VarChar,200)
                    };

            parameters[0].Value = EmpID;
            parameters[1].Value = SingletonBirthday;
            parameters[2].Value = SingletonRemark;
            DbHelperSQL.RunProcedure("UP_MR_Singleton_Update", parameters, out iret);
            // iret is the ExecuteNonQuery count: 0 when no row matched and -1 under SET NOCOUNT
            // ON. It is not the procedure's RETURN status, which RunProcedure returns but this
            // method drops.
            return iret;
        }

        #endregion
    }
}
