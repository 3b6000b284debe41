/*
 * Reads and writes rows of the CPType table through DbHelperSQL and CommonSql, building each SQL
 * statement as text. The key- and name-based methods bind typed SqlParameter values. Exists,
 * GetList, DeleteList, UpdateCPTypeNameByStrWhere, GetCount and the paging overloads instead paste
 * caller-supplied SQL fragments straight into the statement. GetModel(int) queries by key and
 * hands the DataSet to GetModel(DataSet,int), which maps one row to Model.CPType. The
 * GetDataSetList and GetDataReaderList overloads fill in defaults step by step until the last
 * overload hands a column list and a table-where-order string to CommonSql.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Web;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:CPType
	/// </summary>
	public class CPType
	{
		/// <summary>
		/// Column text placed after "CPTypeID," in GetList and the paging methods; it is inserted
		/// verbatim, so it must stay valid SQL column syntax.
		/// </summary>
		public string SelectFile="CPTypeName";
		/// <summary>
		/// Used by GetList, GetCount and the paging methods; the parameterised methods hard-code
		/// "CPType", so changing this field does not affect them.
		/// </summary>
		public string SelectTable="CPType";
		public CPType()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPTypeID(int CPTypeID)
		{
       
        StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CPType");
			strSql.Append(" where CPTypeID=@CPTypeID ");
			// Int with size 4 matches a 4-byte integer key; the query text and this bound
			// parameter go to DbHelperSQL.Exists together.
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
			strSql.Append("select count(1) from CPType");
			strSql.Append(" where CPTypeName=@CPTypeName ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = CPTypeName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CPType");
			// The fixed clause lets SearchCondition start with " and ...", e.g. " and
			// CPTypeName='A'" gives "select count(1) from CPType where  CPTypeID >0 and
			// CPTypeName='A'"; rows with CPTypeID <= 0 are never counted.
			strSql.Append(" where  CPTypeID >0 ");
			strSql.Append(SearchCondition);
			return DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.CPType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into CPType(");
			strSql.Append("CPTypeName)");
			strSql.Append(" values (");
			strSql.Append("@CPTypeName)");
			// Runs in the same batch as the insert, so GetSingle receives the identity value
			// produced by that insert rather than a count.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeName", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.CPTypeName;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// When no value comes back, 0 is returned in place of an id.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// @@IDENTITY is a numeric value that arrives as a decimal, so it is converted
				// rather than cast to int.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.CPType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  CPType Set ");
			strSql.Append("CPTypeName=@CPTypeName");
			strSql.Append(" where CPTypeID=@CPTypeID ");
			// SqlClient matches parameters by name, so listing @CPTypeID first does not have to
			// follow the order in the SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeID", SqlDbType.Int,4),
					new SqlParameter("@CPTypeName", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.CPTypeID;
			parameters[1].Value = model.CPTypeName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateCPTypeName(int CPTypeID,string CPTypeName)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CPType Set CPTypeName=@CPTypeName ");
			strSql.Append(" where CPTypeID=@CPTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeID", SqlDbType.Int,4),
			new SqlParameter("@CPTypeName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = CPTypeID;
			parameters[1].Value = CPTypeName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateCPTypeNameByStrWhere(string CPTypeName,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CPType Set CPTypeName=@CPTypeName ");
			// A null strWhere throws on Trim; an empty or blank one adds no where clause, so every
			// row in CPType gets the new name.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = CPTypeName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int CPTypeID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From CPType ");
			strSql.Append(" where CPTypeID=@CPTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = CPTypeID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From CPType ");
			// As in UpdateCPTypeNameByStrWhere, a blank strWhere leaves out the where clause and
			// the statement deletes every row of CPType.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.CPType GetModel(int CPTypeID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select CPTypeID,CPTypeName From CPType ");
			strSql.Append(" where CPTypeID=@CPTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = CPTypeID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Reads row 0, so GetModel returns null when no row has this CPTypeID.
			return GetModel(ds,0);
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.CPType GetModel(DataSet ds,int RowNum)
		{
			// Only emptiness is checked; RowNum must be below the row count or the row indexer
			// throws.
			if (ds.Tables[0].Rows.Count > 0)
			{
				Model.CPType model = new Model.CPType();
				// A DBNull column turns into "" through ToString, so this check skips int.Parse
				// and leaves CPTypeID at its default.
				if(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString()!="")
				{
					model.CPTypeID=int.Parse(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString());
				}
				// A null name becomes an empty string, not null.
				model.CPTypeName=ds.Tables[0].Rows[RowNum]["CPTypeName"].ToString();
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
			// With the default fields this gives "select CPTypeID,CPTypeName  From CPType " plus
			// an optional where clause.
			strSql.Append("select CPTypeID,"+SelectFile+" ");
			strSql.Append(" From "+SelectTable+" ");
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
            return GetDataSetList(startIndex, endIndex, SearchCondition ,"CPTypeID");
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
            // With the defaults from the shorter overloads, strSQL becomes "CPType where  CPTypeID
            // >0  order by CPTypeID desc", and startIndex and endIndex are passed to CommonSql
            // unchanged.
            string strWhere = " where  CPTypeID >0 " + SearchCondition;
            // The key is cast to int inside the column list sent to CommonSql and keeps its
            // CPTypeID name through the alias.
            string strFile = "Convert(int,CPTypeID) As CPTypeID," + SelectFile + "";
            String strSQL = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetDataSetListBySp(strFile, strSQL, startIndex, endIndex);
        }


		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex,int endIndex)
		{
            // The defaults are the same as in GetDataSetList: no extra condition, order by
            // CPTypeID, "desc"; only the final CommonSql call differs.
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获得几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "CPTypeID");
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
            string strWhere = " where  CPTypeID >0 " + SearchCondition;
            string strFile = "Convert(int,CPTypeID) As CPTypeID," + SelectFile + "";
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
            // Uses the same fixed prefix as Exists and the paging methods, so the same
            // SearchCondition counts exactly the rows those methods page through.
            string strWhere = " where  CPTypeID >0 " + SearchCondition;

            strSql.Append(strWhere);
            return CommonSql.GetintResultForSql(strSql.ToString());
        }

	}
}
