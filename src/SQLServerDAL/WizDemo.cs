/*
 * Supports defining a report. It lists databases and categories, checks whether a report name is
 * taken, and previews a user-written query. It then stores the report row and its field rows. Most
 * methods use connText, which is read once per instance from the MSSQL connection string.
 * EscapeSql doubles single quotes in values before they are spliced into SQL text. SetField only
 * builds a field INSERT; it runs when passed to SetReportFieldData.
 */
using System;
using PublicBaseClass;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Collections;
using System.Configuration;

namespace SQLServerDAL
{
    class WizDemo : IWizDemo
    {
        /// <summary>
        /// 获取数据库列表框资源
        /// </summary>
        /// <returns></returns>
        public DataTable GetDatabaseList()
        {
            // Swaps the text NaviBI for master in the connection string so sysdatabases is read
            // from master. If that text is absent, the string is used unchanged.
            return SqlHelper.DataSetQuery(connText.Replace("NaviBI", "master"), "select * from sysdatabases ").Tables[0];
        }

        /// <summary>
        /// 获取类别列表框资源
        /// </summary>
        /// <returns></returns>
        public DataTable GetClassList()
        {
            return SqlHelper.DataSetQuery(connText, "select classID,className from class").Tables[0];
        }

        /// <summary>
        /// 判断名称是否重复
        /// </summary>
        /// <param name="txtMethod"></param>
        /// <returns></returns>
        public int GetIsRepeat(string txtMethod)
        {
            // Returns the count of reportInfo rows with this name, so 0 means it is free.
            // Convert.ToInt16 throws above 32767.
            return Convert.ToInt16(SqlHelper.DataSetQuery(connText, "select count(*) from reportInfo WHERE reportName = '" + EscapeSql(txtMethod) + "'").Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 读取自定义数据表数据
        /// </summary>
        /// <param name="cbbSource">数据源</param>
        /// <param name="txtSql">SQL语句</param>
        /// <returns></returns>
        public DataTable GetDataFieldList(string cbbSource, string txtSql)
        {
            //正则表达式表达式
            Regex Exp = new Regex(@"\{[^\}]+\}");
            //匹配
            return SqlHelper.DataSetQuery(ConnTextForDatabase(cbbSource.ToString()), Exp.Replace(txtSql, "0")).Tables[0];
        }

        /// <summary>
        /// Copies connText with only Initial Catalog changed, keeping server and credentials.
        /// GetDataFieldList runs its preview here after every {…} placeholder is replaced by 0, so
        /// "where id={x}" becomes "where id=0".
        /// </summary>
        private string ConnTextForDatabase(string database)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connText);
            builder.InitialCatalog = database;
            return builder.ConnectionString;
        }

        /// <summary>
        /// 修改、插入下表
        /// </summary>
        public int SetReportData(string cbbSource, string txtSql, string cbbCate, string txtMethod, string DropDownList1)
        {
            // The query text gets the same quote doubling as EscapeSql, but a null txtSql throws
            // NullReferenceException instead of becoming empty.
            string sSqltxt = "insert into dbo.reportInfo(dataSource,sqlQuery,classID,reportName,SourceType) values('" + EscapeSql(cbbSource) + "','" + txtSql.ToString().Replace("'", "''") + "','" + EscapeSql(cbbCate) + "','" + EscapeSql(txtMethod) + "','" + EscapeSql(DropDownList1.ToString()) + "')";
            return SqlHelper.ExecuteSql(connText, sSqltxt);
        }

        public int GetReportDataId()
        {
            // On an empty table max(reportID) is DBNull, and Convert.ToInt32 then throws
            // InvalidCastException.
            return Convert.ToInt32(SqlHelper.DataSetQuery(connText, "select max(reportID) as lastID from dbo.reportInfo").Tables[0].Rows[0][0]);
        }

        ArrayList Al = new ArrayList();
        /// <summary>
        /// Runs one statement, such as SetField's output, through ExecuteSqlTran on the connection
        /// string passed in, not the instance connText.
        /// </summary>
        public void SetReportFieldData(string connText,string sSqltxt)
        {
            ArrayList Al = new ArrayList();
            Al.Add(sSqltxt);
            SqlHelper.ExecuteSqlTran(connText, Al);
        }

        public int DelReportData(string dr)
        {
            // Deletes only the reportInfo row; fieldInfo rows for that id are left as they are.
            string sql = "DELETE FROM reportInfo WHERE reportID = '" + EscapeSql(dr) + "'";
            return SqlHelper.ExecuteSql(connText, sql);
        }

        /// <summary>
        /// A missing MSSQL entry makes the indexer return null, so creating an instance throws
        /// NullReferenceException.
        /// </summary>
        public string connText = ConfigurationManager.ConnectionStrings["MSSQL"].ConnectionString.ToString();
        /// <summary>
        /// Returns the INSERT text for one fieldInfo row without running it. fieldFormula is always
        /// '0', and arguments map to columns out of order, for example List4 to fieldPos, List1 to
        /// DBName and l to fieldindex.
        /// </summary>
        public string SetField(int i, string dr, string List4, string List3, string List1, string z, string List2, string List5, string List7, string List6, string List8, string l)
        {
            string sSqltxt = "";
            sSqltxt = "INSERT INTO [fieldInfo]([reportID],[fieldPos],[DataTpye],[DBName],[fieldFormula],[displayName],[Y],[Q],[M],[W],[fieldindex])VALUES('" + EscapeSql(dr) + "','" + EscapeSql(List4) + "','" + EscapeSql(List3) + "','" + EscapeSql(List1) + "','0','" + EscapeSql(List2) + "','" + EscapeSql(List5) + "','" + EscapeSql(List7) + "','" + EscapeSql(List6) + "','" + EscapeSql(List8) + "','" + EscapeSql(l) + "')"; //那个0是变量，必需赋值就用单引号才符合规格
            return sSqltxt;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its quoted literal, e.g. it's
            // becomes it''s. A null passes through and concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
