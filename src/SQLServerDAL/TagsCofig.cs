/*
 * Reads and writes rows of the TagsCofig table and its V_TagsCofig view by building SQL text and
 * handing it to DbHelperSQL or CommonSql. Single-row lookups, the typed Exists checks, inserts,
 * updates and deletes work on the base table, using SqlParameters keyed by TagsCofigID or by a
 * single column. GetList, the paged list methods and GetCount select from the view named by
 * SelectTable. Several methods splice a caller-supplied condition string straight into the SQL, so
 * callers own its syntax. No state is kept between calls apart from the two public column and
 * table strings.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Common;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:TagsCofig
	/// </summary>
	public class TagsCofig
	{
		/// <summary>
		/// Column list used by GetList and both paged list families. TagsCofigID is left out
		/// because each of those methods prepends its own TagsCofigID column. Editing this string
		/// changes every list result, and each name must exist in SelectTable.
		/// </summary>
		public string SelectFile = "TagsID,IsOpen,TagsCofigType,TagsCofigName,TagsCofigValue,TagsTypeName,TagsName,isopenname";
        /// <summary>
        /// Source for the list, paging and count queries only. GetModel(int), every Exists method,
        /// insert, update and delete always name the TagsCofig base table, so reads and writes can
        /// go to different objects.
        /// </summary>
        public string SelectTable = "V_TagsCofig";
		public TagsCofig()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTagsCofigID(int TagsCofigID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsCofig");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsCofigID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsCofigID;

			// Only the count query and its one parameter are passed to DbHelperSQL.Exists, and its
			// answer is returned as is. The other typed Exists methods below follow the same
			// pattern, each with its own column and parameter type.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTagsID(int TagsID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsCofig");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIsOpen(int IsOpen)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsCofig");
			strSql.Append(" where IsOpen=@IsOpen ");
			SqlParameter[] parameters = {
					new SqlParameter("@IsOpen", SqlDbType.Int,4)			};
			parameters[0].Value = IsOpen;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTagsCofigType(string TagsCofigType)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsCofig");
			strSql.Append(" where TagsCofigType=@TagsCofigType ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsCofigType", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TagsCofigType;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTagsCofigName(string TagsCofigName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsCofig");
			strSql.Append(" where TagsCofigName=@TagsCofigName ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsCofigName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TagsCofigName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTagsCofigValue(string TagsCofigValue)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsCofig");
			strSql.Append(" where TagsCofigValue=@TagsCofigValue ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsCofigValue", SqlDbType.NVarChar,250)			};
			parameters[0].Value = TagsCofigValue;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// Unlike the typed checks above, this takes raw SQL text and sends the query with no
		/// parameters.
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TagsCofig");
            string strWhere = " where  TagsCofigID >0 ";
            // SearchCondition must begin with a connector such as " and ", because it is appended
            // directly after the fixed predicate. For example, " and IsOpen=1" yields "select
            // count(1) from TagsCofig where  TagsCofigID >0  and IsOpen=1". An empty string asks
            // whether any row with a positive TagsCofigID exists.
            strWhere += SearchCondition;
			strSql.Append(strWhere);
			
			return DbHelperSQL.Exists(strSql.ToString());
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.TagsCofig model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into TagsCofig(");
			strSql.Append("TagsID,IsOpen,TagsCofigType,TagsCofigName,TagsCofigValue)");
			strSql.Append(" values (");
			strSql.Append("@TagsID,@IsOpen,@TagsCofigType,@TagsCofigName,@TagsCofigValue)");
			// Selecting @@IDENTITY in the same batch returns the identity value produced by this
			// insert, and its scalar result is read back through GetSingle.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@IsOpen", SqlDbType.Int,4),
					new SqlParameter("@TagsCofigType", SqlDbType.NVarChar,50),
					new SqlParameter("@TagsCofigName", SqlDbType.NVarChar,50),
					new SqlParameter("@TagsCofigValue", SqlDbType.NVarChar,250)};
			parameters[0].Value = model.TagsID;
			parameters[1].Value = model.IsOpen;
			parameters[2].Value = model.TagsCofigType;
			parameters[3].Value = model.TagsCofigName;
			parameters[4].Value = model.TagsCofigValue;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result yields 0, so callers can take 0 to mean no new id. Otherwise the
			// numeric @@IDENTITY value is converted, so 57 becomes int 57.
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
		public void Update(Model.TagsCofig model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  TagsCofig Set ");
			// Every non-key column is overwritten from the model, so properties left at their
			// defaults replace the stored values. TagsCofigID only selects the row.
			strSql.Append("TagsID=@TagsID,");
			strSql.Append("IsOpen=@IsOpen,");
			strSql.Append("TagsCofigType=@TagsCofigType,");
			strSql.Append("TagsCofigName=@TagsCofigName,");
			strSql.Append("TagsCofigValue=@TagsCofigValue");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@IsOpen", SqlDbType.Int,4),
					new SqlParameter("@TagsCofigType", SqlDbType.NVarChar,50),
					new SqlParameter("@TagsCofigName", SqlDbType.NVarChar,50),
					new SqlParameter("@TagsCofigValue", SqlDbType.NVarChar,250),
					new SqlParameter("@TagsCofigID", SqlDbType.Int,4)};
			parameters[0].Value = model.TagsID;
			parameters[1].Value = model.IsOpen;
			parameters[2].Value = model.TagsCofigType;
			parameters[3].Value = model.TagsCofigName;
			parameters[4].Value = model.TagsCofigValue;
			parameters[5].Value = model.TagsCofigID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据根据TagsCofigID
		/// </summary>
		public void UpdateTagsID(int TagsCofigID, int TagsID)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set TagsID=@TagsID ");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			// SqlClient binds parameters by name, so it does not matter that the array order
			// differs from the order in the SQL text. The same holds for the other single-column
			// updates below.
			SqlParameter[] parameters = {
new SqlParameter("@TagsCofigID", SqlDbType.Int,4),
 new SqlParameter("@TagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsCofigID;
			parameters[1].Value = TagsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据strWhere
		/// </summary>
		public void UpdateTagsIDByStrWhere(int TagsID,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set TagsID=@TagsID ");
			// strWhere is appended as raw SQL after " where ". A blank or whitespace-only string
			// adds no where clause, so the update then applies to every row of TagsCofig. A null
			// strWhere throws on Trim before any SQL runs. The other ByStrWhere updates and
			// DeleteList follow the same rule.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			} 

			SqlParameter[] parameters = {
 new SqlParameter("@TagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据TagsCofigID
		/// </summary>
		public void UpdateIsOpen(int TagsCofigID, int IsOpen)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set IsOpen=@IsOpen ");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			SqlParameter[] parameters = {
new SqlParameter("@TagsCofigID", SqlDbType.Int,4),
 new SqlParameter("@IsOpen", SqlDbType.Int,4)			};
			parameters[0].Value = TagsCofigID;
			parameters[1].Value = IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据strWhere
		/// </summary>
		public void UpdateIsOpenByStrWhere(int IsOpen,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set IsOpen=@IsOpen ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			} 

			SqlParameter[] parameters = {
 new SqlParameter("@IsOpen", SqlDbType.Int,4)			};
			parameters[0].Value = IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据TagsCofigID
		/// </summary>
		public void UpdateTagsCofigType(int TagsCofigID, string TagsCofigType)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set TagsCofigType=@TagsCofigType ");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			SqlParameter[] parameters = {
new SqlParameter("@TagsCofigID", SqlDbType.Int,4),
 new SqlParameter("@TagsCofigType", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TagsCofigID;
			parameters[1].Value = TagsCofigType;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据strWhere
		/// </summary>
		public void UpdateTagsCofigTypeByStrWhere(string TagsCofigType,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set TagsCofigType=@TagsCofigType ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			} 

			SqlParameter[] parameters = {
 new SqlParameter("@TagsCofigType", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TagsCofigType;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据TagsCofigID
		/// </summary>
		public void UpdateTagsCofigName(int TagsCofigID, string TagsCofigName)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set TagsCofigName=@TagsCofigName ");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			SqlParameter[] parameters = {
new SqlParameter("@TagsCofigID", SqlDbType.Int,4),
 new SqlParameter("@TagsCofigName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TagsCofigID;
			parameters[1].Value = TagsCofigName;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据strWhere
		/// </summary>
		public void UpdateTagsCofigNameByStrWhere(string TagsCofigName,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set TagsCofigName=@TagsCofigName ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			} 

			SqlParameter[] parameters = {
 new SqlParameter("@TagsCofigName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TagsCofigName;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据TagsCofigID
		/// </summary>
		public void UpdateTagsCofigValue(int TagsCofigID, string TagsCofigValue)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set TagsCofigValue=@TagsCofigValue ");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			SqlParameter[] parameters = {
new SqlParameter("@TagsCofigID", SqlDbType.Int,4),
 new SqlParameter("@TagsCofigValue", SqlDbType.NVarChar,250)			};
			parameters[0].Value = TagsCofigID;
			parameters[1].Value = TagsCofigValue;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据根据strWhere
		/// </summary>
		public void UpdateTagsCofigValueByStrWhere(string TagsCofigValue,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update TagsCofig Set TagsCofigValue=@TagsCofigValue ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			} 

			SqlParameter[] parameters = {
 new SqlParameter("@TagsCofigValue", SqlDbType.NVarChar,250)			};
			parameters[0].Value = TagsCofigValue;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TagsCofigID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From TagsCofig ");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsCofigID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsCofigID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// Same strWhere rule as the ByStrWhere updates: a blank condition leaves out the where
		/// clause, so every row of TagsCofig is deleted.
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From TagsCofig ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.TagsCofig GetModel(int TagsCofigID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Reads the base table rather than SelectTable, so the model gets only these six
			// columns and none of the view-only ones such as TagsTypeName.
			strSql.Append("select TagsCofigID,TagsID,IsOpen,TagsCofigType,TagsCofigName,TagsCofigValue From TagsCofig ");
			strSql.Append(" where TagsCofigID=@TagsCofigID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsCofigID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsCofigID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// If no row matches, the first table of the DataSet is empty and GetModel(ds,0)
			// returns null.
			return GetModel(ds,0);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.TagsCofig GetModel(DataSet ds, int RowNum)
		{
			// Only emptiness is checked here, so RowNum must be a valid index below Rows.Count. A
			// DataSet from GetList also fits, since its select includes all six columns read
			// below.
			if (ds.Tables[0].Rows.Count > 0)
			{
				Model.TagsCofig model=new Model.TagsCofig();
				// A DBNull column prints as an empty string. That leaves the integer property at
				// its default instead of passing an empty string to int.Parse.
				if(ds.Tables[0].Rows[RowNum]["TagsCofigID"].ToString()!="")
				{
					model.TagsCofigID=int.Parse(ds.Tables[0].Rows[RowNum]["TagsCofigID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["TagsID"].ToString()!="")
				{
					model.TagsID=int.Parse(ds.Tables[0].Rows[RowNum]["TagsID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["IsOpen"].ToString()!="")
				{
					model.IsOpen=int.Parse(ds.Tables[0].Rows[RowNum]["IsOpen"].ToString());
				}
					// String columns are copied without a check, and DBNull becomes an empty
					// string, so the model cannot tell a null value from empty text.
					model.TagsCofigType=ds.Tables[0].Rows[RowNum]["TagsCofigType"].ToString();
					model.TagsCofigName=ds.Tables[0].Rows[RowNum]["TagsCofigName"].ToString();
					model.TagsCofigValue=ds.Tables[0].Rows[RowNum]["TagsCofigValue"].ToString();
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
			// TagsCofigID is prepended to SelectFile, giving "select TagsCofigID,TagsID,IsOpen,...
			// From V_TagsCofig ".
			strSql.Append("select TagsCofigID," + SelectFile + " ");
			strSql.Append(" From "+SelectTable+" ");
			// Here strWhere is a complete condition with no leading " and ", unlike the paged
			// methods and GetCount. Blank text returns every row of the view.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>  
	
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
			// The overloads chain downward, filling in "" for the condition, TagsCofigID for the
			// order column and desc for the direction. Every path ends in the five-argument
			// version.
			return GetDataSetList(startIndex,endIndex,"");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>  
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataSetList(startIndex,endIndex,SearchCondition,"TagsCofigID");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>  
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			return GetDataSetList(startIndex,endIndex,SearchCondition,strorder,"desc");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>  
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition,string strorder,string Sort)
		{
			// As in Exists, SearchCondition is appended after a fixed predicate and must start
			// with " and " when not empty.
			string strWhere = " where  TagsCofigID >0 ";
            strWhere += SearchCondition;
            // Convert(int,...) makes TagsCofigID an int in the result, whatever type the view
            // column has.
            string strSelFile = "Convert(int,TagsCofigID) As TagsCofigID," + SelectFile + "";
			// The where and order by clauses are glued onto the table name, and strorder and Sort
			// go in as raw SQL text. With " and IsOpen=1" and the defaults this becomes
			// "V_TagsCofig where  TagsCofigID >0  and IsOpen=1 order by TagsCofigID desc".
			string strSelTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
			// startIndex and endIndex are passed unchanged to CommonSql.GetDataSetListBySp, which
			// decides how they bound the page.
			return CommonSql.GetDataSetListBySp(strSelFile, strSelTable, startIndex, endIndex);

		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
			// This overload chain mirrors GetDataSetList and uses the same defaults, but it ends
			// in a method that returns a SqlDataReader.
			return GetDataReaderList(startIndex,endIndex,"");
		}  
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataReaderList(startIndex,endIndex,SearchCondition,"TagsCofigID");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			return GetDataReaderList(startIndex,endIndex,SearchCondition,strorder,"desc");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder,string Sort)
		{
			string strWhere = " where  TagsCofigID >0 ";
            strWhere += SearchCondition;
            string strSelFile = "Convert(int,TagsCofigID) As TagsCofigID," + SelectFile + "";
			string strSelTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
			// The SQL pieces are built exactly as in GetDataSetList; only the CommonSql call
			// differs, and it returns a SqlDataReader instead of a DataSet.
			return CommonSql.GetListBySp(strSelFile, strSelTable, startIndex, endIndex);

		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Select Count(0) From "+SelectTable+" ");
            // Uses the same " and ..." convention as Exists, but counts rows of SelectTable. Its
            // total therefore matches the paged lists rather than Exists, which reads the base
            // table.
            string strWhere = " where  TagsCofigID >0 ";
            strWhere += SearchCondition;
			strSql.Append(strWhere);
			// The count query goes to CommonSql.GetintResultForSql, whose int result is returned
			// unchanged.
			return CommonSql.GetintResultForSql(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
