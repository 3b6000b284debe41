/*
 * Runs a SQL string through DbHelperSQL.GetSingle and passes its value back in the out parameter.
 */
namespace SQLServerDAL
{
    /// <summary>
    /// 执行SQL语句
    /// </summary>
    public class Database
    {
        /// <summary>
        /// 执行SQL语句，取得第一行第一列的值，没有时为null
        /// </summary>
        public static void RunSql(string sql, out object result)
        {
            result = DbHelperSQL.GetSingle(sql);
        }
    }
}
