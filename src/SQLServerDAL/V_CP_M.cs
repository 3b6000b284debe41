/*
 * Reads rows of V_CP_M in SQL Server; every method is a query, and none inserts, updates or
 * deletes. Y is the lookup column: GetModel(int) filters on it, the Exists, paged and count
 * methods add a fixed Y >0 filter, and the list methods put Y in front of the public SelectFile
 * columns, which leave it out. GetModel(int) hands its query result to GetModel(DataSet, int),
 * which converts one row into a Model.V_CP_M. The GetDataSetList and GetDataReaderList overloads
 * fill in defaults before passing the built SQL text to CommonSql.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Common;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:V_CP_M
	/// </summary>
	public class V_CP_M
	{
        /// <summary>
        /// Eleven columns that GetList and the paged queries place after Y; GetModel(DataSet, int)
        /// reads all of them plus Y by name, so dropping one here makes that conversion throw at
        /// the missing column.
        /// </summary>
        public string SelectFile = "M,DayN,CPID,CPName,CPCode,CPTypeID,CPTypeName,StarTime,EndTime,UV,PV";
        /// <summary>
        /// Source read by GetList, the paged methods and GetCount; the Exists and GetModel(int)
        /// queries write V_CP_M literally.
        /// </summary>
        public string SelectTable = "V_CP_M";
		public V_CP_M()
		{}
		#region  BasicMethod


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsY(int Y)
		{
			// Each single-column Exists method counts rows where one column equals a bound
			// parameter typed to match it: Int for the number columns, NVarChar(100) for text and
			// DateTime for the two time columns; the count query goes to DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_M");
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_M");
			strSql.Append(" where M=@M ");
			SqlParameter[] parameters = {
					new SqlParameter("@M", SqlDbType.Int,4)			};
			parameters[0].Value = M;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsDayN(int DayN)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_M");
			strSql.Append(" where DayN=@DayN ");
			SqlParameter[] parameters = {
					new SqlParameter("@DayN", SqlDbType.Int,4)			};
			parameters[0].Value = DayN;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsCPID(int CPID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_M");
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
			// Matching is by equality against the whole NVarChar(100) value, so part of a name
			// does not count as a match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_M");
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
			strSql.Append("select count(1) from V_CP_M");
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
			strSql.Append("select count(1) from V_CP_M");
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
			strSql.Append("select count(1) from V_CP_M");
			strSql.Append(" where CPTypeName=@CPTypeName ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeName", SqlDbType.NVarChar,100)			};
			parameters[0].Value = CPTypeName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsStarTime(DateTime StarTime)
		{
			// The DateTime comparison is exact, so a value that differs from the stored one only
			// in its time part does not match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_M");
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_M");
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
			strSql.Append("select count(1) from V_CP_M");
			strSql.Append(" where UV=@UV ");
			SqlParameter[] parameters = {
					new SqlParameter("@UV", SqlDbType.Int,4)			};
			parameters[0].Value = UV;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsPV(int PV)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_M");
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_M");
            // Y >0 guarantees a where clause, so SearchCondition must begin with and or or, e.g. "
            // and CPTypeID=2"; an empty string checks for any row with a positive Y.
            string Condition = @" where  Y >0 ";
            Condition += SearchCondition;
            strSql.Append(Condition);
            return DbHelperSQL.Exists(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.V_CP_M GetModel(int Y)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Y comes first and the rest match SelectFile; if several rows share the Y value the
			// query returns them all, but only row 0 is converted.
			strSql.Append("select Y,M,DayN,CPID,CPName,CPCode,CPTypeID,CPTypeName,StarTime,EndTime,UV,PV From V_CP_M ");
			strSql.Append(" where Y=@Y ");
			SqlParameter[] parameters = {
					new SqlParameter("@Y", SqlDbType.Int,4)			};
			parameters[0].Value = Y;

            DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
            // A Y with no rows gives an empty first table, and GetModel(DataSet, int) then returns
            // null.
            return GetModel(ds, 0);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.V_CP_M GetModel(DataSet ds,int RowNum)
		{
			// Only emptiness is tested, so RowNum has to index an existing row of ds.Tables[0].
			if (ds.Tables[0].Rows.Count > 0)
			{
				Model.V_CP_M model=new Model.V_CP_M();
				// Each number or date column is parsed only when its text is non-empty; DBNull
				// prints as "", so a NULL UV, for instance, leaves the model's UV at its default.
				if(ds.Tables[0].Rows[RowNum]["Y"].ToString()!="")
				{
					model.Y=int.Parse(ds.Tables[0].Rows[RowNum]["Y"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["M"].ToString()!="")
				{
					model.M=int.Parse(ds.Tables[0].Rows[RowNum]["M"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["DayN"].ToString()!="")
				{
					model.DayN=int.Parse(ds.Tables[0].Rows[RowNum]["DayN"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["CPID"].ToString()!="")
				{
					model.CPID=int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
				}
				// Text columns are copied as strings, and a NULL one becomes "".
				model.CPName=ds.Tables[0].Rows[RowNum]["CPName"].ToString();
				model.CPCode=ds.Tables[0].Rows[RowNum]["CPCode"].ToString();
				if(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString()!="")
				{
					model.CPTypeID=int.Parse(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString());
				}
				model.CPTypeName=ds.Tables[0].Rows[RowNum]["CPTypeName"].ToString();
				if(ds.Tables[0].Rows[RowNum]["StarTime"].ToString()!="")
				{
					// The DateTime value is turned into text and parsed back, with both steps
					// using the current culture.
					model.StarTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["StarTime"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["EndTime"].ToString()!="")
				{
					model.EndTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["EndTime"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["UV"].ToString()!="")
				{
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
			// Y is put in front because SelectFile omits it; strWhere follows this method's own "
			// where " and needs no leading and, e.g. "CPID=5" ends the query with "From V_CP_M
			// where CPID=5", and a blank strWhere returns every row.
			strSql.Append("select Y,"+SelectFile+" From "+SelectTable+" ");
            if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // The overloads supply defaults step by step: empty condition, then order column Y,
            // then desc.
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "Y");
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // With the defaults this produces "Convert(int,Y) As Y," plus SelectFile and "V_CP_M
            // where  Y >0  order by Y desc"; SearchCondition, strorder and Sort are inserted as
            // raw SQL text, with SearchCondition needing a leading and or or.
            string Condition = @" where  Y >0 ";
            Condition += SearchCondition;
            string tempSelectFile = "Convert(int,Y) As Y," + SelectFile;
            string tempSelectTable = SelectTable + Condition + " order by " + strorder + " " + Sort;
            // CommonSql.GetDataSetListBySp receives the two strings with startIndex and endIndex
            // and applies the range.
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
        /// <summary>
        /// 获取DataReader
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获取DataReader
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "Y");
        }
        /// <summary>
        /// 获取DataReader
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获取DataReader
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            string Condition = @" where  Y >0 ";
            Condition += SearchCondition;
            string tempSelectFile = "Convert(int,Y) As Y," + SelectFile;
            string tempSelectTable = SelectTable + Condition + " order by " + strorder + " " + Sort;
            // Same text as the DataSet version, fetched through CommonSql.GetListBySp; the caller
            // reads and closes the returned SqlDataReader.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            // Uses the same Y >0 filter and SearchCondition form as the paged methods, so a count
            // and its pages agree on which rows are included; CommonSql.GetintResultForSql returns
            // the number.
            StringBuilder Sql = new StringBuilder();
            Sql.Append("Select Count(0) From " + SelectTable + " ");
            string Condition = @" where  Y >0 ";
            Condition += SearchCondition;
            Sql.Append(Condition);
            return CommonSql.GetintResultForSql(Sql.ToString());
        }
		#endregion  BasicMethod
	}
}
