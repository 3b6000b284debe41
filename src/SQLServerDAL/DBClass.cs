/*
 * Wraps one SqlConnection, opened when the object is built, and runs SQL strings through it.
 * Results come back as DataSets, readers, a single integer or status codes, and most errors are
 * not thrown. Every method except Open, Dispose and aReaderSql closes the shared connection when
 * it finishes. The reader and non-query methods reopen it first if it is not open, so one instance
 * can serve many calls. Errors from Open propagate, while the query methods swallow errors and
 * return null or -1; DBAdd and DBUpdate let a SqlCommandBuilder generate the INSERT or UPDATE from
 * their select.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    public class DBClass
    {
        
        /// <summary>
        /// Shared by every method; each call to Open replaces it with a new connection.
        /// </summary>
        SqlConnection SqlConnObject; //链接

        /////////////////////////////////////////////////////
        public DBClass()
        {
            //连接数据库
            this.Open(SQLHelper.CONN_STRING);
        }
        /////////////////////////////////////////////////////
        public DBClass(string StrConnection)
        {
            // Connects immediately, so a bad connection string or an unreachable server throws
            // from the constructor itself.
            this.Open(StrConnection);
        }
        /////////////////////////////////////////////////////
        public void Open(string strConnection)
        {
            try
            {
                SqlConnObject = new SqlConnection(strConnection);
                SqlConnObject.Open();
            }
            catch
            {
                // Rethrows with the original stack, so connection failures reach the caller,
                // unlike failures in the query methods below.
                throw;
            }
        }
        /////////////////////////////////////////////////////
        public void Dispose()
        {
            // Closes before disposing; both steps are skipped when no connection object was ever
            // created.
            if (SqlConnObject != null)
            {
                SqlConnObject.Close();
            }
            if (SqlConnObject != null)
            {
                SqlConnObject.Dispose();
            }
        }
        /////////////////////////////////////////////////////
        public DataSet SelectSql(string StrSQL)
        {
            // Fill opens a closed connection itself and restores the state it found, so the
            // finally below is what closes a connection that was already open. Any failure returns
            // null rather than an empty DataSet.
            DataSet SetObj = new DataSet();
            try
            {
                SqlDataAdapter Adp = new SqlDataAdapter(StrSQL, SqlConnObject);
                Adp.Fill(SetObj);//生成DataTable
            }
            catch
            {
                SetObj = null;
            }
            finally
            {
                SqlConnObject.Close();
            }
            return SetObj;
        }
        /////////////////////////////////////////////////////
        public SqlDataReader aReaderSql(string StrSQL)
        {
            SqlDataReader ReaderObject;
            try
            {
                // The connection is left open on return because the reader reads through it; the
                // next method that closes the connection ends the reader's access too. Returns
                // null on failure.
                if (SqlConnObject.State != ConnectionState.Open)
                    SqlConnObject.Open();
                SqlCommand Cmd = new SqlCommand(StrSQL, SqlConnObject);
                ReaderObject = Cmd.ExecuteReader();
            }
            catch
            {
                ReaderObject = null;
            }
            return ReaderObject;
        }
        /////////////////////////////////////////////////////
        public int SingleSql(string StrSQL)
        {
            // -1 signals failure, so a query whose first value really is -1 cannot be told apart
            // from an error.
            int InfoItems = -1;
            try
            {
                if (SqlConnObject.State != ConnectionState.Open)
                    SqlConnObject.Open();
                SqlCommand Cmd = new SqlCommand(StrSQL, SqlConnObject);
                SqlDataReader ReaderObject = Cmd.ExecuteReader();
                if (ReaderObject.Read())
                {
                    // DBNull.ToString() gives "", so a NULL first value, such as SUM over no rows,
                    // maps to 0, as does a result with no rows at all.
                    if (ReaderObject.GetValue(0).ToString() == "")
                        InfoItems = 0;
                    else
                    {
                        // Example: "select count(*) ..." returning 5 yields 5; a non-numeric first
                        // value makes Convert throw, and the method returns -1.
                        InfoItems = Convert.ToInt32(ReaderObject.GetValue(0));
                    }
                }
                else
                {
                    InfoItems = 0;
                }
                ReaderObject.Close();
            }
            catch
            {
                InfoItems = -1;
            }
            finally
            {
                SqlConnObject.Close();
            }
            return InfoItems;
        }
        /////////////////////////////////////////////////////
        public int ExecNonQueryTran(string StrSQL)
        {
            int i = -1;
            SqlCommand comm = new SqlCommand(StrSQL, SqlConnObject);
            // BeginTransaction below sits outside the try, so a failure there propagates instead
            // of returning -1.
            if (SqlConnObject.State != ConnectionState.Open)
                SqlConnObject.Open();
            //启动事物 
            SqlTransaction strans = SqlConnObject.BeginTransaction();
            comm.Transaction = strans;

            try
            {
                comm.CommandType = CommandType.Text;
                // Gives rows affected, e.g. an UPDATE touching 3 rows returns 3; any exception
                // rolls the transaction back and returns -1.
                i = comm.ExecuteNonQuery();
                //提交
                strans.Commit();
            }
            catch
            {
                //错误后，回滚事物  
                strans.Rollback();
                i = -1;
            }
            finally
            {
                SqlConnObject.Close();
            }
            return i;
        }
        /////////////////////////////////////////////////////
        public int ExecNonQuery(string StrSQL)
        {
            int rtr;
            try
            {
                if (SqlConnObject.State != ConnectionState.Open)
                    SqlConnObject.Open();
                SqlCommand Cmd = new SqlCommand(StrSQL, SqlConnObject);
                Cmd.CommandType = CommandType.Text;
                Cmd.ExecuteNonQuery();
                // Reports 1 for any successful run, however many rows changed, including 0.
                rtr = 1;
            }
            catch
            {
                rtr = -1;
            }
            finally
            {
                SqlConnObject.Close();
            }
            return rtr;
        }
        /////////////////////////////////////////////////////
        public int DBAdd(string tableName, string Field, string[] fieldname, string[] FieldValue)
        {
            int rt = -1;
            try
            {
                // Field is a column list placed directly into the select, and the command builder
                // derives the INSERT from those columns. Fill loads every existing row of the
                // table before the new one is added.
                string strSQL = "select " + Field + " from " + tableName;
                SqlDataAdapter MyAdp = new SqlDataAdapter(strSQL, SqlConnObject);
                SqlCommandBuilder MyBuilder = new SqlCommandBuilder(MyAdp);
                DataSet tableDataSet = new DataSet();
                MyAdp.Fill(tableDataSet, tableName);
                DataRow myrowobj = tableDataSet.Tables[tableName].NewRow();
                // Runs over FieldValue's length, so fieldname needs at least as many entries;
                // extra names are ignored, and an unknown column name throws, giving -1.
                for (int i = 0; i <= FieldValue.GetUpperBound(0); i++)
                {
                    myrowobj[fieldname[i]] = FieldValue[i];
                }
                // Tables[0] is the same table as Tables[tableName], because the DataSet was just
                // created and filled once.
                tableDataSet.Tables[0].Rows.Add(myrowobj);
                // Only the added row is pending, so Update sends a single INSERT.
                MyAdp.Update(tableDataSet, tableName);
                rt = 1;
            }
            catch
            {
                rt = -1;
            }
            finally
            {
                SqlConnObject.Close();
            }
            return rt;
        }
        /////////////////////////////////////////////////////
        public int DBAdd(string tableName, string[] fieldname, string[] FieldValue)
        {
            int rt = -1;
            try
            {
                // Same steps as the overload above, but it selects every column, so any column may
                // be set.
                string strSQL = "select * from " + tableName;
                SqlDataAdapter MyAdp = new SqlDataAdapter(strSQL, SqlConnObject);
                SqlCommandBuilder MyBuilder = new SqlCommandBuilder(MyAdp);
                DataSet tableDataSet = new DataSet();
                MyAdp.Fill(tableDataSet, tableName);
                DataRow myrowobj = tableDataSet.Tables[tableName].NewRow();
                for (int i = 0; i <= FieldValue.GetUpperBound(0); i++)
                {
                    myrowobj[fieldname[i]] = FieldValue[i];
                }
                tableDataSet.Tables[0].Rows.Add(myrowobj);
                MyAdp.Update(tableDataSet, tableName);
                rt = 1;
            }
            catch
            {
                rt = -1;
            }
            finally
            {
                SqlConnObject.Close();
            }
            return rt;

        }
        //////////////////////////////////////////////////////
        public int DBUpdate(string strSelect, string tableName, string[] fieldname, string[] FieldValue)///////
        {
            int returnvalue = -1;
            try
            {
                SqlDataAdapter MyAdp = new SqlDataAdapter(strSelect, SqlConnObject);
                SqlCommandBuilder MyBuilder = new SqlCommandBuilder(MyAdp);
                DataSet tableDataSet = new DataSet();
                MyAdp.Fill(tableDataSet, tableName);
                // Exactly one row must match strSelect; zero or several matches return 2 and write
                // nothing.
                if ((tableDataSet.Tables[tableName].Rows.Count == 1))
                {
                    DataRow myrow = tableDataSet.Tables[tableName].Rows[0];
                    for (int i = 0; (i <= FieldValue.GetUpperBound(0)); i++)
                    {
                        // Values arrive as strings and are stored in typed columns; a value that
                        // cannot be stored raises an exception, and the method returns -1.
                        myrow[fieldname[i]] = FieldValue[i];//数据类型为nvarchar//
                    }
                    // SqlCommandBuilder needs a key column in strSelect's result to build the
                    // UPDATE; without one, Update throws and the method returns -1.
                    MyAdp.Update(tableDataSet, tableName);
                    returnvalue = 1;
                }
                else
                {
                    returnvalue = 2;
                }
            }
            catch (Exception)
            {
                returnvalue = -1;
            }
            finally
            {
                SqlConnObject.Close();
            }
            return returnvalue;
        }
    }
}
