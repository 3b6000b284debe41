/*
 * Reads and writes rows of the TagsType table. It builds SQL text and passes it to DbHelperSQL for
 * existence checks, inserts, updates, deletes and single-row fetches, and to CommonSql for paged
 * lists and counts. Methods that take an id or a column value bind it as a typed parameter. The
 * ByStrWhere updates, DeleteList, GetList, Exists, the paging overloads and GetCount splice
 * caller-supplied text into the statement, so the caller must pass a valid SQL fragment. GetList,
 * the paging methods and GetCount share the SelectFile and SelectTable fields. GetModel(int) runs
 * a query and then maps the first row through GetModel(DataSet,int).
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
	 	//TagsType
		public class TagsType
		{
						/// <summary>
						/// Column list without TagsTypeID. GetList and the paging methods add
						/// TagsTypeID in front of it themselves, so adding a column here widens all
						/// of those result sets.
						/// </summary>
						public string SelectFile="TagsTypeName,ParentID,pLevel,pPath";
			/// <summary>
			/// Table name used by GetList, the paging methods and GetCount. The other methods spell
			/// the table name out directly.
			/// </summary>
			public string SelectTable="TagsType";
			   /// <summary>
        /// 是否存在该记录
        /// </summary>
		public bool ExistsTagsTypeID(int TagsTypeID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsType");
			strSql.Append(" where TagsTypeID=@TagsTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsTypeID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
   		 /// <summary>
        /// 是否存在该记录
        /// </summary>
		public bool ExistsTagsTypeName(string TagsTypeName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsType");
			strSql.Append(" where TagsTypeName=@TagsTypeName ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TagsTypeName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
   		 /// <summary>
        /// 是否存在该记录
        /// </summary>
		public bool ExistsParentID(int ParentID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsType");
			strSql.Append(" where ParentID=@ParentID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentID", SqlDbType.Int,4)			};
			parameters[0].Value = ParentID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
   		 /// <summary>
        /// 是否存在该记录
        /// </summary>
		public bool ExistspLevel(int pLevel)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsType");
			strSql.Append(" where pLevel=@pLevel ");
			SqlParameter[] parameters = {
					new SqlParameter("@pLevel", SqlDbType.Int,4)			};
			parameters[0].Value = pLevel;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
   		 /// <summary>
        /// 是否存在该记录
        /// </summary>
		public bool ExistspPath(string pPath)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsType");
			// pPath is bound as NText elsewhere, and SQL Server cannot compare ntext with =, so
			// the column is converted to nvarchar(max) first. The parameter has no size, so its
			// length comes from the value.
			strSql.Append(" where convert(nvarchar(max),pPath)=@pPath ");
			SqlParameter[] parameters = {
					new SqlParameter("@pPath", SqlDbType.NVarChar)			};
			parameters[0].Value = pPath;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
   		 /// <summary>
        /// 根据参数动态判断是否存在该记录
        /// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsType");
			// The fixed condition lets SearchCondition be appended directly, so it must start with
			// a connective. For example, " and ParentID=3" produces "where  TagsTypeID >0  and
			// ParentID=3". An empty condition matches every row with a positive id.
			string strWhere = " where  TagsTypeID >0 ";
			strWhere += SearchCondition;
			strSql.Append(strWhere);
			return DbHelperSQL.Exists(strSql.ToString());
		}

   		  		 
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.TagsType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into TagsType(");			
			strSql.Append("TagsTypeName,ParentID,pLevel,pPath)");
			strSql.Append(" values (");			
			strSql.Append("@TagsTypeName,@ParentID,@pLevel,@pPath)");
			// The batch returns @@IDENTITY, the identity value generated by the insert. That value
			// comes back numeric and is converted to int below; a null result yields 0.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText)};									parameters[0].Value = model.TagsTypeName;
			parameters[1].Value = model.ParentID;
			parameters[2].Value = model.pLevel;
			parameters[3].Value = model.pPath;
			
			object obj =DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)			
			{return 0;}
			else			
			{return Convert.ToInt32(obj);}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.TagsType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  TagsType Set ");			
			strSql.Append("TagsTypeName=@TagsTypeName,");			
			strSql.Append("ParentID=@ParentID,");			
			strSql.Append("pLevel=@pLevel,");			
			strSql.Append("pPath=@pPath");			
			strSql.Append(" where TagsTypeID=@TagsTypeID ");			
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4),
					new SqlParameter("@TagsTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText)};			
			// Parameters bind by name, so the array order does not have to follow the SQL.
			// However, these index assignments must match the order in which the array was
			// declared, with TagsTypeID first.
			parameters[0].Value = model.TagsTypeID;						
			parameters[1].Value = model.TagsTypeName;						
			parameters[2].Value = model.ParentID;						
			parameters[3].Value = model.pLevel;						
			parameters[4].Value = model.pPath;						
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

   		 /// <summary>
        /// 更新一条数据
        /// </summary>
		public void UpdateTagsTypeName(int TagsTypeID,string TagsTypeName)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TagsType Set TagsTypeName=@TagsTypeName ");
			strSql.Append(" where TagsTypeID=@TagsTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4),
					new SqlParameter("@TagsTypeName", SqlDbType.NVarChar,50)};
			parameters[0].Value = TagsTypeID;
			parameters[1].Value = TagsTypeName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

   		 /// <summary>
        /// 更新一条数据
        /// </summary>
		public void UpdateTagsTypeNameByStrWhere(string TagsTypeName,string strWhere)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TagsType Set TagsTypeName=@TagsTypeName ");
			// A whitespace-only strWhere adds no where clause, so every row gets the new name. A
			// null strWhere throws at Trim. The other ByStrWhere updates follow the same rule.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeName", SqlDbType.NVarChar,50)};
			parameters[0].Value = TagsTypeName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

   		 /// <summary>
        /// 更新一条数据
        /// </summary>
		public void UpdateParentID(int TagsTypeID,int ParentID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TagsType Set ParentID=@ParentID ");
			strSql.Append(" where TagsTypeID=@TagsTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4),
					new SqlParameter("@ParentID", SqlDbType.Int,4)};
			parameters[0].Value = TagsTypeID;
			parameters[1].Value = ParentID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

   		 /// <summary>
        /// 更新一条数据
        /// </summary>
		public void UpdateParentIDByStrWhere(int ParentID,string strWhere)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TagsType Set ParentID=@ParentID ");
			if (strWhere.Trim()!="")
			{
				// strWhere is appended after " where " without a leading connective, so it must be
				// a complete condition such as "pLevel=2".
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ParentID", SqlDbType.Int,4)};
			parameters[0].Value = ParentID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

   		 /// <summary>
        /// 更新一条数据
        /// </summary>
		public void UpdatepLevel(int TagsTypeID,int pLevel)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TagsType Set pLevel=@pLevel ");
			strSql.Append(" where TagsTypeID=@TagsTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4)};
			parameters[0].Value = TagsTypeID;
			parameters[1].Value = pLevel;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

   		 /// <summary>
        /// 更新一条数据
        /// </summary>
		public void UpdatepLevelByStrWhere(int pLevel,string strWhere)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TagsType Set pLevel=@pLevel ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@pLevel", SqlDbType.Int,4)};
			parameters[0].Value = pLevel;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

   		 /// <summary>
        /// 更新一条数据
        /// </summary>
		public void UpdatepPath(int TagsTypeID,string pPath)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TagsType Set pPath=@pPath ");
			strSql.Append(" where TagsTypeID=@TagsTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText)};
			parameters[0].Value = TagsTypeID;
			parameters[1].Value = pPath;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

   		 /// <summary>
        /// 更新一条数据
        /// </summary>
		public void UpdatepPathByStrWhere(string pPath,string strWhere)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TagsType Set pPath=@pPath ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@pPath", SqlDbType.NText)};
			parameters[0].Value = pPath;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TagsTypeID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From TagsType ");
			strSql.Append(" where TagsTypeID=@TagsTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsTypeID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
   		 /// <summary>
        /// 按条件删除数据
        /// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From TagsType ");
			// An empty or whitespace strWhere deletes every row in the table.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		   

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.TagsType GetModel(int TagsTypeID)
		{			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TagsTypeID,TagsTypeName,ParentID,pLevel,pPath From TagsType ");
			strSql.Append(" where TagsTypeID=@TagsTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsTypeID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Maps row 0 of the result. When no row has that id, GetModel(DataSet,int) returns
			// null.
			return GetModel(ds,0);
		}


		public Model.TagsType GetModel(DataSet ds,int RowNum)
		{
			// Only checks that the first table has at least one row. A RowNum past the end throws,
			// and an empty table gives null.
			if(ds.Tables[0].Rows.Count>0)
			{
				Model.TagsType model=new Model.TagsType();
				// A DBNull value prints as "", so the int columns are parsed only when present and
				// otherwise keep the model's default values.
				if (ds.Tables[0].Rows[RowNum]["TagsTypeID"].ToString()!="")
				{
					model.TagsTypeID=int.Parse(ds.Tables[0].Rows[RowNum]["TagsTypeID"].ToString());
				}
				model.TagsTypeName=ds.Tables[0].Rows[RowNum]["TagsTypeName"].ToString();
				if (ds.Tables[0].Rows[RowNum]["ParentID"].ToString()!="")
				{
					model.ParentID=int.Parse(ds.Tables[0].Rows[RowNum]["ParentID"].ToString());
				}
				if (ds.Tables[0].Rows[RowNum]["pLevel"].ToString()!="")
				{
					model.pLevel=int.Parse(ds.Tables[0].Rows[RowNum]["pLevel"].ToString());
				}
				// A null pPath or TagsTypeName becomes "" rather than null.
				model.pPath=ds.Tables[0].Rows[RowNum]["pPath"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}
   		 /// <summary>
        /// 返回字段TagsTypeID，TagsTypeName，ParentID，pLevel，pPath的DataSet
        /// </summary>
        public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// With the default fields this produces "select
			// TagsTypeID,TagsTypeName,ParentID,pLevel,pPath From TagsType", followed by " where "
			// and strWhere when strWhere is not blank.
			strSql.Append("select TagsTypeID,"+SelectFile+" From "+SelectTable+" ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
   		 /// <summary>
        /// initPage
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // The shorter overloads fill in defaults and chain down to the five-argument form: no
            // extra condition, ordering by TagsTypeID, and "desc".
            return GetDataSetList(startIndex, endIndex, "");
        }

         /// <summary>
        /// SearchCondition
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "TagsTypeID");
        }
        /// <summary>
        /// searchBtnClick
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition,strorder, "desc");
        }
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition,string strorder,string Sort)
        {
            string strWhere = " where  TagsTypeID >0 ";
            strWhere += SearchCondition;
            // Example: SearchCondition " and pLevel=1" with the default order yields the fields
            // "Convert(int,TagsTypeID) As TagsTypeID,TagsTypeName,ParentID,pLevel,pPath" and the
            // table text "TagsType where  TagsTypeID >0  and pLevel=1 order by TagsTypeID desc".
            // The order clause travels inside the table string.
            string tempSelectFile = "Convert(int,TagsTypeID) As TagsTypeID," + SelectFile + "";
            string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            // startIndex and endIndex are passed through unchanged, and CommonSql decides how they
            // select the page.
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }

   		 /// <summary>
        /// initPage
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Defaults match the DataSet overloads: no condition, ordered by TagsTypeID,
            // descending.
            return GetDataReaderList(startIndex, endIndex, "");
        }

         /// <summary>
        /// SearchCondition
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "TagsTypeID");
        }
        /// <summary>
        /// searchBtnClick
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition,strorder, "desc");
        }
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition,string strorder,string Sort)
        {
            string strWhere = " where  TagsTypeID >0 ";
            strWhere += SearchCondition;
            string tempSelectFile = "Convert(int,TagsTypeID) As TagsTypeID," + SelectFile + "";
            // Builds the same strings as GetDataSetList; only the CommonSql call differs, so a
            // change to one should be copied to the other.
            string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
   		 /// <summary>
        /// GetCount
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            // Uses the same base condition as the paging methods, so for the same SearchCondition
            // the count matches the rows those methods can page through. Ordering is not needed
            // here.
            string strWhere = " where  TagsTypeID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
            return CommonSql.GetintResultForSql(strSql.ToString());

        }
 	}
}
