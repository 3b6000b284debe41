/*
 * Inserts one Model.Statistics as a new row in the table named by Tab and returns the identity
 * value SQL Server reports for it. The insert and a trailing select @@IDENTITY are sent as one
 * command through DbHelperSQL.GetSingle, so the identity is read on the same connection that ran
 * the insert.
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
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Statistics model)
		{
			StringBuilder strSql=new StringBuilder();
			// StatisticsID is left out of the column list, so the database supplies it; Tab must
			// already hold the table name.
			strSql.Append("insert into "+Tab+"(");
			strSql.Append("Y,M,D,H,CPID,CPName,BookID,BookName,QudaoID,QudaoName,PV,UV,StarTime,EndTime)");
			strSql.Append(" values (");
			strSql.Append("@Y,@M,@D,@H,@CPID,@CPName,@BookID,@BookName,@QudaoID,@QudaoName,@PV,@UV,@StarTime,@EndTime)");
			strSql.Append(";select @@IDENTITY");

            SqlParameter[] parameters = {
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
			// Values are set by array index, so the indexes must follow the declaration order
			// above; the SQL text binds them by name.
			parameters[0].Value = model.Y;
			parameters[1].Value = model.M;
			parameters[2].Value = model.D;
			parameters[3].Value = model.H;
			parameters[4].Value = model.CPID;
			parameters[5].Value = model.CPName;
			parameters[6].Value = model.BookID;
			parameters[7].Value = model.BookName;
			parameters[8].Value = model.QudaoID;
			parameters[9].Value = model.QudaoName;
			parameters[10].Value = model.PV;
			parameters[11].Value = model.UV;
			parameters[12].Value = model.StarTime;
			parameters[13].Value = model.EndTime;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar makes the method return 0 instead of throwing; otherwise
			// Convert.ToInt32 turns the returned identity into the new key.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}

		}
	}
}
