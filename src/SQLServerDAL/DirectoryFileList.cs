/*
 * Reads and writes rows of the DirectoryFileList table, where each row is keyed by an integer
 * DirectoryFileListID and holds seven further columns. Most methods build SQL text in a
 * StringBuilder, bind single values as typed SqlParameters, and pass the result to the DbHelperSQL
 * or CommonSql helpers, which run it. Caller-supplied filter text comes in two forms. A
 * SearchCondition is appended after a fixed "DirectoryFileListID >0" test, and a strWhere becomes
 * the whole where clause. The only shared state is the two public fields naming the column list
 * and table, which the list, paging and count queries read. Methods are independent, so no call
 * order is needed.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:DirectoryFileList
	/// </summary>
	public class DirectoryFileList
	{   
    	    /// <summary>
    	    /// Column list used, after DirectoryFileListID, by GetList and by both paging families.
    	    /// Exists, Add, Update and GetModel spell their columns out instead, so editing this
    	    /// string does not change them.
    	    /// </summary>
    	    public string SelectFile = "DirectoryFileListName,DirectoryPath,FileName,FileFix,FileLength,CreateTime,UrlPath";
    	    /// <summary>
    	    /// Table name read by GetList, the paging methods and GetCount. The other methods
    	    /// hard-code "DirectoryFileList".
    	    /// </summary>
    	    public string SelectTable = "DirectoryFileList"; 
		#region "方法"
		#region "判断是否存在"
		/// <summary>
		/// 是否存在指定DirectoryFileListID的该条记录
		/// </summary>
		public bool ExistsDirectoryFileListID(int DirectoryFileListID)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) yields a single number of matching rows, and DbHelperSQL.Exists turns that
			// query result into the bool returned here.
			strSql.Append("select count(1) from DirectoryFileList");
			strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
			// The declared size is 4, matching SqlDbType.Int; the sizes on the NVarChar parameters
			// below follow the same column widths used in Add and Update.
			SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4)};
			parameters[0].Value = DirectoryFileListID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}	
		/// <summary>
		/// 是否存在指定DirectoryFileListName的该条记录
		/// </summary>
		public bool ExistsDirectoryFileListName(string DirectoryFileListName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DirectoryFileList");
			strSql.Append(" where DirectoryFileListName=@DirectoryFileListName ");
			SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListName", SqlDbType.NVarChar,250)};
			parameters[0].Value = DirectoryFileListName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}	
		/// <summary>
		/// 是否存在指定DirectoryPath的该条记录
		/// </summary>
		public bool ExistsDirectoryPath(string DirectoryPath)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DirectoryFileList");
			strSql.Append(" where DirectoryPath=@DirectoryPath ");
			SqlParameter[] parameters = {
					new SqlParameter("@DirectoryPath", SqlDbType.NVarChar,500)};
			parameters[0].Value = DirectoryPath;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}	
		/// <summary>
		/// 是否存在指定FileName的该条记录
		/// </summary>
		public bool ExistsFileName(string FileName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DirectoryFileList");
			strSql.Append(" where FileName=@FileName ");
			SqlParameter[] parameters = {
					new SqlParameter("@FileName", SqlDbType.NVarChar,500)};
			parameters[0].Value = FileName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}	
		/// <summary>
		/// 是否存在指定FileFix的该条记录
		/// </summary>
		public bool ExistsFileFix(string FileFix)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DirectoryFileList");
			strSql.Append(" where FileFix=@FileFix ");
			SqlParameter[] parameters = {
					new SqlParameter("@FileFix", SqlDbType.NVarChar,50)};
			parameters[0].Value = FileFix;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}	
		/// <summary>
		/// 是否存在指定FileLength的该条记录
		/// </summary>
		public bool ExistsFileLength(int FileLength)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DirectoryFileList");
			strSql.Append(" where FileLength=@FileLength ");
			SqlParameter[] parameters = {
					new SqlParameter("@FileLength", SqlDbType.Int,4)};
			parameters[0].Value = FileLength;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}	
		/// <summary>
		/// 是否存在指定CreateTime的该条记录
		/// </summary>
		public bool ExistsCreateTime(DateTime CreateTime)
		{
			// CreateTime is compared with = against a DateTime parameter, so only a row whose
			// stored value equals it exactly counts as a match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DirectoryFileList");
			strSql.Append(" where CreateTime=@CreateTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			parameters[0].Value = CreateTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}	
		/// <summary>
		/// 是否存在指定UrlPath的该条记录
		/// </summary>
		public bool ExistsUrlPath(string UrlPath)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DirectoryFileList");
			strSql.Append(" where UrlPath=@UrlPath ");
			SqlParameter[] parameters = {
					new SqlParameter("@UrlPath", SqlDbType.NVarChar,50)};
			parameters[0].Value = UrlPath;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}	
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DirectoryFileList");
			// The base test excludes rows with an ID of zero or less. SearchCondition is
			// concatenated with no separator, so it must begin with its own connector, e.g. " and
			// FileFix='x'" gives "where  DirectoryFileListID >0  and FileFix='x'". An empty string
			// counts every positive-ID row.
			string strWhere = " where  DirectoryFileListID >0 " ;
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
  
			// This overload takes no parameters, because the whole condition is already embedded
			// in the SQL text.
			return DbHelperSQL.Exists(strSql.ToString());
		}
		#endregion
		#region "增、删、改"
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.DirectoryFileList model)
		{
		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into DirectoryFileList(");
			strSql.Append("DirectoryFileListName,DirectoryPath,FileName,FileFix,FileLength,CreateTime,UrlPath)");
			strSql.Append(" values (");
			strSql.Append("@DirectoryFileListName,@DirectoryPath,@FileName,@FileFix,@FileLength,@CreateTime,@UrlPath)");
			// Both statements run in one batch, so @@IDENTITY reports the identity value most
			// recently generated in this session, normally the new row's key.
			strSql.Append(";select @@IDENTITY");  
			// DirectoryFileListID is not inserted, because the key is generated by the database
			// and read back through the select above.
			SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListName", SqlDbType.NVarChar,250),
					new SqlParameter("@DirectoryPath", SqlDbType.NVarChar,500),
					new SqlParameter("@FileName", SqlDbType.NVarChar,500),
					new SqlParameter("@FileFix", SqlDbType.NVarChar,50),
					new SqlParameter("@FileLength", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UrlPath", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.DirectoryFileListName;
			parameters[1].Value = model.DirectoryPath;
			parameters[2].Value = model.FileName;
			parameters[3].Value = model.FileFix;
			parameters[4].Value = model.FileLength;
			parameters[5].Value = model.CreateTime;
			parameters[6].Value = model.UrlPath;
		   
			// GetSingle returns the first column of the first row of the batch result, here the
			// identity value.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				// A null result is reported as 0, so callers can treat 0 as "no new ID obtained".
				return 0;
			}
			else
			{
				// @@IDENTITY comes back as a numeric type rather than an int, so Convert.ToInt32
				// is used instead of a cast.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.DirectoryFileList model)
		{
		
			StringBuilder strSql=new StringBuilder();
			// Every one of the seven data columns is overwritten from the model, so a model not
			// fully loaded (e.g. one fresh from new) writes its default or null values over the
			// stored ones.
			strSql.Append("update  DirectoryFileList Set ");
			strSql.Append("DirectoryFileListName=@DirectoryFileListName,");
			strSql.Append("DirectoryPath=@DirectoryPath,");
			strSql.Append("FileName=@FileName,");
			strSql.Append("FileFix=@FileFix,");
			strSql.Append("FileLength=@FileLength,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("UrlPath=@UrlPath");
			strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
			// Parameters bind by name, so their order in the array is free. The index assignments
			// below must still match this array, where the key sits at index 0, unlike Add.
			SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4),
					new SqlParameter("@DirectoryFileListName", SqlDbType.NVarChar,250),
					new SqlParameter("@DirectoryPath", SqlDbType.NVarChar,500),
					new SqlParameter("@FileName", SqlDbType.NVarChar,500),
					new SqlParameter("@FileFix", SqlDbType.NVarChar,50),
					new SqlParameter("@FileLength", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UrlPath", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.DirectoryFileListID;
			parameters[1].Value = model.DirectoryFileListName;
			parameters[2].Value = model.DirectoryPath;
			parameters[3].Value = model.FileName;
			parameters[4].Value = model.FileFix;
			parameters[5].Value = model.FileLength;
			parameters[6].Value = model.CreateTime;
			parameters[7].Value = model.UrlPath;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters); 
		}
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateDirectoryFileListName(int DirectoryFileListID, string DirectoryFileListName)
		 {
		   
		   // Changes one column of the row with the given ID. A nonexistent ID simply updates
		   // nothing.
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set DirectoryFileListName=@DirectoryFileListName ");
		   strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4),
					new SqlParameter("@DirectoryFileListName", SqlDbType.NVarChar,250)};
		   parameters[0].Value = DirectoryFileListID;
		   parameters[1].Value = DirectoryFileListName;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateDirectoryFileListNameByStrWhere(string DirectoryFileListName , string strWhere)
		 {
		   		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set DirectoryFileListName=@DirectoryFileListName ");
			// strWhere is a complete condition without the "where" keyword. A blank or
			// whitespace-only string adds no where clause, so every row is updated, and a null
			// strWhere throws NullReferenceException from Trim.
			if (strWhere.Trim() != "")
			{
				// The text is spliced into the SQL as given, so it may reference any column or
				// literal, while the new value still travels as @DirectoryFileListName.
				strSql.Append(" where " + strWhere);
			}
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListName", SqlDbType.NVarChar,250)};
		   parameters[0].Value = DirectoryFileListName;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateDirectoryPath(int DirectoryFileListID, string DirectoryPath)
		 {
		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set DirectoryPath=@DirectoryPath ");
		   strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4),
					new SqlParameter("@DirectoryPath", SqlDbType.NVarChar,500)};
		   parameters[0].Value = DirectoryFileListID;
		   parameters[1].Value = DirectoryPath;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateDirectoryPathByStrWhere(string DirectoryPath , string strWhere)
		 {
		   		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set DirectoryPath=@DirectoryPath ");
			// Same rule as the other ByStrWhere updates: blank strWhere updates DirectoryPath on
			// every row of the table.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryPath", SqlDbType.NVarChar,500)};
		   parameters[0].Value = DirectoryPath;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateFileName(int DirectoryFileListID, string FileName)
		 {
		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set FileName=@FileName ");
		   strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4),
					new SqlParameter("@FileName", SqlDbType.NVarChar,500)};
		   parameters[0].Value = DirectoryFileListID;
		   parameters[1].Value = FileName;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateFileNameByStrWhere(string FileName , string strWhere)
		 {
		   		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set FileName=@FileName ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
		   SqlParameter[] parameters = {
					new SqlParameter("@FileName", SqlDbType.NVarChar,500)};
		   parameters[0].Value = FileName;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateFileFix(int DirectoryFileListID, string FileFix)
		 {
		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set FileFix=@FileFix ");
		   strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4),
					new SqlParameter("@FileFix", SqlDbType.NVarChar,50)};
		   parameters[0].Value = DirectoryFileListID;
		   parameters[1].Value = FileFix;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateFileFixByStrWhere(string FileFix , string strWhere)
		 {
		   		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set FileFix=@FileFix ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
		   SqlParameter[] parameters = {
					new SqlParameter("@FileFix", SqlDbType.NVarChar,50)};
		   parameters[0].Value = FileFix;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateFileLength(int DirectoryFileListID, int FileLength)
		 {
		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set FileLength=@FileLength ");
		   strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4),
					new SqlParameter("@FileLength", SqlDbType.Int,4)};
		   parameters[0].Value = DirectoryFileListID;
		   parameters[1].Value = FileLength;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateFileLengthByStrWhere(int FileLength , string strWhere)
		 {
		   		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set FileLength=@FileLength ");
			// With an empty strWhere this sets FileLength to the same value on all rows.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
		   SqlParameter[] parameters = {
					new SqlParameter("@FileLength", SqlDbType.Int,4)};
		   parameters[0].Value = FileLength;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateCreateTime(int DirectoryFileListID, DateTime CreateTime)
		 {
		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set CreateTime=@CreateTime ");
		   strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
		   parameters[0].Value = DirectoryFileListID;
		   parameters[1].Value = CreateTime;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateCreateTimeByStrWhere(DateTime CreateTime , string strWhere)
		 {
		   		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set CreateTime=@CreateTime ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
		   SqlParameter[] parameters = {
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
		   parameters[0].Value = CreateTime;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateUrlPath(int DirectoryFileListID, string UrlPath)
		 {
		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set UrlPath=@UrlPath ");
		   strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
		   SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4),
					new SqlParameter("@UrlPath", SqlDbType.NVarChar,50)};
		   parameters[0].Value = DirectoryFileListID;
		   parameters[1].Value = UrlPath;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }
		/// <summary>
		/// 更改一列数据
		/// </summary>
		 public void UpdateUrlPathByStrWhere(string UrlPath , string strWhere)
		 {
		   		   
		   StringBuilder strSql=new StringBuilder();
		   strSql.Append("update DirectoryFileList Set UrlPath=@UrlPath ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
		   SqlParameter[] parameters = {
					new SqlParameter("@UrlPath", SqlDbType.NVarChar,50)};
		   parameters[0].Value = UrlPath;

		   DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);  
		 }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int DirectoryFileListID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Removes at most the one row whose key matches, and does nothing if none does.
			strSql.Append("delete From DirectoryFileList ");
			strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
			SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4)			};
			parameters[0].Value = DirectoryFileListID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From DirectoryFileList ");
			// A blank strWhere leaves the delete unfiltered, so it empties the whole table.
			// Otherwise the text becomes the where clause verbatim.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where " + strWhere);
			}
			// No parameters are bound, since the condition arrives already written into the SQL
			// text.
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		#endregion

		#region "获取数据方法"
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.DirectoryFileList GetModel(int DirectoryFileListID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The column list is written out here rather than built from SelectFile and
			// SelectTable, so those fields do not affect this query.
			strSql.Append("select DirectoryFileListID,DirectoryFileListName,DirectoryPath,FileName,FileFix,FileLength,CreateTime,UrlPath From DirectoryFileList ");
			strSql.Append(" where DirectoryFileListID=@DirectoryFileListID ");
			SqlParameter[] parameters = {
					new SqlParameter("@DirectoryFileListID", SqlDbType.Int,4)			};
			parameters[0].Value = DirectoryFileListID;

			// The model is created before the query but is returned only when a row is found.
			Model.DirectoryFileList model=new Model.DirectoryFileList();
			DataSet ds = DbHelperSQL.Query(strSql.ToString(),parameters);
			// Only the first row is read. The key is the lookup value, so more than one match is
			// not expected.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column reads back as DBNull, whose ToString is "". The empty-string
				// checks therefore leave the model's numeric and date defaults in place instead of
				// letting int.Parse or DateTime.Parse throw.
				if(ds.Tables[0].Rows[0]["DirectoryFileListID"].ToString()!="")
				{
					model.DirectoryFileListID=int.Parse(ds.Tables[0].Rows[0]["DirectoryFileListID"].ToString());
				}
				// String columns are copied without a check, so a NULL in the database becomes ""
				// on the model rather than null.
				model.DirectoryFileListName=ds.Tables[0].Rows[0]["DirectoryFileListName"].ToString();
				model.DirectoryPath=ds.Tables[0].Rows[0]["DirectoryPath"].ToString();
				model.FileName=ds.Tables[0].Rows[0]["FileName"].ToString();
				model.FileFix=ds.Tables[0].Rows[0]["FileFix"].ToString();
				if(ds.Tables[0].Rows[0]["FileLength"].ToString()!="")
				{
					model.FileLength=int.Parse(ds.Tables[0].Rows[0]["FileLength"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					// The value goes through ToString and back through DateTime.Parse, both using
					// the current culture, so the round trip relies on that culture parsing its
					// own output.
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.UrlPath=ds.Tables[0].Rows[0]["UrlPath"].ToString();
				return model;
			}
			else
			{
				// The not-found case is signalled by null, not by an empty model.
				return null;
			}
		}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// With the default fields this reads "select
			// DirectoryFileListID,DirectoryFileListName,...,UrlPath From DirectoryFileList ", and
			// the condition follows.
			strSql.Append("select DirectoryFileListID," + SelectFile + " From "+ SelectTable + " ");
			// Unlike SearchCondition, strWhere here is the whole condition, and there is no
			// implicit ID test. A blank string returns all rows, including any with an ID of zero
			// or less.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where " + strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}


		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
			// Chains through the overloads with defaults: no extra condition, order by
			// DirectoryFileListID, then "desc".
			return GetDataSetList(startIndex, endIndex,"");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataSetList(startIndex, endIndex,SearchCondition,"DirectoryFileListID");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			return GetDataSetList(startIndex, endIndex,SearchCondition,strorder,"desc");
		}
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition,string strorder,string Sort)
		{
			// The same base test as Exists and GetCount, so a SearchCondition like " and
			// FileFix='x'" filters the page and the total count identically.
			string strWhere = " where  DirectoryFileListID >0 " ;
			strWhere+=SearchCondition;
			// The key is cast to int and aliased back to its own name, then the columns from
			// SelectFile follow.
			string tempSelectFile = "Convert(int,DirectoryFileListID) As DirectoryFileListID," + SelectFile + "";
			// Filter and ordering are folded into the table argument. GetDataSetList(1,10) gives
			// "DirectoryFileList where  DirectoryFileListID >0  order by DirectoryFileListID
			// desc". strorder and Sort are inserted as raw text, so each must be a valid column
			// expression and direction.
			string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";
			// Which rows the start and end indices select, and how they are numbered, is decided
			// by CommonSql.GetDataSetListBySp.
			return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
		}
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
			return GetDataReaderList(startIndex, endIndex,"");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataReaderList(startIndex, endIndex,SearchCondition,"DirectoryFileListID");
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			// Default sort direction is "desc", so without an explicit Sort the highest IDs come
			// first.
			return GetDataReaderList(startIndex, endIndex,SearchCondition,strorder,"desc");
		}
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder,string Sort)
		{
			string strWhere = " where  DirectoryFileListID >0 " ;
			strWhere+=SearchCondition;
			string tempSelectFile = "Convert(int,DirectoryFileListID) As DirectoryFileListID," + SelectFile + "";
			// Built exactly as in GetDataSetList, so both families page over the same ordered set.
			// The only difference is the return type.
			string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";
			// Returns a SqlDataReader from CommonSql.GetListBySp rather than a filled DataSet.
			return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
		}
		
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			// Count(0) counts rows exactly as count(1) does in Exists.
			strSql.Append("Select Count(0) From " + SelectTable + " ");
			// SearchCondition follows the same leading-connector convention as the paging methods,
			// so passing the same string yields the total for the rows being paged.
			string strWhere = " where  DirectoryFileListID >0 " ;
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
			// CommonSql.GetintResultForSql turns the single count value into the int returned.
			return CommonSql.GetintResultForSql(strSql.ToString());
		}

		#endregion
		#endregion
	}
}
