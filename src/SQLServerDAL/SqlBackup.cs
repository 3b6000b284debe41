using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
namespace SQLServerDAL
{
    public class SqlBackup : IDisposable
    {
        //备份
        public string DbBackup()
        {
            try
            {
                string sql;
                string path = ConfigurationSettings.AppSettings["DBbackup"];
                string dbname = ConfigurationSettings.AppSettings["DBName"];
                // The folder setting is joined without a separator, so it must end with one. For
                // example, folder "D:\bak\", name "Shop" and 14:05:09 on 3 March 2024 give
                // "D:\bak\Shop20240303140509.bak". The seconds-level stamp means two backups in
                // the same second target the same file.
                path = path + dbname + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak";
                // The batch switches to master first, so this session is not using the database it
                // backs up or restores. A restore cannot proceed while connections use the target
                // database.
                sql = @"use master;";
                sql += @" backup database @dbname to disk = @path;";
                SqlParameter[] sqlParams = { 
                                                       new SqlParameter("@dbname", SqlDbType.Char), 
                                                       new SqlParameter("@path", SqlDbType.Char)                                                   
                                                   };
                sqlParams[0].Value = dbname;
                sqlParams[1].Value = path;
                SQLHelper.ExecuteNonQuery(SQLHelper.CONN_STRING, CommandType.Text, sql, sqlParams);
                return "备份数据库成功：" + path;
            }
            catch (Exception ex)
            {
                // Failures come back as the message text instead of an exception, so callers
                // cannot tell success from failure by type, only by the text.
                return ex.Message;
            }
        }
        //恢复
        public string DbRestore(string path)
        {
           try
            {
                string sql;
                string dbname =ConfigurationSettings.AppSettings["DBName"];
                sql = @"use master;";
                // The path is read on the server, so it must exist from the SQL Server machine's
                // point of view.
                sql += @"restore database @dbname from disk = @path;";
                  SqlParameter[] sqlParams = { 
                                                       new SqlParameter("@dbname", SqlDbType.Char), 
                                                       new SqlParameter("@path", SqlDbType.Char)                                                   
                                                   };
                  sqlParams[0].Value = dbname;
                  sqlParams[1].Value = path;
                  SQLHelper.ExecuteNonQuery(SQLHelper.CONN_STRING, CommandType.Text, sql, sqlParams);
                  return "恢复数据库成功：" + path;
                }
           catch (Exception ex)
           {
               return ex.Message;
            }
        }
        #region Dispose
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, 
        /// or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }


        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the 
        /// runtime from inside the finalizer and you should not reference 
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                GC.SuppressFinalize(true);
            }
        }
        #endregion
    }
}
