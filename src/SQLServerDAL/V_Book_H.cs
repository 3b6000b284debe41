/*
 * Reads rows of the V_Book_H source from SQL Server and maps them onto Model.V_Book_H objects;
 * nothing here writes data. The single-column Exists methods and GetModel(int) build parameterized
 * queries against the literal name V_Book_H. GetList, the paging overloads and GetCount instead
 * assemble their SQL from the public SelectFile and SelectTable fields plus caller-supplied filter
 * text. The paging and counting paths start every filter with " where  Y >0 " and append the
 * caller's condition directly, so such conditions are expected to begin with a connector such as "
 * and ". Execution is delegated to DbHelperSQL and CommonSql, and GetModel(DataSet, int) is the
 * shared row-to-model mapper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:V_Book_H
	/// </summary>
	public class V_Book_H
	{
		/// <summary>
		/// Column list for GetList, the paging overloads and GetCount. It leaves out Y, which
		/// GetList prepends as is and the paging methods prepend as Convert(int,Y). Editing it
		/// changes those results but not the Exists methods or GetModel, which name their columns
		/// explicitly.
		/// </summary>
		public string SelectFile = "M,D,H,StarTime,EndTime,BookID,BookName,Author,CPID,CPName,CPCode,CPTypeID,CPTypeName,UV,PV";
		/// <summary>
		/// Source name read by GetList, GetDataSetList, GetDataReaderList and GetCount; the Exists
		/// methods and GetModel(int) keep the literal V_Book_H, so changing this field does not
		/// reach them.
		/// </summary>
		public string SelectTable = "V_Book_H";
		public V_Book_H()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsY(int Y)
		{
			// Every single-column Exists method below follows this pattern: one count(1) query
			// with a single typed parameter, returning whatever DbHelperSQL.Exists reports for it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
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
			strSql.Append("select count(1) from V_Book_H");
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
			strSql.Append("select count(1) from V_Book_H");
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
			strSql.Append(" where H=@H ");
			SqlParameter[] parameters = {
					new SqlParameter("@H", SqlDbType.Int,4)			};
			parameters[0].Value = H;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsStarTime(DateTime StarTime)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
			strSql.Append(" where StarTime=@StarTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@StarTime", SqlDbType.DateTime)			};
			// SqlDbType.DateTime only holds dates from 1753 onward, so DateTime.MinValue or any
			// earlier value fails when the command runs.
			parameters[0].Value = StarTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsEndTime(DateTime EndTime)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
			strSql.Append(" where EndTime=@EndTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@EndTime", SqlDbType.DateTime)			};
			parameters[0].Value = EndTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookID(int BookID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
			strSql.Append(" where BookName=@BookName ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookName", SqlDbType.NVarChar,500)			};
			// Size 500 limits what is sent: a longer BookName is cut to 500 characters before the
			// comparison, so names that differ only past that point match alike.
			parameters[0].Value = BookName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAuthor(string Author)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
			strSql.Append(" where Author=@Author ");
			SqlParameter[] parameters = {
					new SqlParameter("@Author", SqlDbType.NVarChar,40)			};
			// Same truncation rule with a limit of 40 characters for Author.
			parameters[0].Value = Author;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPID(int CPID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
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
			strSql.Append("select count(1) from V_Book_H");
			strSql.Append(" where CPName=@CPName ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPName", SqlDbType.NVarChar,100)			};
			// CPName, CPCode and CPTypeName are all sent as NVarChar with a 100-character limit.
			parameters[0].Value = CPName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPCode(string CPCode)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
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
			strSql.Append("select count(1) from V_Book_H");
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
			strSql.Append("select count(1) from V_Book_H");
			strSql.Append(" where CPTypeName=@CPTypeName ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeName", SqlDbType.NVarChar,100)			};
			parameters[0].Value = CPTypeName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUV(int UV)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_Book_H");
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
			strSql.Append("select count(1) from V_Book_H");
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
			strSql.Append("select count(1) from V_Book_H");
			// SearchCondition is raw SQL appended after " where  Y >0 ", so it must begin with a
			// connector; " and BookID=5" yields "select count(1) from V_Book_H where  Y >0  and
			// BookID=5", while an empty string checks for any row with Y above zero.
			string strWhere = " where  Y >0 ";
			strWhere += SearchCondition;
			strSql.Append(strWhere);
			// No parameters exist here, so the parameterless DbHelperSQL.Exists overload is used.
			return DbHelperSQL.Exists(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.V_Book_H GetModel(int Y)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Y,M,D,H,StarTime,EndTime,BookID,BookName,Author,CPID,CPName,CPCode,CPTypeID,CPTypeName,UV,PV From V_Book_H ");
			// Filters on Y alone; if several rows share that Y, only row 0 of the result is
			// mapped, and with no ORDER BY that row is not fixed.
			strSql.Append(" where Y=@Y ");
			SqlParameter[] parameters = {
					new SqlParameter("@Y", SqlDbType.Int,4)
			};
			parameters[0].Value = Y;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
            // Returns null when no row matches, because the mapper checks for an empty table
            // first.
            return GetModel(ds,0);
		}

        public Model.V_Book_H GetModel(DataSet ds, int RowNum)
        {
            // Only emptiness of the first table is checked, so RowNum must already be below
            // Rows.Count.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.V_Book_H model=new Model.V_Book_H();
                // A NULL column arrives as DBNull, whose ToString() is "", so the field keeps its
                // default instead of reaching int.Parse; non-empty text must be integer text for
                // the parse to succeed.
                if (ds.Tables[0].Rows[RowNum]["Y"].ToString()!="")
                {
                    model.Y=int.Parse(ds.Tables[0].Rows[RowNum]["Y"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["M"].ToString()!="")
                {
                    model.M=int.Parse(ds.Tables[0].Rows[RowNum]["M"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["D"].ToString()!="")
                {
                    model.D=int.Parse(ds.Tables[0].Rows[RowNum]["D"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["H"].ToString()!="")
                {
                    model.H=int.Parse(ds.Tables[0].Rows[RowNum]["H"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["StarTime"].ToString()!="")
                {
                    // The value goes through the current culture's default text form and back,
                    // which drops fractions of a second, so StarTime and EndTime come back at
                    // whole-second precision.
                    model.StarTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["StarTime"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["EndTime"].ToString()!="")
                {
                    model.EndTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["EndTime"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["BookID"].ToString()!="")
                {
                    model.BookID=int.Parse(ds.Tables[0].Rows[RowNum]["BookID"].ToString());
                }
                // String columns are copied without a check, so a NULL BookName or Author becomes
                // "" rather than null.
                model.BookName=ds.Tables[0].Rows[RowNum]["BookName"].ToString();
                model.Author=ds.Tables[0].Rows[RowNum]["Author"].ToString();
                if (ds.Tables[0].Rows[RowNum]["CPID"].ToString()!="")
                {
                    model.CPID=int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
                }
                model.CPName=ds.Tables[0].Rows[RowNum]["CPName"].ToString();
                model.CPCode=ds.Tables[0].Rows[RowNum]["CPCode"].ToString();
                if (ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString()!="")
                {
                    model.CPTypeID=int.Parse(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString());
                }
                model.CPTypeName=ds.Tables[0].Rows[RowNum]["CPTypeName"].ToString();
                if (ds.Tables[0].Rows[RowNum]["UV"].ToString()!="")
                {
                    model.UV=int.Parse(ds.Tables[0].Rows[RowNum]["UV"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["PV"].ToString()!="")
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
			// Y is listed ahead of SelectFile because that field leaves it out.
			strSql.Append("select Y,"+SelectFile+" From "+SelectTable+" ");
			// Unlike the paging methods, strWhere gets no " Y >0 " prefix and needs no leading
			// connector; blank or whitespace-only text omits WHERE and returns every row, and a
			// null strWhere throws on Trim().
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
			// Overload chain: missing arguments default to an empty condition, order column Y and
			// direction desc, all ending in the five-argument version.
			return GetDataSetList(startIndex, endIndex, "");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex,int endIndex,string  SearchCondition)
		{
            return GetDataSetList(startIndex, endIndex, SearchCondition, "Y");
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder,string Sort)
        {
            string strWhere = " where  Y >0 ";
            strWhere += SearchCondition;
            // Y is converted to int in the select list and keeps the name Y, followed by the
            // SelectFile columns.
            string tempSelectFile = "Convert(int,Y) As Y," + SelectFile + "";
            // Filter and ordering travel inside the table text; condition " and BookID=5", order
            // "PV" and Sort "asc" give "V_Book_H where  Y >0  and BookID=5 order by PV asc".
            string tempSelectTable = SelectTable + "" + strWhere + " order by "+strorder+" "+ Sort + "";
            // The column list, the table-plus-filter-plus-order text and both indexes go unchanged
            // to CommonSql.GetDataSetListBySp, which produces the returned DataSet.
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex,int endIndex)
		{
			// Same default chain as the DataSet overloads: empty condition, order by Y, then desc.
			return GetDataReaderList(startIndex, endIndex, "");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex,int endIndex,string SearchCondition)
		{
			return GetDataReaderList(startIndex, endIndex, SearchCondition, "Y");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex,int endIndex,string SearchCondition,string strorder)
		{
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder,string Sort)
        {
            string strWhere = " where  Y >0 ";
            strWhere += SearchCondition;
            string tempSelectFile = "Convert(int,Y) As Y," + SelectFile + "";
            string tempSelectTable = SelectTable + "" + strWhere + " order by " + strorder + " " + Sort + "";
            // Builds exactly the same SQL pieces as GetDataSetList for the same arguments; only
            // the CommonSql call differs, and the caller receives an SqlDataReader instead of a
            // DataSet.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            // Uses the same " where  Y >0 " prefix and appended condition as the paging methods,
            // so the count covers the rows they page through, without startIndex or endIndex.
            string strWhere = " where  Y >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
            // The count query text goes to CommonSql.GetintResultForSql, whose integer is returned
            // as is.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
