/*
 * Static helpers that run SQL against SQL Server. They read a single int, list rows from a table
 * with an optional filter, and page through results with a stored procedure whose name comes from
 * configuration. An instance method pages through any table, sorted descending on one field, via
 * SQLHelper.GetPaginationRecord. Disposal holds no resources and only suppresses finalization.
 */
using System;
using System.Linq;
using System.Text;

namespace SQLServerDAL
{
	public class CommonSql : IDisposable
    {
        /**//// <summary>
        /// 构造函数
        /// </summary>
        public CommonSql()
        {
           
        }
		/// <summary>
		/// 根据sql语句进行SqlHelper.ExecuteScalar并获得int类型结果，如果执行有异常，返回0
		/// </summary>
		/// <param name="strSql"></param>
		/// <returns></returns>
		public static int GetintResultForSql(string strSql)
		{
			try
			{
                object objResult;
                // Database.RunSql hands back the scalar through the out parameter, and objResult
                // stays null if there is no value.
                Database.RunSql(strSql, out objResult);
				if (objResult != null)
				{
                    // The unboxing cast succeeds only for a boxed int. Any other type, such as
                    // long or decimal, throws, and the catch below turns that into 0.
                    return (int)objResult;
				}
				else { return 0; }
			}
			catch (System.Exception)
			{
				// Any failure, including a failed query or a bad cast, returns 0, so callers
				// cannot tell an error from a real zero.
				return 0;
			}

		}
   
        /**//// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public static System.Data.DataSet GetList(string TableName, string strWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM " + TableName + " ");
            // An empty or whitespace-only filter adds no where clause. A null filter throws at
            // Trim. For example, ("Users", "id>3") gives "select *  FROM Users  where id>3".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 获取数据表的所有数据
        /// </summary>
        /// <param name="StrSql">ＳＱＬ查询字符串</param>
        /// <returns>查询结果</returns>
        public static System.Data.DataSet GetList(string StrSql)
        {
            return DbHelperSQL.Query(StrSql);
        }
        /// <summary>
        /// The four parameters go straight to the paging stored procedure, and the open reader is
        /// handed back to the caller.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetListBySp(string sqlSelect, string sqlTable, int startIndex, int endIndex)
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[] {
                    new System.Data.SqlClient.SqlParameter("@sqlSelect",sqlSelect),
                    new System.Data.SqlClient.SqlParameter("@sqlTable",sqlTable),
                    new System.Data.SqlClient.SqlParameter("@startIndex",startIndex),
                    new System.Data.SqlClient.SqlParameter("@endIndex",endIndex)
            };
            return SQLServerDAL.SQLHelper.ExecuteReader(System.Data.CommandType.StoredProcedure, Common.Config.Sp_pageName, param);//调用分页的存储过程 
        }
        public static System.Data.DataSet GetDataSetListBySp(string sqlSelect, string sqlTable, int startIndex, int endIndex)
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[] {
                    new System.Data.SqlClient.SqlParameter("@sqlSelect",sqlSelect),
                    new System.Data.SqlClient.SqlParameter("@sqlTable",sqlTable),
                    new System.Data.SqlClient.SqlParameter("@startIndex",startIndex),
                    new System.Data.SqlClient.SqlParameter("@endIndex",endIndex)
            };
            // Same procedure and parameters as GetListBySp, but the rows are returned as a
            // DataSet.
            return SQLServerDAL.SQLHelper.ExecuteSqlGetDataSet(System.Data.CommandType.StoredProcedure, Common.Config.Sp_pageName, param);//调用分页的存储过程 
        }

        /// <summary>
        /// 获取通用列表分页显示
        /// </summary>
        /// <param name="currentPageIndex">当前页</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="strTable">表名称</param>
        /// <param name="strCondition">条件</param>
        /// <param name="strorder">排序字段</param>
        /// <returns></returns>
        public PageInfo GetTablePageInfoByCondition(int currentPageIndex, int pageSize, string strTable, string strCondition, string strorder)
        {
            try
            {
                // All columns are selected. For example, strorder "AddTime" is sent as the sort
                // "AddTime DESC" and again as the key field with OrderType.DESC.
                return SQLHelper.GetPaginationRecord(SQLHelper.CONN_STRING, strTable, "*", strCondition, strorder + " DESC", pageSize, currentPageIndex, true, string.Empty, strorder, OrderType.DESC);
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace intact.
                throw;
            }
        }

        #region IDisposable 成员

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the call from Dispose() reaches this, and there are no fields to release.
                GC.SuppressFinalize(this);
            }
        }

        #endregion
	}
}
