/*
 * Writes changes to the table named by Tab. One method rewrites every data column of the row
 * matching model.StatisticsID; the other runs a caller-written set clause over a caller-written
 * filter.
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
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Statistics model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set ");
			strSql.Append("Y=@Y,");
			strSql.Append("M=@M,");
			strSql.Append("D=@D,");
			strSql.Append("H=@H,");
			strSql.Append("CPID=@CPID,");
			strSql.Append("CPName=@CPName,");
			strSql.Append("BookID=@BookID,");
			strSql.Append("BookName=@BookName,");
			strSql.Append("QudaoID=@QudaoID,");
			strSql.Append("QudaoName=@QudaoName,");
			strSql.Append("PV=@PV,");
			strSql.Append("UV=@UV,");
			strSql.Append("StarTime=@StarTime,");
			strSql.Append("EndTime=@EndTime");
			// Every column except StatisticsID is overwritten, so fields left at their model
			// defaults replace the stored values.
			strSql.Append(" where StatisticsID=@StatisticsID ");

            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
					new SqlParameter("@Y", SqlDbType.Int,4),
					new SqlParameter("@M", SqlDbType.Int,4),
					new SqlParameter("@D", SqlDbType.Int,4),
					new SqlParameter("@H", SqlDbType.Int,4),
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@CPName", SqlDbType.NVarChar,50),
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@BookName", SqlDbType.NVarChar,250),
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@QudaoName", SqlDbType.NVarChar,50),
					new SqlParameter("@PV", SqlDbType.Int,4),
					new SqlParameter("@UV", SqlDbType.Int,4),
					new SqlParameter("@StarTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime)};
			// Here the key occupies index 0, so each data column sits one index later than in Add;
			// the indexes must follow the declaration order above.
			parameters[0].Value = model.StatisticsID;
			parameters[1].Value = model.Y;
			parameters[2].Value = model.M;
			parameters[3].Value = model.D;
			parameters[4].Value = model.H;
			parameters[5].Value = model.CPID;
			parameters[6].Value = model.CPName;
			parameters[7].Value = model.BookID;
			parameters[8].Value = model.BookName;
			parameters[9].Value = model.QudaoID;
			parameters[10].Value = model.QudaoName;
			parameters[11].Value = model.PV;
			parameters[12].Value = model.UV;
			parameters[13].Value = model.StarTime;
			parameters[14].Value = model.EndTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateByStrWhere(string Filed, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Filed is spliced in verbatim as the set list, for example "PV=PV+1,UV=UV+1", so
            // column arithmetic and several columns work in one call.
            strSql.Append("update  " + Tab + " Set " + Filed + " ");
            // An empty or whitespace-only strWhere drops the where clause and updates every row; a
            // null strWhere throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
	}
}
