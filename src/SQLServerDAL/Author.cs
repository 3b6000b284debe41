/*
 * Reads and writes rows of the Author table in SQL Server by building each statement as text and
 * passing it to DbHelperSQL or CommonSql to run. Single-row methods bind typed SqlParameters,
 * while the list, count, bulk-update and bulk-delete methods splice the caller's condition text
 * straight into the SQL. The public SelectFile and SelectTable fields are shared state: GetList,
 * the paged GetDataSetList and GetDataReaderList overloads and GetCount read them at call time,
 * while the Exists, Add, Update, Delete and GetModel statements write the table and columns
 * literally. GetModel(int) runs a query and hands the resulting DataSet to GetModel(DataSet, int),
 * which turns one row into a Model.Author.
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
	/// 数据访问类:Author
	/// </summary>
	public class Author
	{
        /// <summary>
        /// Column list placed after AuthorID by GetList and the paged queries; if it drops
        /// AuthorName or AuthorIntroduction, rows from those queries can no longer go through
        /// GetModel(DataSet, int), whose lookup of the missing column throws.
        /// </summary>
        public string SelectFile = "AuthorName,AuthorIntroduction";
        /// <summary>
        /// Table name read by GetList, the paged methods and GetCount; the other methods keep
        /// Author written into their own SQL.
        /// </summary>
        public string SelectTable = "Author";
		public Author()
		{}
		#region  BasicMethod


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAuthorID(int AuthorID)
		{
			// Counts rows with the given AuthorID through a bound Int parameter;
			// DbHelperSQL.Exists receives the count query and its bool is returned unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Author");
			strSql.Append(" where AuthorID=@AuthorID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorID", SqlDbType.Int,4)			};
			parameters[0].Value = AuthorID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsAuthorName(string AuthorName)
		{
			// Exact match on AuthorName through an NVarChar(50) parameter, in the same count
			// pattern as ExistsAuthorID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Author");
			strSql.Append(" where AuthorName=@AuthorName ");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = AuthorName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsAuthorIntroduction(string AuthorIntroduction)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Author");
			strSql.Append(" where AuthorIntroduction=@AuthorIntroduction ");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorIntroduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = AuthorIntroduction;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Author");
            // The fixed AuthorID >0 filter guarantees a where clause, so SearchCondition is
            // appended as raw SQL and must start with its own connective, e.g. " and
            // AuthorName<>''" gives "select count(1) from Author where  AuthorID >0  and
            // AuthorName<>''"; an empty string just checks for any row with a positive AuthorID.
            string Condition = @" where  AuthorID >0 ";
            Condition += SearchCondition;
            strSql.Append(Condition);
            // No parameters are passed, so any values in SearchCondition must already be written
            // into it as SQL literals.
            return DbHelperSQL.Exists(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Author model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Author(");
            strSql.Append("AuthorName,AuthorIntroduction)");
			strSql.Append(" values (");
            strSql.Append("@AuthorName,@AuthorIntroduction)");
			// The second statement in the same batch selects @@IDENTITY, the last identity value
			// generated in this session, and that value is what the method returns.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorName", SqlDbType.NVarChar,50),
					new SqlParameter("@AuthorIntroduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = model.AuthorName;
			parameters[1].Value = model.AuthorIntroduction;

			// A null result maps to 0; otherwise the value, which SQL Server returns as numeric
			// for @@IDENTITY, goes through Convert.ToInt32, so numeric 17 becomes 17.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Author model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  Author Set ");
			
			strSql.Append("AuthorName=@AuthorName,");
			strSql.Append("AuthorIntroduction=@AuthorIntroduction");
			strSql.Append(" where AuthorID=@AuthorID ");
			// The array order differs from the order in the SQL text; SqlClient matches parameters
			// by name, so only each name and its assigned Value must correspond.
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorID", SqlDbType.Int,4),
					new SqlParameter("@AuthorName", SqlDbType.NVarChar,50),
					new SqlParameter("@AuthorIntroduction", SqlDbType.NVarChar,500)};
			// model.AuthorID selects the row, and an ID that matches no row makes the update touch
			// zero rows.
			parameters[0].Value = model.AuthorID;
			parameters[1].Value = model.AuthorName;
			parameters[2].Value = model.AuthorIntroduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 更新AuthorName
        /// </summary>
        public void UpdateAuthorName(int AuthorID, string AuthorName)
		{
			// Writes only AuthorName for one AuthorID and leaves AuthorIntroduction as it is,
			// unlike Update, which writes both columns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Author Set AuthorName=@AuthorName ");
			strSql.Append(" where AuthorID=@AuthorID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorID", SqlDbType.Int,4),
					new SqlParameter("@AuthorName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = AuthorID;
			parameters[1].Value = AuthorName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 更新AuthorName
        /// </summary>
        public void UpdateAuthorNameByStrWhere(string AuthorName, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Author Set AuthorName=@AuthorName ");
            // strWhere is spliced in as raw SQL after " where "; a blank or whitespace-only string
            // adds no where clause, so every Author row gets the new name, and a null strWhere
            // throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@AuthorName", SqlDbType.NVarChar,50)			};
            parameters[0].Value = AuthorName;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新AuthorIntroduction
        /// </summary>
        public void UpdateAuthorIntroduction(int AuthorID, string AuthorIntroduction)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Author Set AuthorIntroduction=@AuthorIntroduction ");
			strSql.Append(" where AuthorID=@AuthorID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorID", SqlDbType.Int,4),
					new SqlParameter("@AuthorIntroduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = AuthorID;
			parameters[1].Value = AuthorIntroduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 更新AuthorIntroduction
        /// </summary>
        public void UpdateAuthorIntroductionByStrWhere(string AuthorIntroduction, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Author Set AuthorIntroduction=@AuthorIntroduction ");
            // Same rule as UpdateAuthorNameByStrWhere: a blank strWhere sets AuthorIntroduction on
            // every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@AuthorIntroduction", SqlDbType.NVarChar,500)			};
            parameters[0].Value = AuthorIntroduction;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int AuthorID)
		{
			
			// Removes the single row with the given AuthorID; an unknown ID deletes nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Author ");
			strSql.Append(" where AuthorID=@AuthorID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorID", SqlDbType.Int,4)			};
			parameters[0].Value = AuthorID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void DeleteList(string strWhere)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete From Author ");
            // A blank strWhere leaves the statement as "delete From Author " with no filter, which
            // removes every row; otherwise the text is appended as raw SQL, e.g. "AuthorID in
            // (3,4)".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Author GetModel(int AuthorID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select AuthorID,AuthorName,AuthorIntroduction From Author ");
			strSql.Append(" where AuthorID=@AuthorID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorID", SqlDbType.Int,4)			};
			parameters[0].Value = AuthorID;

            DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
            // Only row 0 is converted; when no row matches, the first table is empty and null
            // comes back.
            return GetModel(ds, 0);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Author GetModel(DataSet ds,int RowNum)
		{
			// Only an empty table is tested here, so RowNum must be an existing row index of
			// ds.Tables[0], for instance while walking a DataSet from GetList.
			if (ds.Tables[0].Rows.Count > 0)
			{
				Model.Author model=new Model.Author();
				// A DBNull AuthorID prints as an empty string, so the parse is skipped and the
				// model keeps its default ID; a stored 12 prints as "12" and parses back to 12.
				if(ds.Tables[0].Rows[RowNum]["AuthorID"].ToString()!="")
				{
					model.AuthorID=int.Parse(ds.Tables[0].Rows[RowNum]["AuthorID"].ToString());
				}
				// String columns need no check because DBNull.ToString() gives an empty string, so
				// a NULL name becomes "" rather than null.
				model.AuthorName=ds.Tables[0].Rows[RowNum]["AuthorName"].ToString();
				model.AuthorIntroduction=ds.Tables[0].Rows[RowNum]["AuthorIntroduction"].ToString();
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
			// Builds e.g. "select AuthorID,AuthorName,AuthorIntroduction From Author  where
			// AuthorName<>''"; this method writes the where itself, so strWhere needs no leading
			// and, and a blank strWhere returns all rows.
			strSql.Append("select AuthorID,"+SelectFile+" From "+SelectTable+" ");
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
            // The overloads fill in defaults one at a time: empty condition, then order column
            // AuthorID, then direction desc, all ending in the five-argument version.
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "AuthorID");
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
            // With the defaults the two pieces are "Convert(int,AuthorID) As
            // AuthorID,AuthorName,AuthorIntroduction" and "Author where  AuthorID >0  order by
            // AuthorID desc"; SearchCondition follows the fixed filter directly and needs a
            // leading and or or, and strorder and Sort are also inserted as raw SQL.
            string Condition = @" where  AuthorID >0 ";
            Condition += SearchCondition;
            string tempSelectFile = "Convert(int,AuthorID) As AuthorID," + SelectFile;
            string tempSelectTable = SelectTable + Condition + " order by " + strorder + " " + Sort;
            // CommonSql.GetDataSetListBySp receives both strings and the index range and decides
            // how startIndex and endIndex pick the page.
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
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "AuthorID");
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
            string Condition = @" where  AuthorID >0 ";
            Condition += SearchCondition;
            string tempSelectFile = "Convert(int,AuthorID) As AuthorID," + SelectFile;
            string tempSelectTable = SelectTable + Condition + " order by " + strorder + " " + Sort;
            // Built the same way as the DataSet version but fetched through CommonSql.GetListBySp;
            // the returned SqlDataReader is the caller's to read through and close.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder Sql = new StringBuilder();
            // Uses the same AuthorID >0 filter and SearchCondition form as the paged methods, so a
            // count and the pages built from one condition cover the same rows.
            Sql.Append("Select Count(0) From " + SelectTable + " ");
            string Condition = @" where  AuthorID >0 ";
            Condition += SearchCondition;
            Sql.Append(Condition);
            return CommonSql.GetintResultForSql(Sql.ToString());
        }
		#endregion  BasicMethod
	}
}
