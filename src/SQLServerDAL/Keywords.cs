/*
 * Maps rows of the Keywords table to and from Model.Keywords objects, sending hand-built SQL
 * through DbHelperSQL and CommonSql. The single-row methods (the Exists checks, Add, Update, the
 * per-column updates, Delete and GetModel) bind their values as SqlParameters and find rows by
 * KeywordsID. The ByStrWhere updates, DeleteList, GetList and the paging and count methods instead
 * splice caller-supplied SQL fragments into the statement text. GetModel(int) runs a query and
 * passes the DataSet to GetModel(DataSet, int), which works on any result carrying the same column
 * names. Each paging method chains down through overloads to a five-argument form that fills in
 * the defaults.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using SQLServerDAL;
using Model;
using Common;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Keywords
	/// </summary>
	public class Keywords
	{
        /// <summary>
        /// Column list without KeywordsID; GetList and the paging methods prepend the key
        /// themselves, so this list must not start with a comma or repeat KeywordsID. Changing it
        /// alters only those queries, because Add, Update, GetModel and the Exists methods name
        /// their columns directly.
        /// </summary>
        public string SelectFile = @"Keyword,KeywordCompleteID,IsProcessing,CreateTime";
        /// <summary>
        /// Table name read by GetList, the paging methods and GetCount; every other method writes
        /// Keywords into its SQL directly, so changing this value changes only those reads.
        /// </summary>
        public string SelectTable = "Keywords";
		public Keywords()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsKeywordsID(int KeywordsID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Keywords");
			strSql.Append(" where KeywordsID=@KeywordsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordsID", SqlDbType.Int,4)			};
			parameters[0].Value = KeywordsID;

			// The query yields a count, not rows; turning that count into a bool is left to
			// DbHelperSQL.Exists, and the same pattern repeats in the other Exists methods.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsKeyword(string Keyword)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Keywords");
			strSql.Append(" where Keyword=@Keyword ");
			SqlParameter[] parameters = {
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250)			};
			parameters[0].Value = Keyword;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsKeywordCompleteID(int KeywordCompleteID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Keywords");
			strSql.Append(" where KeywordCompleteID=@KeywordCompleteID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4)			};
			parameters[0].Value = KeywordCompleteID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIsProcessing(int IsProcessing)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Keywords");
			strSql.Append(" where IsProcessing=@IsProcessing ");
			SqlParameter[] parameters = {
					new SqlParameter("@IsProcessing", SqlDbType.Int,4)			};
			parameters[0].Value = IsProcessing;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCreateTime(DateTime CreateTime)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Keywords");
			// The match is exact equality on the stored timestamp, not a range around it.
			strSql.Append(" where CreateTime=@CreateTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@CreateTime", SqlDbType.DateTime)			};
			parameters[0].Value = CreateTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Keywords");
            // The fixed KeywordsID >0 clause gives SearchCondition a WHERE to attach to, so the
            // condition must begin with a connector such as " and "; it also leaves out any row
            // whose key is zero or negative. For example " and IsProcessing=1" yields "select
            // count(1) from Keywords where  KeywordsID >0  and IsProcessing=1", and an empty
            // condition counts every row with a positive key.
            string strWhere = " where  KeywordsID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
            return DbHelperSQL.Exists(strSql.ToString());
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Keywords model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Keywords(");
			// KeywordsID is left out of the insert, so the database must generate it; the select
			// @@IDENTITY appended to the same batch sends that generated key back as the scalar
			// result.
			strSql.Append("Keyword,KeywordCompleteID,IsProcessing,CreateTime)");
			strSql.Append(" values (");
			strSql.Append("@Keyword,@KeywordCompleteID,@IsProcessing,@CreateTime)");
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250),
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4),
					new SqlParameter("@IsProcessing", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			parameters[0].Value = model.Keyword;
			parameters[1].Value = model.KeywordCompleteID;
			parameters[2].Value = model.IsProcessing;
			parameters[3].Value = model.CreateTime;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar is reported as 0, so callers can treat 0 as "no key returned";
			// otherwise the numeric identity value is converted to int.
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
		public void Update(Model.Keywords model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  Keywords Set ");
			strSql.Append("Keyword=@Keyword,");
			strSql.Append("KeywordCompleteID=@KeywordCompleteID,");
			strSql.Append("IsProcessing=@IsProcessing,");
			strSql.Append("CreateTime=@CreateTime");
			// Every column is overwritten from the model, so whatever the model currently holds,
			// defaults included, replaces the stored values; use the single-column updates below
			// to change one field.
			strSql.Append(" where KeywordsID=@KeywordsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordsID", SqlDbType.Int,4),
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250),
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4),
					new SqlParameter("@IsProcessing", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			// SqlClient matches parameters by name, so putting the key first in the array does not
			// have to follow the order of the placeholders in the SQL.
			parameters[0].Value = model.KeywordsID;
			parameters[1].Value = model.Keyword;
			parameters[2].Value = model.KeywordCompleteID;
			parameters[3].Value = model.IsProcessing;
			parameters[4].Value = model.CreateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一列数据
		/// </summary>
		public void UpdateKeyword(int KeywordsID,string Keyword)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Keywords Set Keyword=@Keyword ");
			strSql.Append(" where KeywordsID=@KeywordsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordsID", SqlDbType.Int,4),
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250)};
			parameters[0].Value = KeywordsID;
			parameters[1].Value = Keyword;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一列数据
		/// </summary>
		public void UpdateKeywordByStrWhere(string Keyword,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Keywords Set Keyword=@Keyword ");
			// strWhere is raw SQL without the WHERE keyword, e.g. "KeywordCompleteID=5". An empty
			// or whitespace strWhere drops the clause, so every row gets the new Keyword, and a
			// null strWhere throws on Trim.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250)};
			parameters[0].Value = Keyword;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一列数据
		/// </summary>
		public void UpdateKeywordCompleteID(int KeywordsID,int KeywordCompleteID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Keywords Set KeywordCompleteID=@KeywordCompleteID ");
			strSql.Append(" where KeywordsID=@KeywordsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordsID", SqlDbType.Int,4),
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4)};
			parameters[0].Value = KeywordsID;
			parameters[1].Value = KeywordCompleteID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一列数据
		/// </summary>
		public void UpdateKeywordCompleteIDByStrWhere(int KeywordCompleteID,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Keywords Set KeywordCompleteID=@KeywordCompleteID ");
			// Same rule as UpdateKeywordByStrWhere: a blank strWhere sets KeywordCompleteID on
			// every row.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4)};
			parameters[0].Value = KeywordCompleteID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一列数据
		/// </summary>
		public void UpdateIsProcessing(int KeywordsID,int IsProcessing)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Keywords Set IsProcessing=@IsProcessing ");
			strSql.Append(" where KeywordsID=@KeywordsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordsID", SqlDbType.Int,4),
					new SqlParameter("@IsProcessing", SqlDbType.Int,4)};
			parameters[0].Value = KeywordsID;
			parameters[1].Value = IsProcessing;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一列数据
		/// </summary>
		public void UpdateIsProcessingByStrWhere(int IsProcessing,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Keywords Set IsProcessing=@IsProcessing ");
			// A blank strWhere sets IsProcessing on every row, as in the other ByStrWhere updates.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@IsProcessing", SqlDbType.Int,4)};
			parameters[0].Value = IsProcessing;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一列数据
		/// </summary>
		public void UpdateCreateTime(int KeywordsID,DateTime CreateTime)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Keywords Set CreateTime=@CreateTime ");
			strSql.Append(" where KeywordsID=@KeywordsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordsID", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			parameters[0].Value = KeywordsID;
			parameters[1].Value = CreateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一列数据
		/// </summary>
		public void UpdateCreateTimeByStrWhere(DateTime CreateTime,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Keywords Set CreateTime=@CreateTime ");
			// A blank strWhere sets CreateTime on every row.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			parameters[0].Value = CreateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int KeywordsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Keywords ");
			strSql.Append(" where KeywordsID=@KeywordsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordsID", SqlDbType.Int,4)			};
			parameters[0].Value = KeywordsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void DeleteList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete From Keywords ");
            // A blank strWhere removes every row in Keywords. No parameters are bound here, so
            // values must already be written into strWhere as SQL literals; "IsProcessing=1" gives
            // "delete From Keywords  where IsProcessing=1".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Keywords GetModel(int KeywordsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select KeywordsID,Keyword,KeywordCompleteID,IsProcessing,CreateTime From Keywords ");
			strSql.Append(" where KeywordsID=@KeywordsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordsID", SqlDbType.Int,4)			};
			parameters[0].Value = KeywordsID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Row 0 is always the one read, so if several rows came back only the first is used,
			// and an empty result yields null.
			return GetModel(ds,0);
		}
        /// <summary>
        /// Builds a model from row RowNum of the first table. The guard only checks that the table
        /// has some rows, so RowNum must still be below Rows.Count or the indexer throws. A DBNull
        /// column turns into an empty string through ToString, which is why each numeric and date
        /// column is parsed only when non-empty and otherwise keeps the model's default; Keyword is
        /// copied as is, so a DBNull there becomes an empty string.
        /// </summary>
        public Model.Keywords GetModel(System.Data.DataSet ds, int RowNum)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.Keywords model = new Model.Keywords();
                if (ds.Tables[0].Rows[RowNum]["KeywordsID"].ToString() != "")
                {
                    model.KeywordsID = int.Parse(ds.Tables[0].Rows[RowNum]["KeywordsID"].ToString());
                }
                model.Keyword = ds.Tables[0].Rows[RowNum]["Keyword"].ToString();
                if (ds.Tables[0].Rows[RowNum]["KeywordCompleteID"].ToString() != "")
                {
                    model.KeywordCompleteID = int.Parse(ds.Tables[0].Rows[RowNum]["KeywordCompleteID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["IsProcessing"].ToString() != "")
                {
                    model.IsProcessing = int.Parse(ds.Tables[0].Rows[RowNum]["IsProcessing"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[RowNum]["CreateTime"].ToString());
                }

                return model;
            }
            else
            {
                return null;
            }
        }


		/// <summary>
		/// 获得数据
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// Returns KeywordsID followed by the SelectFile columns from SelectTable. strWhere is
			// optional raw SQL without the WHERE keyword; blank returns all rows and null throws
			// on Trim.
			strSql.Append("select KeywordsID,"+SelectFile+" From " + SelectTable + " ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
			// The overloads fill in defaults one at a time (empty condition, order by KeywordsID,
			// then desc), so GetDataSetList(1, 10) ends as GetDataSetList(1, 10, "", "KeywordsID",
			// "desc").
			return GetDataSetList(startIndex,endIndex,"");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataSetList(startIndex,endIndex,SearchCondition,"KeywordsID");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			return GetDataSetList(startIndex,endIndex,SearchCondition,strorder,"desc");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition,string strorder,string Sort)
		{
			string SqlWhere = @" where  KeywordsID >0 ";
			SqlWhere+=SearchCondition;
			// KeywordsID is cast to int and aliased back to its own name, so the result column
			// keeps the name GetModel(DataSet, int) reads; without the alias the Convert
			// expression would have no column name.
			string SqlColumns = "Convert(int,KeywordsID) As KeywordsID," + SelectFile + "";
			// The filter and order clause are packed into the table string, so CommonSql receives
			// everything after FROM as one piece. With SearchCondition " and IsProcessing=0" and
			// the defaults, SqlTable becomes "Keywords where  KeywordsID >0  and IsProcessing=0
			// order by KeywordsID desc". How startIndex and endIndex select the page is up to the
			// helper.
			string SqlTable=SelectTable+SqlWhere+" order by "+strorder+" "+Sort+"";
			return CommonSql.GetDataSetListBySp(SqlColumns, SqlTable, startIndex, endIndex);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
			// Same default chain as GetDataSetList: empty condition, then order by KeywordsID,
			// then desc.
			return GetDataReaderList(startIndex,endIndex,"");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataReaderList(startIndex,endIndex,SearchCondition,"KeywordsID");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			return GetDataReaderList(startIndex,endIndex,SearchCondition,strorder,"desc");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder,string Sort)
		{
			string SqlWhere = @" where  KeywordsID >0 ";
			SqlWhere+=SearchCondition;
			string SqlColumns = "Convert(int,KeywordsID) As KeywordsID," + SelectFile + "";
			string SqlTable=SelectTable+SqlWhere+" order by "+strorder+" "+Sort+"";
			// Builds the same column and table strings as GetDataSetList but returns a reader from
			// CommonSql.GetListBySp; the caller reads it and should close it when done.
			return CommonSql.GetListBySp(SqlColumns, SqlTable, startIndex, endIndex);
		}
		/// <summary>
		/// 获得记录总数
		/// </summary>
        public int GetCount(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            // Uses the same KeywordsID >0 prefix as the paging methods, so passing the same
            // SearchCondition to both gives a total that matches the rows they page through.
            string strWhere = " where  KeywordsID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
			return CommonSql.GetintResultForSql(strSql.ToString());
		}
		#endregion  ExtensionMethod
	}
}
