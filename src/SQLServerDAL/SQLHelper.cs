/*
 * Runs SQL Server commands through one shared step, PrepareCommand, which opens the connection and
 * attaches the parameters. ExecuteNonQuery and the DataSet methods dispose their connection before
 * returning. ExecuteReader leaves its connection open and hands it to the reader.
 * GetPaginationRecord builds a table expression, optionally counts its rows, then calls the paging
 * procedure named by Common.Config.Sp_pageName with a start and end row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据库操作帮助类
    /// </summary>
    public abstract class SQLHelper
    {
        //数据库连接字符串(web.config来配置)
        public static readonly string CONN_STRING = ConfigurationSettings.AppSettings["ConnString"];

        /// <summary>
        /// 执行命令，返回影响的记录数
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = PrepareCommand(conn, cmdType, cmdText, commandParameters);
                int val = cmd.ExecuteNonQuery();
                // Clearing detaches the parameters so the same SqlParameter objects can be added
                // to another command; SqlClient refuses a parameter that already belongs to a
                // collection.
                cmd.Parameters.Clear();
                return val;
            }
        }

        /// <summary>
        /// 执行命令，返回SqlDataReader（关闭时一并关闭连接）
        /// </summary>
        public static SqlDataReader ExecuteReader(CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            // Not disposed here, since the reader returned below must keep it open.
            SqlConnection conn = new SqlConnection(CONN_STRING);
            try
            {
                SqlCommand cmd = PrepareCommand(conn, cmdType, cmdText, commandParameters);
                SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return rdr;
            }
            catch
            {
                // With no reader to own the connection, it is closed here before the exception
                // goes on.
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// 执行命令，返回DataSet
        /// </summary>
        public static DataSet ExecuteSqlGetDataSet(CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            return ExecuteSqlGetDataSet(CONN_STRING, cmdType, cmdText, commandParameters);
        }

        private static DataSet ExecuteSqlGetDataSet(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = PrepareCommand(conn, cmdType, cmdText, commandParameters);
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds);
                cmd.Parameters.Clear();
                return ds;
            }
        }

        /// <summary>
        /// 分页获取记录：第pageIndex页（从1起）的pageSize条，及总记录数
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="fields">字段</param>
        /// <param name="condition">条件（不含where）</param>
        /// <param name="orderBy">排序（不含order by），为空时按主键及排序方向</param>
        /// <param name="doCount">是否统计总记录数</param>
        /// <param name="groupBy">分组（不含group by）</param>
        public static PageInfo GetPaginationRecord(string connectionString, string tableName, string fields, string condition, string orderBy,
            int pageSize, int pageIndex, bool doCount, string groupBy, string primaryKey, OrderType orderType)
        {
            string strTable = tableName;
            // An empty or blank condition or groupBy adds no clause. For tableName "Author",
            // condition "AuthorID>3" and an empty groupBy, strTable becomes "Author where
            // AuthorID>3".
            if (condition.Trim() != "")
            {
                strTable += " where " + condition;
            }
            if (groupBy.Trim() != "")
            {
                strTable += " group by " + groupBy;
            }
            PageInfo info = new PageInfo();
            // When doCount is false, RecordCount stays 0.
            if (doCount)
            {
                // The count wraps the select in a derived table, so with a group by it counts
                // groups, not the rows beneath them.
                DataSet count = ExecuteSqlGetDataSet(connectionString, CommandType.Text, "select count(1) from (select " + fields + " from " + strTable + ") t");
                info.RecordCount = (int)count.Tables[0].Rows[0][0];
            }
            // The order by is added only after the count, because SQL Server rejects ORDER BY in a
            // derived table without TOP. An empty orderBy falls back to primaryKey followed by the
            // orderType value's name.
            strTable += " order by " + (orderBy.Trim() != "" ? orderBy : primaryKey + " " + orderType);
            // Row bounds count from 1: pageIndex 2 and pageSize 5 give @startIndex 6 and @endIndex
            // 10.
            SqlParameter[] param = new SqlParameter[] {
                    new SqlParameter("@sqlSelect", fields),
                    new SqlParameter("@sqlTable", strTable),
                    new SqlParameter("@startIndex", (pageIndex - 1) * pageSize + 1),
                    new SqlParameter("@endIndex", pageIndex * pageSize)
            };
            info.DataSet = ExecuteSqlGetDataSet(connectionString, CommandType.StoredProcedure, Common.Config.Sp_pageName, param);
            return info;
        }

        private static SqlCommand PrepareCommand(SqlConnection conn, CommandType cmdType, string cmdText, SqlParameter[] cmdParms)
        {
            // The connection is opened here, so each caller must close or dispose it.
            conn.Open();
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            cmd.CommandType = cmdType;
            // A null array is skipped; with params, a caller passing no parameters gets an empty
            // array, not null.
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
            return cmd;
        }
    }
}
