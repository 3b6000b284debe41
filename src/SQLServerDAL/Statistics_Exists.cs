/*
 * Answers whether rows exist in the table named by Tab. Most of its methods build a select
 * count(1) filtered on one column alone and pass it, with one typed parameter, to
 * DbHelperSQL.Exists, which turns the count into the returned bool. The last method takes a raw
 * condition tail instead. Tab must be set first, since every query text concatenates it.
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
		/// 是否存在该记录
		/// </summary>
		public bool ExistsStatisticsID(int StatisticsID)
		{
			// This is a key lookup on StatisticsID, the same key that Delete, GetModel and Update
			// filter on.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsY(int Y)
		{
			// Tests Y for an exact integer match; for example, ExistsY(3) counts rows where Y=3.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where Y=@Y ");
            SqlParameter[] parameters = {
					new SqlParameter("@Y", SqlDbType.Int,4)			};
			parameters[0].Value = Y;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsM(int M)
		{
			// Counts across the whole table on M alone, so no other column narrows the match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where M=@M ");
            SqlParameter[] parameters = {
					new SqlParameter("@M", SqlDbType.Int,4)			};
			parameters[0].Value = M;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsD(int D)
		{
			// Checks D with the same single-column filter; to test D together with other columns,
			// use Exists(string) with a condition tail.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where D=@D ");
            SqlParameter[] parameters = {
					new SqlParameter("@D", SqlDbType.Int,4)			};
			parameters[0].Value = D;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsH(int H)
		{
			// Counts rows whose H equals the argument, which is sent as a 4-byte Int parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where H=@H ");
            SqlParameter[] parameters = {
					new SqlParameter("@H", SqlDbType.Int,4)			};
			parameters[0].Value = H;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPID(int CPID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where CPID=@CPID ");
            SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPName(string CPName)
		{
			// The name is sent as an NVarChar(50) parameter, so the comparison follows the
			// column's collation, which decides case sensitivity.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where CPName=@CPName ");
            SqlParameter[] parameters = {
					new SqlParameter("@CPName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = CPName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookID(int BookID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where BookID=@BookID ");
            SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = BookID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookName(string BookName)
		{
			// BookName is sent as NVarChar(250), the same size that Add and Update declare for it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where BookName=@BookName ");
            SqlParameter[] parameters = {
					new SqlParameter("@BookName", SqlDbType.NVarChar,250)			};
			parameters[0].Value = BookName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsQudaoID(int QudaoID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4)			};
			parameters[0].Value = QudaoID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsQudaoName(string QudaoName)
		{
			// A null argument leaves the parameter without a value, and SqlClient then reports it
			// as not supplied.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where QudaoName=@QudaoName ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = QudaoName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPV(int PV)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where PV=@PV ");
            SqlParameter[] parameters = {
					new SqlParameter("@PV", SqlDbType.Int,4)			};
			parameters[0].Value = PV;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUV(int UV)
		{
			// Works the same way for UV; for example, ExistsUV(0) counts rows whose UV is 0.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where UV=@UV ");
            SqlParameter[] parameters = {
					new SqlParameter("@UV", SqlDbType.Int,4)			};
			parameters[0].Value = UV;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsStarTime(DateTime StarTime)
		{
			// Matches StarTime exactly, including the time of day, so passing only a date matches
			// only rows stored at midnight.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where StarTime=@StarTime ");
            SqlParameter[] parameters = {
					new SqlParameter("@StarTime", SqlDbType.DateTime)			};
			parameters[0].Value = StarTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsEndTime(DateTime EndTime)
		{
			// Uses the same exact comparison; a DateTime before 1753 falls outside the SQL
			// datetime range and cannot be sent.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+Tab+"");
			strSql.Append(" where EndTime=@EndTime ");
            SqlParameter[] parameters = {
					new SqlParameter("@EndTime", SqlDbType.DateTime)			};
			parameters[0].Value = EndTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// SearchCondition is appended right after the fixed StatisticsID &gt;0 filter, so it must
        /// begin with a connector: " and PV&gt;3" yields " where  StatisticsID &gt;0  and PV&gt;3".
        /// An empty or null condition leaves only the positive-key test, and no parameters are
        /// bound.
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(1) from " + Tab + "");
            string strWhere = " where  StatisticsID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
            return DbHelperSQL.Exists(strSql.ToString());
        }
	}
}
