/*
 * Changes one column at a time in the table named by Tab. Each column has two methods: one sets it
 * on the single row whose StatisticsID matches, and the other sets it on the rows a raw where text
 * selects, or on every row when that text is blank. In both, the new value is sent as a typed
 * parameter. Whatever DbHelperSQL.ExecuteSql returns is discarded, so callers learn nothing about
 * how many rows changed.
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
		public void  UpdateY(int StatisticsID,int Y)
		{
			// UpdateY(7, 3) runs "update  T Set Y=@Y  where StatisticsID=@StatisticsID" with
			// @StatisticsID=7 and @Y=3; an id with no matching row changes nothing, and SQL Server
			// reports no error for it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set Y=@Y ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@Y", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = Y;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateYByStrWhere(int Y,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set Y=@Y ");
			// An empty or whitespace-only strWhere leaves no where clause, so every row gets the
			// new Y; a null strWhere throws before any SQL runs.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@Y", SqlDbType.Int,4)};
			parameters[0].Value = Y;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateM(int StatisticsID,int M)
		{
			// Has the same shape as UpdateY but for M; the key and the value are both parameters,
			// so only Tab is spliced into the text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set M=@M ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@M", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = M;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateMByStrWhere(int M,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set M=@M ");
			// The where text can refer to @M itself, since that parameter is bound; for example,
			// "M<>@M" touches only rows whose M would change.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@M", SqlDbType.Int,4)};
			parameters[0].Value = M;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateD(int StatisticsID,int D)
		{
			// Sets D on one row; every other column, including PV and UV, keeps its stored value,
			// unlike Update, which writes all of them.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set D=@D ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@D", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = D;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateDByStrWhere(int D,string strWhere)
		{
			// UpdateDByStrWhere(2, "H=0") yields "update  T Set D=@D  where H=0"; here the where
			// text takes no leading and, unlike the Exists and list conditions.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set D=@D ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@D", SqlDbType.Int,4)};
			parameters[0].Value = D;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateH(int StatisticsID,int H)
		{
			// Sets H on one row; to change several columns at once, Update or UpdateByStrWhere
			// does it in one statement instead of several calls.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set H=@H ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@H", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = H;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateHByStrWhere(int H,string strWhere)
		{
			// Sets H across the selected rows in one statement; the filter's column names must
			// exist in Tab, or SQL Server rejects the whole update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set H=@H ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@H", SqlDbType.Int,4)};
			parameters[0].Value = H;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateCPID(int StatisticsID,int CPID)
		{
			// Sets CPID on one row; CPName is a separate column and keeps its stored value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set CPID=@CPID ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = CPID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateCPIDByStrWhere(int CPID,string strWhere)
		{
			// Sets CPID on every row the filter selects; for example, strWhere "BookID=12" covers
			// all rows with that BookID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set CPID=@CPID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)};
			parameters[0].Value = CPID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateCPName(int StatisticsID,string CPName)
		{
			// CPName is sent as NVarChar(50); a null value leaves the parameter unsupplied, and
			// SqlClient raises an error.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set CPName=@CPName ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@CPName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = CPName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateCPNameByStrWhere(string CPName,string strWhere)
		{
			// Sets CPName on the selected rows; with an empty filter, every row gets the same
			// CPName.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set CPName=@CPName ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@CPName", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateBookID(int StatisticsID,int BookID)
		{
			// Sets BookID on the row with this StatisticsID, bound as a 4-byte Int.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set BookID=@BookID ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = BookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateBookIDByStrWhere(int BookID,string strWhere)
		{
			// Sets BookID wherever the filter matches; BookName keeps its stored text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set BookID=@BookID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)};
			parameters[0].Value = BookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateBookName(int StatisticsID,string BookName)
		{
			// BookName is sent as NVarChar(250), the wider name size, while the key stays an Int
			// parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set BookName=@BookName ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@BookName", SqlDbType.NVarChar,250)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = BookName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateBookNameByStrWhere(string BookName,string strWhere)
		{
			// Sets BookName on all rows the filter selects; for example, "BookID=12" sets it on
			// every row sharing that BookID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set BookName=@BookName ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@BookName", SqlDbType.NVarChar,250)};
			parameters[0].Value = BookName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateQudaoID(int StatisticsID,int QudaoID)
		{
			// Sets QudaoID on one row by key; QudaoName stays as stored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set QudaoID=@QudaoID ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@QudaoID", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = QudaoID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateQudaoIDByStrWhere(int QudaoID,string strWhere)
		{
			// Sets QudaoID across the filtered rows in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set QudaoID=@QudaoID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4)};
			parameters[0].Value = QudaoID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateQudaoName(int StatisticsID,string QudaoName)
		{
			// QudaoName is bound as NVarChar(50), matching Add, Update and ExistsQudaoName.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set QudaoName=@QudaoName ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@QudaoName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = QudaoName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateQudaoNameByStrWhere(string QudaoName,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set QudaoName=@QudaoName ");
			// A null strWhere throws at Trim before any SQL runs, and a blank one updates every
			// row.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoName", SqlDbType.NVarChar,50)};
			parameters[0].Value = QudaoName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdatePV(int StatisticsID,int PV)
		{
			// Stores the given PV as is rather than adding it to the stored value; an increment
			// needs UpdateByStrWhere with a set text such as "PV=PV+1".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set PV=@PV ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@PV", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = PV;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdatePVByStrWhere(int PV,string strWhere)
		{
			// Sets one PV on every selected row; for example, UpdatePVByStrWhere(0, "M=4") sets PV
			// to 0 on rows whose M is 4.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set PV=@PV ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@PV", SqlDbType.Int,4)};
			parameters[0].Value = PV;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateUV(int StatisticsID,int UV)
		{
			// Stores UV as given on the keyed row; PV is left untouched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set UV=@UV ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@UV", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = UV;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateUVByStrWhere(int UV,string strWhere)
		{
			// Sets UV across the filtered rows, and the filter may also compare against @UV.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set UV=@UV ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@UV", SqlDbType.Int,4)};
			parameters[0].Value = UV;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateStarTime(int StatisticsID,DateTime StarTime)
		{
			// Stores StarTime on one row through a DateTime parameter, so no date text or culture
			// is involved.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set StarTime=@StarTime ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@StarTime", SqlDbType.DateTime)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = StarTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateStarTimeByStrWhere(DateTime StarTime,string strWhere)
		{
			// Sets StarTime on every selected row; SQL datetime accepts only years 1753 to 9999,
			// so DateTime.MinValue is rejected.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set StarTime=@StarTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@StarTime", SqlDbType.DateTime)};
			parameters[0].Value = StarTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateEndTime(int StatisticsID,DateTime EndTime)
		{
			// Sets EndTime on the keyed row independently of StarTime; any ordering between the
			// two is left to the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set EndTime=@EndTime ");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4),
			new SqlParameter("@EndTime", SqlDbType.DateTime)			};
			parameters[0].Value = StatisticsID;
			parameters[1].Value = EndTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  UpdateEndTimeByStrWhere(DateTime EndTime,string strWhere)
		{
			// Sets EndTime on the filtered rows, or on all rows when strWhere is blank.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  "+Tab+" Set EndTime=@EndTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@EndTime", SqlDbType.DateTime)};
			parameters[0].Value = EndTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
	}
}
