/*
 * Reads and writes rows of the Advertising table in SQL Server for the Model.Advertising entity.
 * Single-record methods build parameterized statements keyed by AdvertisingID or by one column
 * value and hand them to DbHelperSQL. The ByStrWhere updates, DeleteList, GetList, Exists,
 * GetCount and the paging methods instead splice caller-supplied SQL fragments into the statement
 * text. The paging overload chains fill in an empty condition, AdvertisingID ordering and
 * descending sort, then pass a column list and a combined table, where and order-by string to
 * CommonSql. GetModel(int) queries one row and reuses GetModel(DataSet,int) to map it.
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
	/// 数据访问类:Advertising
	/// </summary>
	public class Advertising
	{

		/// <summary>
		/// Column list without AdvertisingID, pasted into the select text of GetList and both
		/// paging chains, each of which prepends AdvertisingID itself; it must stay a
		/// comma-separated list of real columns because it becomes raw SQL.
		/// </summary>
		public string SelectFile = "AdvertisingCode,AdvertisingName,Introduction,ADUrl,AdvertisingContent";
    /// <summary>
    /// Table name pasted into the from clause of GetList, the paging methods and GetCount; the
    /// Exists, Add, Update, Delete and GetModel statements name Advertising directly and ignore
    /// this field.
    /// </summary>
    public string SelectTable = "Advertising";

		public Advertising()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAdvertisingID(int AdvertisingID)
		{
			// Counts rows whose key equals the argument and returns DbHelperSQL.Exists's answer
			// for that count query unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Advertising");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4)			};
			parameters[0].Value = AdvertisingID;

			return (DbHelperSQL.Exists(strSql.ToString(),parameters));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAdvertisingCode(string AdvertisingCode)
		{
			// This and the next three Exists methods repeat the ExistsAdvertisingID pattern for
			// one column each, declaring the same NVarChar sizes that Add and Update use for that
			// column (50, 50, 500, 250).
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Advertising");
			strSql.Append(" where AdvertisingCode=@AdvertisingCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingCode", SqlDbType.NVarChar,50)			};
			parameters[0].Value = AdvertisingCode;

			return (DbHelperSQL.Exists(strSql.ToString(),parameters));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAdvertisingName(string AdvertisingName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Advertising");
			strSql.Append(" where AdvertisingName=@AdvertisingName ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = AdvertisingName;

			return (DbHelperSQL.Exists(strSql.ToString(),parameters));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIntroduction(string Introduction)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Advertising");
			strSql.Append(" where Introduction=@Introduction ");
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = Introduction;

			return (DbHelperSQL.Exists(strSql.ToString(),parameters));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsADUrl(string ADUrl)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Advertising");
			strSql.Append(" where ADUrl=@ADUrl ");
			SqlParameter[] parameters = {
					new SqlParameter("@ADUrl", SqlDbType.NVarChar,250)			};
			parameters[0].Value = ADUrl;

			return (DbHelperSQL.Exists(strSql.ToString(),parameters));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAdvertisingContent(string AdvertisingContent)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Advertising");
			// Add and Update bind this column as NText, and ntext values cannot be compared with =
			// in SQL Server, so the column is converted to nvarchar(max) before the equality test.
			strSql.Append(" where convert(nvarchar(max),AdvertisingContent)=@AdvertisingContent ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingContent", SqlDbType.NVarChar)			};
			parameters[0].Value = AdvertisingContent;

			return (DbHelperSQL.Exists(strSql.ToString(),parameters));
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Advertising");
      // SearchCondition is appended straight after this base predicate, so it must begin with a
      // connector: " and ADUrl<>''" yields " where  AdvertisingID >0  and ADUrl<>''"; an empty
      // string just checks for any row with a positive ID.
      string Condition = " where  AdvertisingID >0 ";
      Condition += SearchCondition;
      strSql.Append(Condition);
			return (DbHelperSQL.Exists(strSql.ToString()));
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Advertising model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Advertising(");
			strSql.Append("AdvertisingCode,AdvertisingName,Introduction,ADUrl,AdvertisingContent)");
			strSql.Append(" values (");
			strSql.Append("@AdvertisingCode,@AdvertisingName,@Introduction,@ADUrl,@AdvertisingContent)");
			// select @@IDENTITY runs in the same batch as the insert, so the identity value
			// generated for the new row comes back through GetSingle.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingCode", SqlDbType.NVarChar,50),
					new SqlParameter("@AdvertisingName", SqlDbType.NVarChar,50),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@ADUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@AdvertisingContent", SqlDbType.NText)};
			// Index order here follows the parameters array above; AdvertisingID is not supplied
			// because the database generates it.
			parameters[0].Value = model.AdvertisingCode;
			parameters[1].Value = model.AdvertisingName;
			parameters[2].Value = model.Introduction;
			parameters[3].Value = model.ADUrl;
			parameters[4].Value = model.AdvertisingContent;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result from GetSingle is reported as 0; otherwise the returned identity value
			// is converted to int and becomes the new row's ID.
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
		public void Update(Model.Advertising model)
		{
			// Every editable column is written, so callers must fill all five properties, not only
			// the changed ones; if no row has model.AdvertisingID, nothing changes and nothing
			// reports it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  Advertising Set ");
			strSql.Append("AdvertisingCode=@AdvertisingCode,");
			strSql.Append("AdvertisingName=@AdvertisingName,");
			strSql.Append("Introduction=@Introduction,");
			strSql.Append("ADUrl=@ADUrl,");
			strSql.Append("AdvertisingContent=@AdvertisingContent");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4),
					new SqlParameter("@AdvertisingCode", SqlDbType.NVarChar,50),
					new SqlParameter("@AdvertisingName", SqlDbType.NVarChar,50),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@ADUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@AdvertisingContent", SqlDbType.NText)};
			// Parameters bind by name, so @AdvertisingID sitting first in the array doesn't need
			// to match its position at the end of the SQL text.
			parameters[0].Value = model.AdvertisingID;
			parameters[1].Value = model.AdvertisingCode;
			parameters[2].Value = model.AdvertisingName;
			parameters[3].Value = model.Introduction;
			parameters[4].Value = model.ADUrl;
			parameters[5].Value = model.AdvertisingContent;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据条件修改广告编码
		/// </summary>
		public void UpdateAdvertisingCode(int AdvertisingID,string AdvertisingCode)
		{
			StringBuilder strSql=new StringBuilder();
			// Single-column update keyed by ID; UpdateAdvertisingName, UpdateIntroduction,
			// UpdateADUrl and UpdateAdvertisingContent repeat this shape for their own column and
			// declared type.
			strSql.Append("update Advertising Set AdvertisingCode=@AdvertisingCode ");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4),
					new SqlParameter("@AdvertisingCode", SqlDbType.NVarChar,50)			};
			parameters[0].Value = AdvertisingID;
			parameters[1].Value = AdvertisingCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
		/// 根据条件修改广告编码
		/// </summary>
		public void UpdateAdvertisingCodeByStrWhere(string AdvertisingCode,string strWhere)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Advertising Set AdvertisingCode=@AdvertisingCode ");
            // strWhere goes in as raw SQL after " where ", so it must be a full predicate without
            // the keyword, such as "AdvertisingID in (1,2)"; an empty or whitespace-only value
            // drops the clause and updates every row, and a null value throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Only the new value is bound, so strWhere cannot refer to any parameter and must
            // carry its literals inline.
            SqlParameter[] parameters = {
					
					new SqlParameter("@AdvertisingCode", SqlDbType.NVarChar,50)	};
            parameters[0].Value = AdvertisingCode;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 根据条件修改广告的名称
		/// </summary>
		public void UpdateAdvertisingName(int AdvertisingID,string AdvertisingName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Advertising Set AdvertisingName=@AdvertisingName ");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4),
					new SqlParameter("@AdvertisingName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = AdvertisingID;
			parameters[1].Value = AdvertisingName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
		/// 根据条件修改广告的名称
		/// </summary>
		public void UpdateAdvertisingNameByStrWhere(string AdvertisingName,string strWhere)
		{
             StringBuilder strSql = new StringBuilder();
            strSql.Append("update Advertising Set AdvertisingName=@AdvertisingName ");
            // Same strWhere rule as UpdateAdvertisingCodeByStrWhere: a blank condition renames
            // every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {					
					new SqlParameter("@AdvertisingName", SqlDbType.NVarChar,50)	};
            parameters[0].Value = AdvertisingName;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 根据条件修改广告的简介
		/// </summary>
		public void UpdateIntroduction(int AdvertisingID,string Introduction)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Advertising Set Introduction=@Introduction ");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = AdvertisingID;
			parameters[1].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
		/// 根据条件修改广告的简介
		/// </summary>
		public void UpdateIntroductionByStrWhere(string Introduction,string strWhere)
		{
             StringBuilder strSql = new StringBuilder();
            strSql.Append("update Advertising Set Introduction=@Introduction ");
            // Blank strWhere again means no where clause, so every row's Introduction is replaced.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {					
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)	};
            parameters[0].Value = Introduction;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 根据条件修改广告的URL
		/// </summary>
		public void UpdateADUrl(int AdvertisingID,string ADUrl)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Advertising Set ADUrl=@ADUrl ");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4),
					new SqlParameter("@ADUrl", SqlDbType.NVarChar,250)			};
			parameters[0].Value = AdvertisingID;
			parameters[1].Value = ADUrl;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
		/// 根据条件修改广告的URL
		/// </summary>
		public void UpdateADUrlByStrWhere(string ADUrl,string strWhere)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Advertising Set ADUrl=@ADUrl ");
            // Same strWhere handling as the other ByStrWhere updates; a blank condition sets ADUrl
            // on all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {					
					new SqlParameter("@ADUrl", SqlDbType.NVarChar,250)	};
            parameters[0].Value = ADUrl;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 根据条件修改广告的内容
		/// </summary>
		public void UpdateAdvertisingContent(int AdvertisingID,string AdvertisingContent)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Advertising Set AdvertisingContent=@AdvertisingContent ");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4),
					new SqlParameter("@AdvertisingContent", SqlDbType.NText)			};
			parameters[0].Value = AdvertisingID;
			parameters[1].Value = AdvertisingContent;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
		/// 根据条件修改广告的内容
		/// </summary>
		public void UpdateAdvertisingContentByStrWhere(string AdvertisingContent,string strWhere)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Advertising Set AdvertisingContent=@AdvertisingContent ");
            // Blank strWhere updates every row; the value is bound as NText, matching Add and
            // Update.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {					
					new SqlParameter("@AdvertisingContent", SqlDbType.NText)	};
            parameters[0].Value = AdvertisingContent;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int AdvertisingID)
		{
			
			// Removes at most the row with this key; a missing ID deletes nothing and raises no
			// error here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Advertising ");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4)			};
			parameters[0].Value = AdvertisingID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void DeleteList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete From Advertising ");
            // An empty or whitespace-only strWhere leaves out the where clause, so every row in
            // the table is deleted; otherwise strWhere is appended as raw SQL.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体(Model.Advertising)
		/// </summary>
		public Model.Advertising GetModel(int AdvertisingID)
		{
			
			StringBuilder strSql=new StringBuilder();
            // Columns are listed explicitly rather than taken from SelectFile, and
            // GetModel(DataSet,int) reads them by these exact names.
            strSql.Append("select AdvertisingID,AdvertisingCode,AdvertisingName,Introduction,ADUrl,AdvertisingContent From Advertising ");
			strSql.Append(" where AdvertisingID=@AdvertisingID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4)			};
			parameters[0].Value = AdvertisingID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);

            // Maps row 0 of the result; when no row has this ID the table is empty and null is
            // returned.
            return GetModel(ds, 0);
		}
        /// <summary>
        /// 得到一个对象实体(Model.Advertising)
        /// </summary>
        public Model.Advertising GetModel(DataSet ds, int RowNum)
        {
            // Only checks that Tables[0] is not empty; RowNum must still be below Rows.Count or
            // the row indexer throws.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.Advertising model = new Model.Advertising();
				
				// A DBNull ID prints as an empty string, so the property keeps its default instead
				// of int.Parse failing.
				if(ds.Tables[0].Rows[RowNum]["AdvertisingID"].ToString()!="")
				{
					model.AdvertisingID=int.Parse(ds.Tables[0].Rows[RowNum]["AdvertisingID"].ToString());
				}
				
				// String columns go through ToString, so a DBNull value becomes "" rather than
				// null.
				model.AdvertisingCode=ds.Tables[0].Rows[RowNum]["AdvertisingCode"].ToString();
				
				model.AdvertisingName=ds.Tables[0].Rows[RowNum]["AdvertisingName"].ToString();
				
				model.Introduction=ds.Tables[0].Rows[RowNum]["Introduction"].ToString();
				
				model.ADUrl=ds.Tables[0].Rows[RowNum]["ADUrl"].ToString();
				
				model.AdvertisingContent=ds.Tables[0].Rows[RowNum]["AdvertisingContent"].ToString();
				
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
			// Returns AdvertisingID plus the SelectFile columns from SelectTable with no order by;
			// a blank strWhere returns the whole table, otherwise it is appended after " where "
			// as raw SQL.
			strSql.Append("select AdvertisingID,"+SelectFile+" From "+SelectTable+" ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        ///  绑定数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // The overloads fill in defaults one at a time, so GetDataSetList(0,10) ends up as
            // GetDataSetList(0,10,"","AdvertisingID","desc").
            return GetDataSetList(startIndex, endIndex, "");
        }

        /// <summary>
        ///  绑定数据 增加查询条件
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "AdvertisingID");
        }
        /// <summary>
        ///  绑定数据 增加排序字段
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        ///  绑定数据 增加排序类型
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {

            // SearchCondition must start with a connector such as " and ", because it is appended
            // directly after this predicate; rows with an ID of 0 or below never appear in a page.
            string Condition = " where  AdvertisingID >0 ";
            Condition += SearchCondition;
            // Casts the key to int under its own name and appends SelectFile, giving
            // "Convert(int,AdvertisingID) As
            // AdvertisingID,AdvertisingCode,AdvertisingName,Introduction,ADUrl,AdvertisingContent".
            string FieldKey = "Convert(int,AdvertisingID) As AdvertisingID," + SelectFile + "";
            // The table, where clause and order by travel together in one string, e.g. with
            // defaults "Advertising where  AdvertisingID >0  order by AdvertisingID desc";
            // strorder and Sort are pasted as text, so they must be a valid sort expression and
            // direction.
            string TableName = SelectTable + Condition + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetDataSetListBySp(FieldKey, TableName, startIndex, endIndex);
        }
        /// <summary>
        /// 绑定数据 
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Mirrors the GetDataSetList chain with the same defaults, but finishes in
            // CommonSql.GetListBySp, returning a SqlDataReader instead of a DataSet.
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 绑定数据 增加查询条件
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "AdvertisingID");
        }
        /// <summary>
        /// 绑定数据 增加查询条件 增加排序字段
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");

        }
        /// <summary>
        /// 绑定数据 增加查询条件 增加排序字段 增加排序方式
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Built exactly as in GetDataSetList; keep the two in step when changing the base
            // filter or the column list.
            string Condition = " where  AdvertisingID >0 ";

            Condition += SearchCondition;

            string FieldKey = "Convert(int,AdvertisingID) As AdvertisingID," + SelectFile + "";
            string TableName = SelectTable + Condition + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetListBySp(FieldKey, TableName, startIndex, endIndex);
        }
        /// <summary>
        /// 统计一个数据量
        /// </summary>
        public int GetCount(string SearchCondition)
        {

            StringBuilder strSql = new StringBuilder();
            // Uses the same base predicate and SearchCondition convention as the paging methods,
            // so passing the same condition counts the rows that those pages are drawn from.
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string Condition = " where  AdvertisingID >0 ";
            Condition += SearchCondition;
            strSql.Append(Condition);
            return CommonSql.GetintResultForSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
