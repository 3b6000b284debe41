using System.Data;
using System.Data.SqlClient;
namespace MelmeRix.SQLServerDAL.Sys
{
	/// <summary>
	/// Data access for a role's rights: the programs that the role may use.
	/// </summary>
	public class Power
	{
		public Power()
		{}
		public DataSet GetListByRoleID(int RoleID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@RoleID", SqlDbType.Int,4)};
			param[0].Value = RoleID;
			return DbHelperSQL.RunProcedure("UP_Sys_Program_GetListForFrameLeft",param,"ds");
		}
	}
}
