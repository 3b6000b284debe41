/*
 * Returns the DataSet that Power.GetListByRoleID produces for a role ID, passing the ID through
 * unchanged and adding nothing of its own.
 */
using System.Data;
using System.Data.SqlClient;
using MelmeRix.Model.MR;
using MelmeRix.SQLServerDAL.Sys;

namespace MelmeRix.SQLServerDAL.MR
{
    /// <summary>
    /// 权限数据操作类
    /// </summary>
    public class PowerSet
    {
        public PowerSet()
        { }
        #region 显示维护权限

        public DataSet GetPowerList(int roleID)
        {
            Power power = new Power();
            return  power.GetListByRoleID(roleID);
            
        }
        #endregion
    }
}
