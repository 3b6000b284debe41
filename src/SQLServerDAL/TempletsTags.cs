/*
 * Reads and writes rows of the TempletsTags table, where each row holds TempletsID, TagsID and
 * TagsIndex under the key TempletsTagsID. Single-row lookups, inserts, updates and deletes build
 * parameterized SQL and hand it to DbHelperSQL. The ByStrWhere updates, DeleteList and GetList
 * splice caller-supplied SQL text into the statement instead. Exists(string), the paged reads and
 * GetCount all start from the fixed filter TempletsTagsID >0 and append the caller's
 * SearchCondition; the paged reads and GetCount then pass their SQL to CommonSql. GetModel(int)
 * runs the query and hands the DataSet to GetModel(DataSet,int) for mapping. The public SelectFile
 * and SelectTable fields are shared state, read only by GetList, the paging methods and GetCount.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Model;
using System.Web;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:TempletsTags
	/// </summary>
	public class TempletsTags
	{
		/// <summary>
		/// Column list without the key, used by GetList and the paging methods. Those methods put
		/// TempletsTagsID in front of it themselves, so adding the key here would select it twice.
		/// </summary>
		public string SelectFile = "TempletsID,TagsID,TagsIndex";
		/// <summary>
		/// Table name read only by GetList, the paging methods and GetCount. Every other method
		/// hard-codes TempletsTags, so changing this field does not redirect them.
		/// </summary>
		public string SelectTable = "TempletsTags";

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsTagsID(int TempletsTagsID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempletsTags");
			strSql.Append(" where TempletsTagsID=@TempletsTagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsTagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TempletsTagsID;

			// DbHelperSQL.Exists receives the count(1) result for the given key. The three lookups
			// below follow the same pattern, each filtering on a different column.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsID(int TempletsID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempletsTags");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4)			};
			parameters[0].Value = TempletsID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTagsID(int TagsID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempletsTags");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTagsIndex(int TagsIndex)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempletsTags");
			strSql.Append(" where TagsIndex=@TagsIndex ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsIndex", SqlDbType.Int,4)			};
			parameters[0].Value = TagsIndex;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public  bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempletsTags");
			// SearchCondition is appended directly after the fixed filter, so it must begin with a
			// connector such as " and TagsID=3". An empty string tests for any row with a positive
			// key. This query takes no parameters.
			string strWhere=" where  TempletsTagsID >0 ";			strWhere+=SearchCondition;
			strSql.Append(strWhere);
			return DbHelperSQL.Exists(strSql.ToString());
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.TempletsTags model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into TempletsTags(");
			strSql.Append("TempletsID,TagsID,TagsIndex)");
			strSql.Append(" values (");
			strSql.Append("@TempletsID,@TagsID,@TagsIndex)");
			// The second statement in the batch returns the identity value produced by the insert,
			// and GetSingle reads it as the new key.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsIndex", SqlDbType.Int,4)};
			parameters[0].Value = model.TempletsID;
			parameters[1].Value = model.TagsID;
			parameters[2].Value = model.TagsIndex;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result from GetSingle maps to 0; anything else is converted to int.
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
		public void Update(Model.TempletsTags model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  TempletsTags Set ");
			strSql.Append("TempletsID=@TempletsID,");
			strSql.Append("TagsID=@TagsID,");
			strSql.Append("TagsIndex=@TagsIndex");
			strSql.Append(" where TempletsTagsID=@TempletsTagsID ");
			// Parameters bind by name, so their order in this array does not need to match their
			// order in the SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsTagsID", SqlDbType.Int,4),
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsIndex", SqlDbType.Int,4)};
			parameters[0].Value = model.TempletsTagsID;
			parameters[1].Value = model.TempletsID;
			parameters[2].Value = model.TagsID;
			parameters[3].Value = model.TagsIndex;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// Changes one column of the row with the given key and leaves the other columns untouched.
		/// UpdateTagsID and UpdateTagsIndex do the same for their own columns.
		/// </summary>
		public  void UpdateTempletsID(int TempletsTagsID,int TempletsID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsTags Set TempletsID=@TempletsID ");
			strSql.Append(" where TempletsTagsID=@TempletsTagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsTagsID", SqlDbType.Int,4),
					new SqlParameter("@TempletsID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsTagsID;
			parameters[1].Value = TempletsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		public  void UpdateTempletsIDByStrWhere(int TempletsID,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsTags Set TempletsID=@TempletsID ");
			// A blank or whitespace strWhere drops the where clause, so the update applies to
			// every row. A null strWhere throws on Trim. strWhere is raw SQL placed after " where
			// " and is not parameterized.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		public  void UpdateTagsID(int TempletsTagsID,int TagsID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsTags Set TagsID=@TagsID ");
			strSql.Append(" where TempletsTagsID=@TempletsTagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsTagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsTagsID;
			parameters[1].Value = TagsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		public  void UpdateTagsIDByStrWhere(int TagsID,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsTags Set TagsID=@TagsID ");
			// Same rule as UpdateTempletsIDByStrWhere: a blank strWhere sets TagsID on all rows,
			// and a null strWhere throws.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4)
			};
			parameters[0].Value = TagsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		public  void UpdateTagsIndex(int TempletsTagsID,int TagsIndex)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsTags Set TagsIndex=@TagsIndex ");
			strSql.Append(" where TempletsTagsID=@TempletsTagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsTagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsIndex", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsTagsID;
			parameters[1].Value = TagsIndex;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		public  void UpdateTagsIndexByStrWhere(int TagsIndex,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsTags Set TagsIndex=@TagsIndex ");
			// Same rule as the other ByStrWhere updates: a blank strWhere sets TagsIndex on all
			// rows.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsIndex", SqlDbType.Int,4)
			};
			parameters[0].Value = TagsIndex;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TempletsTagsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From TempletsTags ");
			strSql.Append(" where TempletsTagsID=@TempletsTagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsTagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TempletsTagsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From TempletsTags ");
			// With a blank strWhere the statement has no filter and deletes all rows. strWhere is
			// inserted as raw SQL.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.TempletsTags GetModel(int TempletsTagsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TempletsTagsID,TempletsID,TagsID,TagsIndex From TempletsTags ");
			strSql.Append(" where TempletsTagsID=@TempletsTagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsTagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TempletsTagsID;

			DataSet ds= DbHelperSQL.Query(strSql.ToString(),parameters);
			// Maps row 0. An unknown key gives an empty table, so the result is null.
			return GetModel(ds,0);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.TempletsTags GetModel(DataSet ds,int RowNum)
		{
			// Only emptiness is checked, so RowNum must be below Rows.Count or the row indexer
			// throws.
			if (ds.Tables[0].Rows.Count > 0)
			{
				Model.TempletsTags model=new Model.TempletsTags();
				// A NULL column converts to an empty string, so it skips int.Parse and the model
				// keeps that property's default value.
				if (ds.Tables[0].Rows[RowNum]["TempletsTagsID"].ToString()!="")
				{
					model.TempletsTagsID=int.Parse(ds.Tables[0].Rows[RowNum]["TempletsTagsID"].ToString());
				}
				if (ds.Tables[0].Rows[RowNum]["TempletsID"].ToString()!="")
				{
					model.TempletsID=int.Parse(ds.Tables[0].Rows[RowNum]["TempletsID"].ToString());
				}
				if (ds.Tables[0].Rows[RowNum]["TagsID"].ToString()!="")
				{
					model.TagsID=int.Parse(ds.Tables[0].Rows[RowNum]["TagsID"].ToString());
				}
				if (ds.Tables[0].Rows[RowNum]["TagsIndex"].ToString()!="")
				{
					model.TagsIndex=int.Parse(ds.Tables[0].Rows[RowNum]["TagsIndex"].ToString());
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
			// With the default fields this selects TempletsTagsID,TempletsID,TagsID,TagsIndex. A
			// blank strWhere returns all rows.
			strSql.Append("select TempletsTagsID,"+SelectFile+" From "+SelectTable+" ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取列表数据集
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
			
			// The overloads chain their defaults: no extra condition, ordered by TempletsTagsID,
			// descending.
			return GetDataSetList(startIndex,endIndex,"");
		}

		/// <summary>
		/// 分页获取列表数据集
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
		{
			
			return GetDataSetList(startIndex,endIndex,SearchCondition,"TempletsTagsID");
		}

		/// <summary>
		/// 分页获取列表数据集
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
		{
			
			return GetDataSetList(startIndex,endIndex,SearchCondition,strorder,"desc");
		}

		/// <summary>
		/// 分页获取列表数据集
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
		{
			
			string strWhere=" where  TempletsTagsID >0 ";			strWhere+=SearchCondition;
			string tempSelectFile="Convert(int,TempletsTagsID) As TempletsTagsID,"+SelectFile+"";
			// The where and order by clauses travel inside the table argument. With the defaults
			// this is "TempletsTags where  TempletsTagsID >0  order by TempletsTagsID desc".
			// strorder and Sort are inserted as raw text.
			string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";
			
			// startIndex and endIndex pass to CommonSql unchanged, and their paging meaning is
			// decided there.
			return CommonSql.GetDataSetListBySp(tempSelectFile,tempSelectTable,startIndex,endIndex);
			
		}

		/// <summary>
		/// 分页获取列表流读取器
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
			
			// Uses the same default chain as GetDataSetList, but ends in a streaming reader
			// instead of a DataSet.
			return GetDataReaderList(startIndex,endIndex,"");
		}

		/// <summary>
		/// 分页获取列表流读取器
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
		{
			
			return GetDataReaderList(startIndex,endIndex,SearchCondition,"TempletsTagsID");
		}

		/// <summary>
		/// 分页获取列表流读取器
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
		{
			
			return GetDataReaderList(startIndex,endIndex,SearchCondition,strorder,"desc");
		}

		/// <summary>
		/// 分页获取列表流读取器
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
		{
			
			string strWhere=" where  TempletsTagsID >0 ";			strWhere+=SearchCondition;
			string tempSelectFile="Convert(int,TempletsTagsID) As TempletsTagsID,"+SelectFile+"";
			string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";
			
			// The returned SqlDataReader keeps its result stream open until the caller closes it.
			return CommonSql.GetListBySp(tempSelectFile,tempSelectTable,startIndex,endIndex);
			
		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Select Count(0) From "+SelectTable+" ");
			// Uses the same base filter and SearchCondition rule as the paging methods. Pass the
			// same condition here to get the total for a paged list.
			string strWhere=" where  TempletsTagsID >0 ";			strWhere+=SearchCondition;
			strSql.Append(strWhere);
			
			return CommonSql.GetintResultForSql(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
