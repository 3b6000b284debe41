/*
 * Removes rows from the table named by Tab: either the single row whose StatisticsID matches, or
 * every row a caller-written condition selects.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Statistics
	/// </summary>
	public partial class Statistics
	{
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int StatisticsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from "+Tab+"");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from "+Tab+"");
			// An empty or whitespace-only strWhere adds no where clause, so the whole table is
			// emptied; a null strWhere throws at Trim.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		
	}
}
