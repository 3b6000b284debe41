/*
 * Reads and writes rows of the KeywordComplete table, whose columns are KeywordCompleteID,
 * KeywordCompleteName and IsOpen. The single-row methods bind their values as typed SqlParameter
 * objects and pass the SQL to DbHelperSQL. The list, count, bulk-update and paging methods splice
 * caller-supplied condition text straight into the statement. Each paging overload fills in one
 * default and forwards to the five-argument form, which hands a column list and a combined table,
 * filter and order string to CommonSql. GetModel(int) runs the query and passes the DataSet to
 * GetModel(DataSet,int), which maps a row onto a Model.KeywordComplete.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:KeywordComplete
	/// </summary>
	public class KeywordComplete
	{
		/// <summary>
		/// Column list without the ID. GetList and the paging methods append it after
		/// KeywordCompleteID. It is a public field, so changing it changes which columns those
		/// queries return.
		/// </summary>
		public string SelectFile = "KeywordCompleteName,IsOpen";
		/// <summary>
		/// Table name used only by GetList, GetCount and the paging methods. The Exists, Add,
		/// Update, Delete and GetModel methods write KeywordComplete literally and ignore this
		/// field.
		/// </summary>
		public string SelectTable = "KeywordComplete";
		public KeywordComplete()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsKeywordCompleteID(int KeywordCompleteID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from KeywordComplete");
			strSql.Append(" where KeywordCompleteID=@KeywordCompleteID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4)			};
			parameters[0].Value = KeywordCompleteID;

			// DbHelperSQL.Exists turns the count(1) over matching rows into the bool result.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsKeywordCompleteName(string KeywordCompleteName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from KeywordComplete");
			strSql.Append(" where KeywordCompleteName=@KeywordCompleteName ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = KeywordCompleteName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIsOpen(int IsOpen)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from KeywordComplete");
			strSql.Append(" where IsOpen=@IsOpen ");
			SqlParameter[] parameters = {
					new SqlParameter("@IsOpen", SqlDbType.Int,4)			};
			parameters[0].Value = IsOpen;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from KeywordComplete");
			// The where clause always starts with KeywordCompleteID >0, so SearchCondition must
			// begin with a connective. For example, " and IsOpen=1" yields "where
			// KeywordCompleteID >0  and IsOpen=1", while an empty string counts every row with a
			// positive ID.
			string strWhere=" where  KeywordCompleteID >0 ";
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
			return DbHelperSQL.Exists(strSql.ToString());
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.KeywordComplete model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into KeywordComplete(");
			strSql.Append("KeywordCompleteName,IsOpen)");
			strSql.Append(" values (");
			strSql.Append("@KeywordCompleteName,@IsOpen)");
			// The second statement returns @@IDENTITY, the last identity value generated in the
			// session. GetSingle reads it back as the result of the batch.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
			parameters[0].Value = model.KeywordCompleteName;
			parameters[1].Value = model.IsOpen;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result becomes 0, so 0 signals that no new ID was read. Otherwise the
			// identity, which SQL Server returns as numeric, is converted to int.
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
		public void Update(Model.KeywordComplete model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  KeywordComplete Set ");
			strSql.Append("KeywordCompleteName=@KeywordCompleteName,");
			strSql.Append("IsOpen=@IsOpen");
			strSql.Append(" where KeywordCompleteID=@KeywordCompleteID ");
			// The array order differs from the order of placeholders in the SQL. Parameters bind
			// by name, so the array only has to agree with the index assignments below.
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4),
					new SqlParameter("@KeywordCompleteName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
			parameters[0].Value = model.KeywordCompleteID;
			parameters[1].Value = model.KeywordCompleteName;
			parameters[2].Value = model.IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateKeywordCompleteName( int KeywordCompleteID,string KeywordCompleteName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update KeywordComplete Set KeywordCompleteName=@KeywordCompleteName ");
			strSql.Append(" where KeywordCompleteID=@KeywordCompleteID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4),
					new SqlParameter("@KeywordCompleteName", SqlDbType.NVarChar,50)};
			parameters[0].Value = KeywordCompleteID;
			parameters[1].Value = KeywordCompleteName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateKeywordCompleteNameByStrWhere( string KeywordCompleteName,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update KeywordComplete Set KeywordCompleteName=@KeywordCompleteName ");
			// A blank strWhere leaves out the where clause, so the name is written to every row. A
			// null strWhere throws at Trim. strWhere is a complete condition, with no
			// KeywordCompleteID >0 prefix.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteName", SqlDbType.NVarChar,50)};
			parameters[0].Value = KeywordCompleteName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateIsOpen( int KeywordCompleteID,int IsOpen)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update KeywordComplete Set IsOpen=@IsOpen ");
			strSql.Append(" where KeywordCompleteID=@KeywordCompleteID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4),
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
			parameters[0].Value = KeywordCompleteID;
			parameters[1].Value = IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateIsOpenByStrWhere( int IsOpen,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update KeywordComplete Set IsOpen=@IsOpen ");
			// As in the name update, a blank strWhere sets IsOpen on every row, and strWhere must
			// be a full condition without a leading "and".
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
			parameters[0].Value = IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int KeywordCompleteID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From KeywordComplete ");
			strSql.Append(" where KeywordCompleteID=@KeywordCompleteID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4)			};
			parameters[0].Value = KeywordCompleteID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From KeywordComplete ");
			// A blank strWhere deletes every row of the table. No KeywordCompleteID >0 prefix is
			// added here, unlike Exists and GetCount.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.KeywordComplete GetModel(int KeywordCompleteID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select KeywordCompleteID,KeywordCompleteName,IsOpen From KeywordComplete ");
			strSql.Append(" where KeywordCompleteID=@KeywordCompleteID ");
			SqlParameter[] parameters = {
					new SqlParameter("@KeywordCompleteID", SqlDbType.Int,4)			};
			parameters[0].Value = KeywordCompleteID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Maps row 0. When the ID matches nothing, the DataSet form returns null.
			return GetModel(ds,0);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.KeywordComplete GetModel(DataSet ds, int RowNum)
		{
			// Only the row count is checked, not RowNum. RowNum must therefore be below
			// Rows.Count, or the row indexer throws.
			if(ds.Tables[0].Rows.Count>0)
			{
				Model.KeywordComplete model=new Model.KeywordComplete();
				// DBNull.ToString() yields an empty string. A null ID or IsOpen therefore keeps
				// the model's default value instead of reaching int.Parse, and a null name becomes
				// an empty string.
				if(ds.Tables[0].Rows[RowNum]["KeywordCompleteID"].ToString()!="")
				{
					model.KeywordCompleteID=int.Parse(ds.Tables[0].Rows[RowNum]["KeywordCompleteID"].ToString());
				}
				model.KeywordCompleteName=ds.Tables[0].Rows[RowNum]["KeywordCompleteName"].ToString();
				if(ds.Tables[0].Rows[RowNum]["IsOpen"].ToString()!="")
				{
					model.IsOpen=int.Parse(ds.Tables[0].Rows[RowNum]["IsOpen"].ToString());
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
			// With the default fields this builds "select
			// KeywordCompleteID,KeywordCompleteName,IsOpen From KeywordComplete", followed by "
			// where " and strWhere when strWhere is not blank.
			strSql.Append("select KeywordCompleteID,"+SelectFile+" From "+SelectTable+" ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("Select Count(0) From "+SelectTable+" ");
			string strWhere=" where  KeywordCompleteID >0 ";
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
            // The count is read through CommonSql.GetintResultForSql rather than DbHelperSQL.
            // SearchCondition follows the same leading-connective rule as Exists.
            return CommonSql.GetintResultForSql(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
            // The chain supplies the defaults one per overload: an empty condition, then order
            // column KeywordCompleteID, then direction desc.
            return GetDataSetList(startIndex, endIndex, "");
		}
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "KeywordCompleteID");
        }
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            string strWhere=" where  KeywordCompleteID >0 ";
			strWhere+=SearchCondition;
			
            // The ID is cast to int at the head of the select list, and SelectFile follows it.
            string tempSelectFile="Convert(int,KeywordCompleteID) As KeywordCompleteID,"+SelectFile+"";
            // Table, filter and ordering travel together as one table argument. With the defaults
            // it is "KeywordComplete where  KeywordCompleteID >0  order by KeywordCompleteID
            // desc". CommonSql.GetDataSetListBySp applies startIndex and endIndex to it.
            string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
            return GetDataReaderList(startIndex, endIndex, "");
		}
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "KeywordCompleteID");
        }
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            string strWhere=" where  KeywordCompleteID >0 ";
			strWhere+=SearchCondition;
			
            string tempSelectFile="Convert(int,KeywordCompleteID) As KeywordCompleteID,"+SelectFile+"";
            string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";
            // Builds the same strings as the DataSet form, but returns the page as a SqlDataReader
            // from CommonSql.GetListBySp.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
		#endregion  BasicMethod
		#region ExtensionMethod

		#endregion  ExtensionMethod
	}
}
