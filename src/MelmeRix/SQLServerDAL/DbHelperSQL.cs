/*
 * Static helpers that run SQL Server commands on a connection string read once from the
 * appSettings key "ConnString". They come in three groups: plain SQL text, parameterized SQL text
 * and stored procedures. Most methods open a new connection per call and dispose it before
 * returning. The two ExecuteReader overloads and the reader form of RunProcedure instead return an
 * open SqlDataReader, and closing that reader also closes its connection. Parameterized text goes
 * through PrepareCommand, and stored procedures go through BuildQueryCommand, plus BuildIntCommand
 * when a return status is wanted.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Configuration;


namespace MelmeRix.SQLServerDAL
{
    /// <summary>
    /// 通过存储过程获取数据
    /// </summary>
    public abstract class DbHelperSQL
    {
        //数据库连接字符串(web.config来配置)，可以动态更改connectionString支持多数据库.		
        protected static string connectionString = ConfigurationSettings.AppSettings["ConnString"];

        /// <summary>
        /// Every member is static, so callers never need an instance; this constructor only runs as
        /// part of a derived class.
        /// </summary>
        public DbHelperSQL()
        {
        }

        #region 执行简单SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString)
        {
            // The connection is not in a using block because the finally below disposes it on
            // every path, including the return from inside the command's using.
            SqlConnection cn = new SqlConnection(connectionString);
            try
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, cn))
                {
                    cn.Open();
                    // Returns the row count reported by the server; this is -1 for statements such
                    // as SELECT, or when SET NOCOUNT ON is in effect.
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException e)
            {
                cn.Close();
                // Rethrowing as a plain Exception keeps only the message and loses the
                // SqlException type, error number and stack, so callers must catch Exception to
                // see database errors.
                throw new Exception(e.Message);
            }
            finally
            {
                if (cn != null)
                    cn.Dispose();

            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>		
        public static void ExecuteSqlTran(System.Collections.ArrayList SQLStringList)
        {
            // Every list entry runs on this one connection inside one transaction, so either all
            // of them commit or, on a SqlException, all of them are rolled back.
            SqlConnection cn = new SqlConnection(connectionString);
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                SqlTransaction tx = cn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        // Each element is turned into text with ToString, so any object type is
                        // accepted, but a null element throws a NullReferenceException, which the
                        // SqlException handler below does not catch.
                        string strsql = SQLStringList[n].ToString();
                        // Entries whose trimmed text is empty or only one character long, such as
                        // "" or ";", are skipped and never sent to the server.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
                catch (SqlException E)
                {
                    // Rollback undoes the statements that already ran earlier in the loop before
                    // the error is rethrown as a plain Exception.
                    tx.Rollback();
                    throw new Exception(E.Message);
                }
            }
            finally
            {
                if (cn != null)
                {
                    cn.Dispose();

                }
            }
        }

        /// <summary>
        /// 执行带一个存储过程参数的的SQL语句。
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="content">参数内容,比如一个字段是格式复杂的文章，有特殊符号，可以通过这个方式添加</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString, string content)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(SQLString, cn);
                // The SQL text must refer to the value as @content. A call such as ExecuteSql(sql,
                // "x") binds to this overload rather than the params SqlParameter[] overload,
                // because a string argument matches string exactly.
                SqlParameter parameter = new SqlParameter("@content", SqlDbType.NText);
                parameter.Value = content;
                cmd.Parameters.Add(parameter);
                try
                {
                    cn.Open();
                    return cmd.ExecuteNonQuery();
                }
                catch (SqlException e)
                {
                    throw new Exception(e.Message);
                }
                finally
                {
                    cmd.Dispose();
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// 执行带一个图像参数的SQL语句。
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="fs">图像字节数组,通过参数@fs添加</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSqlInsertImg(string strSQL, byte[] fs)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(strSQL, cn);
                // The SQL text must name the byte array @fs; SqlDbType.Image sends it to the
                // server as binary data.
                SqlParameter myParameter = new SqlParameter("@fs", SqlDbType.Image);
                myParameter.Value = fs;
                cmd.Parameters.Add(myParameter);
                try
                {
                    cn.Open();
                    return cmd.ExecuteNonQuery();
                }
                catch (SqlException e)
                {
                    throw new Exception(e.Message);
                }
                finally
                {
                    cmd.Dispose();
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString)
        {
            SqlConnection cn = new SqlConnection(connectionString);
            try
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, cn))
                {
                    cn.Open();
                    object obj = cmd.ExecuteScalar();
                    // A query that returns no row gives null, and a database NULL gives DBNull;
                    // both come back as null here, so callers cannot tell the two cases apart.
                    if ((object.Equals(obj, null)) || (object.Equals(obj, System.DBNull.Value)))
                    {
                        return null;
                    }
                    else
                    {
                        return obj;
                    }
                }
            }
            catch (SqlException e)
            {
                cn.Close();
                throw new Exception(e.Message);
            }
            finally
            {
                if (cn != null)
                    cn.Dispose();
            }
        }

        /// <summary>
        /// 判断记录是否存在（计数查询的结果大于0）
        /// </summary>
        /// <param name="strSql">计数查询语句</param>
        /// <returns>是否存在</returns>
        public static bool Exists(string strSql)
        {
            object obj = GetSingle(strSql);
            // Convert.ToInt32 reads the boxed count. For example, 3 gives true and 0 gives false.
            // A null from GetSingle short-circuits to false, and a non-numeric result throws.
            return obj != null && Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// 执行查询语句，返回SqlDataReader
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader ExecuteReader(string strSQL)
        {
            SqlConnection cn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(strSQL, cn);

            try
            {
                // The reader is returned open and the caller must close it. CloseConnection then
                // closes the connection with it.
                cn.Open();
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (SqlException e)
            {
                // When the call fails, no reader exists that could close the connection, so it is
                // closed here before the error is rethrown.
                cn.Close();
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 查询SQL语句记录，返回值为DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>查询记录集</returns>
        public static DataSet Query(string SQLString)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    cn.Open();
                    SqlDataAdapter da = new SqlDataAdapter(SQLString, cn);
                    // Because the connection is already open, Fill leaves it open and the using
                    // block closes it. The first result table is named "ds" and any further result
                    // sets become "ds1", "ds2" and so on, so callers usually read Tables[0].
                    da.Fill(ds, "ds");
                }
                catch (SqlException e)
                {
                    throw new Exception(e.Message);
                }
                return ds;
            }
        }

        #endregion

        #region 执行带参数的SQL语句

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句的哈希表（key为sql语句，value是该语句的SqlParameter[]）</param>
        public static void ExecuteSqlTran(Hashtable SQLStringList)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                cn.Open();
                using (SqlTransaction tx = cn.BeginTransaction())
                {
                    // Statements run in Hashtable enumeration order, which is not the order they
                    // were added, so each statement must work whatever ran before it. The SQL text
                    // is the key, so the same text can appear only once.
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        //循环
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            string cmdText = myDE.Key.ToString();
                            // The value must be a SqlParameter[] or null, since PrepareCommand
                            // skips a null array; any other type throws an InvalidCastException,
                            // which rolls back like any other failure.
                            SqlParameter[] cmdParms = (SqlParameter[])myDE.Value;
                            PrepareCommand(cmd, cn, tx, cmdText, cmdParms);
                            cmd.ExecuteNonQuery();
                            // Clearing detaches this statement's parameters, so the next statement
                            // starts with none and the same SqlParameter objects can later be
                            // added to another command.
                            cmd.Parameters.Clear();
                        }
                        tx.Commit();
                    }
                    catch
                    {
                        // Unlike the ArrayList overload, this handler catches every exception type
                        // and rethrows the original exception unchanged.
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    try
                    {
                        // The connection is still closed at this point, so PrepareCommand opens
                        // it.
                        PrepareCommand(cmd, cn, null, SQLString, cmdParms);
                        object obj = cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (SqlException e)
                    {
                        throw new Exception(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 判断记录是否存在（计数查询的结果大于0）
        /// </summary>
        /// <param name="strSql">计数查询语句</param>
        /// <returns>是否存在</returns>
        public static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            return obj != null && Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// 执行查询语句，返回SqlDataReader
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader ExecuteReader(string SQLString, params SqlParameter[] cmdParms)
        {
            SqlConnection cn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                PrepareCommand(cmd, cn, null, SQLString, cmdParms);
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                // The parameters are detached as soon as the reader is open, so the caller's
                // SqlParameter objects can be added to another command; the reader keeps the
                // connection, which closes when the reader is closed.
                cmd.Parameters.Clear();
                return myReader;
            }
            catch (SqlException e)
            {
                cn.Close();
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 查询SQL语句记录，返回值为DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>查询记录集</returns>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                // PrepareCommand opens the connection before the adapter exists, so Fill leaves it
                // open and the enclosing using closes it. PrepareCommand runs outside the try, so
                // an error while opening escapes as the original SqlException.
                PrepareCommand(cmd, cn, null, SQLString, cmdParms);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    try
                    {
                        da.Fill(ds, "ds");
                        cmd.Parameters.Clear();
                    }
                    catch (SqlException e)
                    {
                        throw new Exception(e.Message);
                    }
                    return ds;
                }
            }
        }

        /// <summary>
        /// 执行带参数的SQL语句。
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="cmdParms">SQL参数</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            SqlConnection cn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                // PrepareCommand opens a new connection here. Both the command and the connection
                // are disposed in the finally, whether the statement succeeds or throws.
                PrepareCommand(cmd, cn, null, SQLString, cmdParms);
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
            catch (SqlException e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (cn != null)
                    cn.Dispose();
            }
        }

        /// <summary>
        /// Shared setup for parameterized text commands. It opens the connection only if it is not
        /// already open, so the transaction overload can pass its open connection while the others
        /// pass a new one. The transaction is attached only when one is given, CommandType is
        /// always Text, and a null parameter array adds nothing.
        /// </summary>
        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, string cmdText, SqlParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
        }
        #endregion

        #region 存储过程操作

        /// <summary>
        /// 执行存储过程，返回SqlDataReader
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader RunProcedure(string storedProcName, IDataParameter[] parameters)
        {
            SqlConnection cn = new SqlConnection(connectionString);
            // The connection is opened outside the try, so a failed open throws directly; any
            // later failure closes the connection and rethrows the original exception.
            cn.Open();
            try
            {
                SqlCommand command = BuildQueryCommand(cn, storedProcName, parameters);
                command.CommandType = CommandType.StoredProcedure;
                // From here the returned reader owns the connection; it stays open until the
                // caller closes the reader.
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                cn.Close();
                throw;
            }
        }


        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="tableName">DataSet结果中的表名</param>
        /// <returns>DataSet</returns>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                DataSet dataSet = new DataSet();
                cn.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = BuildQueryCommand(cn, storedProcName, parameters);
                // Fill runs on the connection that is already open and names the first result
                // table tableName. There is no catch, so any exception propagates unchanged while
                // the using block still disposes the connection.
                da.Fill(dataSet, tableName);
                cn.Close();
                return dataSet;
            }
        }

        /// <summary>
        /// The foreach casts each IDataParameter to SqlParameter, so parameters of another provider
        /// throw an InvalidCastException and a null array throws a NullReferenceException; an empty
        /// array adds nothing. The caller's own objects are added, so output values written by the
        /// server appear in the caller's array, and those objects stay attached to this command.
        /// </summary>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }
            return command;
        }
        /// <summary>
        /// 执行存储过程，返回影响的行数		
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <param name="rowsAffected">影响的行数</param>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                cn.Open();
                int result;
                SqlCommand command = BuildIntCommand(cn, storedProcName, parameters);
                rowsAffected = command.ExecuteNonQuery();
                // rowsAffected holds the ExecuteNonQuery count, which is -1 under SET NOCOUNT ON.
                // The method's result is the procedure's integer RETURN status, read from the
                // extra parameter that BuildIntCommand added.
                result = (int)command.Parameters["ReturnValue"].Value;
                cn.Close();
                return result;
            }
        }
        private static SqlCommand BuildIntCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            // The extra parameter is named ReturnValue without an @ sign and has ReturnValue
            // direction, so it receives the procedure's RETURN status; RunProcedure looks it up by
            // this exact name.
            command.Parameters.Add(new SqlParameter("ReturnValue",
                SqlDbType.Int, 4, ParameterDirection.ReturnValue,
                false, 0, 0, string.Empty, DataRowVersion.Default, null));
            return command;
        }
        #endregion

    }
}
