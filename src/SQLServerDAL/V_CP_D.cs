/*
 * Queries rows of V_CP_D and maps them to Model.V_CP_D; this class has no insert, update or delete
 * methods. There is one Exists method for each column: it binds the value as a typed parameter and
 * runs a count query through DbHelperSQL.Exists. Exists(string), GetList, GetCount and the paging
 * overloads add caller SQL fragments behind a fixed " where  CPID >0 " prefix or a bare where.
 * GetModel(int) reads by CPID and passes the DataSet to GetModel(DataSet,int), which checks every
 * non-string column for empty text before parsing it. The GetDataSetList and GetDataReaderList
 * chains default to no condition, order by CPID and "desc", then call CommonSql with SelectFile
 * and SelectTable.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Web;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:V_CP_D
	/// </summary>
	public class V_CP_D
	{
		/// <summary>
		/// CPID is left out here because GetList and the paging methods put it in front themselves;
		/// GetModel(int) uses its own fixed column list and ignores this field.
		/// </summary>
		public string SelectFile="CPName,CPCode,CPTypeID,CPTypeName,Y,M,D,StarTime,EndTime,UV,PV";
		public string SelectTable="V_CP_D";
		public V_CP_D()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPID(int CPID)
		{
       
        StringBuilder strSql=new StringBuilder();
			// The table name is written into the text here and in every Exists method, so
			// SelectTable does not change these queries.
			strSql.Append("select count(1) from V_CP_D");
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
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where CPName=@CPName ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPName", SqlDbType.NVarChar,100)			};
			parameters[0].Value = CPName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPCode(string CPCode)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where CPCode=@CPCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPCode", SqlDbType.NVarChar,100)			};
			parameters[0].Value = CPCode;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPTypeID(int CPTypeID)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where CPTypeID=@CPTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = CPTypeID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPTypeName(string CPTypeName)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where CPTypeName=@CPTypeName ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeName", SqlDbType.NVarChar,100)			};
			parameters[0].Value = CPTypeName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsY(int Y)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where Y=@Y ");
			SqlParameter[] parameters = {
					new SqlParameter("@Y", SqlDbType.Int,4)			};
			// Y, M and D are each checked by a separate method; to match a full date, combine them
			// through Exists(string) instead.
			parameters[0].Value = Y;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsM(int M)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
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
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where D=@D ");
			SqlParameter[] parameters = {
					new SqlParameter("@D", SqlDbType.Int,4)			};
			parameters[0].Value = D;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsStarTime(DateTime StarTime)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where StarTime=@StarTime ");
			// The comparison is exact equality on a DateTime, so a row only matches when both date
			// and time agree to the column's precision.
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
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where EndTime=@EndTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@EndTime", SqlDbType.DateTime)			};
			parameters[0].Value = EndTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUV(int UV)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where UV=@UV ");
			SqlParameter[] parameters = {
					new SqlParameter("@UV", SqlDbType.Int,4)			};
			// UV and PV are matched as exact integer values, not as ranges.
			parameters[0].Value = UV;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPV(int PV)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			strSql.Append(" where PV=@PV ");
			SqlParameter[] parameters = {
					new SqlParameter("@PV", SqlDbType.Int,4)			};
			parameters[0].Value = PV;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_D");
			// Same pattern as CPType: SearchCondition must start with " and ", e.g. " and Y=2"
			// gives "select count(1) from V_CP_D where  CPID >0 and Y=2".
			strSql.Append(" where  CPID >0 ");
			strSql.Append(SearchCondition);
			return DbHelperSQL.Exists(strSql.ToString());
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.V_CP_D GetModel(int CPID)
		{
			StringBuilder strSql=new StringBuilder();
			// This fixed column list must contain every name that GetModel(DataSet,int) reads, or
			// the row indexer throws for the missing column.
			strSql.Append("select CPID,CPName,CPCode,CPTypeID,CPTypeName,Y,M,D,StarTime,EndTime,UV,PV From V_CP_D ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Reads row 0 and returns null when no row has this CPID.
			return GetModel(ds,0);
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.V_CP_D GetModel(DataSet ds,int RowNum)
		{
			// Only emptiness is checked; RowNum must be below Tables[0].Rows.Count, and the
			// DataSet must have at least one table.
			if (ds.Tables[0].Rows.Count > 0)
			{
				Model.V_CP_D model = new Model.V_CP_D();
				// DBNull turns into "" through ToString, so each guarded column keeps its model
				// default when the database value is null.
				if(ds.Tables[0].Rows[RowNum]["CPID"].ToString()!="")
				{
					model.CPID=int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
				}
				// CPName, CPCode and CPTypeName are not guarded; a null becomes an empty string.
				model.CPName=ds.Tables[0].Rows[RowNum]["CPName"].ToString();
				model.CPCode=ds.Tables[0].Rows[RowNum]["CPCode"].ToString();
				if(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString()!="")
				{
					model.CPTypeID=int.Parse(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString());
				}
				model.CPTypeName=ds.Tables[0].Rows[RowNum]["CPTypeName"].ToString();
				if(ds.Tables[0].Rows[RowNum]["Y"].ToString()!="")
				{
					model.Y=int.Parse(ds.Tables[0].Rows[RowNum]["Y"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["M"].ToString()!="")
				{
					model.M=int.Parse(ds.Tables[0].Rows[RowNum]["M"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["D"].ToString()!="")
				{
					model.D=int.Parse(ds.Tables[0].Rows[RowNum]["D"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["StarTime"].ToString()!="")
				{
					// The text from ToString is parsed again with DateTime.Parse; both use the
					// current culture, so the round trip works as long as the culture does not
					// change between the two calls.
					model.StarTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["StarTime"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["EndTime"].ToString()!="")
				{
					model.EndTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["EndTime"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["UV"].ToString()!="")
				{
					// int.Parse throws when the value does not fit in an int or is not
					// whole-number text.
					model.UV=int.Parse(ds.Tables[0].Rows[RowNum]["UV"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["PV"].ToString()!="")
				{
					model.PV=int.Parse(ds.Tables[0].Rows[RowNum]["PV"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select CPID,"+SelectFile+" ");
			strSql.Append(" From "+SelectTable+" ");
			// A blank strWhere returns every row of V_CP_D, and a null one throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetDataSetList(int startIndex,int endIndex)
		{
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获得几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition)
        {
            // The default sort column is CPID; the next overload adds "desc", so the newest ids
            // come first unless the caller passes another order.
            return GetDataSetList(startIndex, endIndex, SearchCondition ,"CPID");
        }

        /// <summary>
        /// 获得几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition,string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获得几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition,string strorder,string Sort)
        {
            // With the defaults, strSQL becomes "V_CP_D where  CPID >0  order by CPID desc";
            // strorder and Sort are inserted verbatim, so a column name and a direction keyword
            // are expected.
            string strWhere = " where  CPID >0 " + SearchCondition;
            // CPID is cast to int and keeps its name through the alias, before the SelectFile
            // columns.
            string strFile = "Convert(int,CPID) As CPID," + SelectFile + "";
            String strSQL = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetDataSetListBySp(strFile, strSQL, startIndex, endIndex);
        }


		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex,int endIndex)
		{
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获得几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
        {
            // The reader overloads use the same defaults as GetDataSetList; only the final
            // CommonSql call differs.
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "CPID");
        }
        /// <summary>
        /// 获得几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition,string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获得几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition,string strorder,string Sort)
        {
            string strWhere = " where  CPID >0 " + SearchCondition;
            string strFile = "Convert(int,CPID) As CPID," + SelectFile + "";
            String strSQL = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetListBySp(strFile, strSQL, startIndex, endIndex);
        }

        #endregion  BasicMethod
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            // Same fixed prefix as the paging methods, so a page count can be worked out from this
            // total with the same SearchCondition; e.g. 45 rows at 10 per page give 5 pages.
            string strWhere = " where  CPID >0 " + SearchCondition;

            strSql.Append(strWhere);
            return CommonSql.GetintResultForSql(strSql.ToString());
        }

	}
}
