/*
 * Loads a saved report. LoadData looks up the report's stored SQL and data source by id and runs
 * that SQL against the data source. LoadField returns the report's field layout rows (position,
 * column name, display name and the Y/Q/M/W values) for the same id.
 */
using System;
using PublicBaseClass;
using IDAL;
using System.Data;
namespace SQLServerDAL
{
    class Reportshow : IReportshow
    {
        public DataSet LoadData(string connText,int rid)
        {
            DataTable dt = SqlHelper.Query(connText, "select [dataSource],[sqlQuery],[ReportName] from [ReportInfo] where [reportInfoID]='" + rid + "'").Tables[0];

            // Rows[0] is read without a check, so an id with no match throws
            // IndexOutOfRangeException here.
            string sql = dt.Rows[0]["sqlQuery"].ToString();

            DataSet ds = SqlHelper.Query(connText, "SELECT sqlQuery,reportName,dataSource FROM dbo.reportInfo WHERE reportInfoID = '" + rid + "'");

            // Double quotes in the stored SQL are turned into single quotes before it runs. The
            // dataSource from the second lookup is passed as Query's third argument.
            DataSet Dt = SqlHelper.Query(connText, sql.Replace("\"", "'"), ds.Tables[0].Rows[0]["dataSource"].ToString());
            return Dt;

        }

        public DataSet LoadField(string connText, int rid)
        {
            string sql;
            sql = "SELECT reportID,fieldPos,DBName,displayName,Y,Q,M,W FROM dbo.fieldInfo WHERE reportID = '" + rid + "'";
            DataSet ds = SqlHelper.Query(connText, sql);
            return ds;
        }
    }
}
