/*
 * Data access for tag records in SQL Server, built entirely from SQL text put together with
 * StringBuilder and run through the DbHelperSQL and CommonSql helpers. Writes, deletes, per-column
 * existence checks and single-row reads name the Tags table directly. Lists, paged reads and
 * counts use the view and column list held in the two public fields, so changing those fields only
 * affects reads. Key-based methods bind typed SqlParameters. The free-text condition methods paste
 * caller-supplied SQL into the statement as is. GetModel(DataSet, int) is the one mapper from a
 * result row to Model.Tags.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Tags
	/// </summary>
	public class Tags
	{
		public Tags()
		{}
		
		/// <summary>
		/// Column list placed after TagsID in GetList and after the cast TagsID in the paged
		/// queries. TagsTypeName is not among the columns Add writes to Tags, so this list only
		/// fits a source like the view in SelectTable.
		/// </summary>
		public string SelectFile = "TagsTypeID,Tab,TagsName,TagsPath,TagsMethods,TagsCode,StarCode,EndCode,orderby,CssStyle,Introduction,TagsNote,TagsTypeName";
		/// <summary>
		/// Source used by GetList, the paged methods and GetCount. Every write, delete, Exists
		/// check and GetModel names the Tags table itself, so replacing this value changes only
		/// what is listed and counted.
		/// </summary>
		public string SelectTable = "V_Tags";
		
		#region  Method

		/// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsTagsID(int TagsID)
        {
            // Builds a count query on the key column and hands it, with one Int parameter, to
            // DbHelperSQL.Exists. The bool returned is whatever that helper makes of the count.
            // The other ExistsX methods below repeat this pattern for one column each.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsTagsTypeID(int TagsTypeID)
        {
            // A type id is shared by many rows, so a match here can cover several tags, not one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where TagsTypeID=@TagsTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsTypeID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsTab(string Tab)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where Tab=@Tab ");
			SqlParameter[] parameters = {
					new SqlParameter("@Tab", SqlDbType.NVarChar,50)			};
			// The declared size of 50 mirrors the one used in Add. SqlClient cuts a longer input
			// string to the parameter's Size, so an overlong Tab is compared in truncated form.
			parameters[0].Value = Tab;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsTagsName(string TagsName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where TagsName=@TagsName ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsName", SqlDbType.NVarChar,250)			};
			// Same size-250 truncation rule as the column's parameter in Add and Update.
			parameters[0].Value = TagsName;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsTagsPath(string TagsPath)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where TagsPath=@TagsPath ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsPath", SqlDbType.NVarChar,250)			};
			parameters[0].Value = TagsPath;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsTagsMethods(string TagsMethods)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where TagsMethods=@TagsMethods ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsMethods", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TagsMethods;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsTagsCode(string TagsCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			// TagsCode is bound as NText elsewhere, and SQL Server cannot compare ntext with =, so
			// the column is converted to nvarchar(max) first. The parameter has no size, so
			// SqlClient sizes it from the value.
			strSql.Append(" where convert(nvarchar(max),TagsCode)=@TagsCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsCode", SqlDbType.NVarChar)			};
			parameters[0].Value = TagsCode;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Existsorderby(string orderby)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where orderby=@orderby ");
			SqlParameter[] parameters = {
					new SqlParameter("@orderby", SqlDbType.NVarChar,50)			};
			// The orderby column is matched as text here and in Add, not as a number.
			parameters[0].Value = orderby;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsCssStyle(string CssStyle)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where CssStyle=@CssStyle ");
			SqlParameter[] parameters = {
					new SqlParameter("@CssStyle", SqlDbType.NVarChar,50)			};
			parameters[0].Value = CssStyle;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsIntroduction(string Introduction)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where Introduction=@Introduction ");
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = Introduction;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

            
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsTagsNote(string TagsNote)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
			strSql.Append(" where TagsNote=@TagsNote ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsNote", SqlDbType.NVarChar,500)			};
			parameters[0].Value = TagsNote;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Tags");
            // The fixed TagsID >0 predicate lets the caller's condition be appended with no
            // "where" of its own. SearchCondition must therefore start with a conjunction. For
            // example, " and TagsTypeID=3" gives "select count(1) from Tags where  TagsID >0  and
            // TagsTypeID=3". An empty string just tests for any row with a positive id.
            string strWhere = " where  TagsID >0 ";
            strWhere += SearchCondition;

            strSql.Append(strWhere);
            // No parameters are bound, so any values in SearchCondition must already be written
            // into it as SQL literals.
            return DbHelperSQL.Exists(strSql.ToString());
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Tags model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Tags(");
			// TagsID is left out of the insert because the code reads it back afterwards as the
			// identity value.
			strSql.Append("TagsTypeID,Tab,TagsName,TagsPath,TagsMethods,TagsCode,StarCode,EndCode,orderby,CssStyle,Introduction,TagsNote)");
			strSql.Append(" values (");
			strSql.Append("@TagsTypeID,@Tab,@TagsName,@TagsPath,@TagsMethods,@TagsCode,@StarCode,@EndCode,@orderby,@CssStyle,@Introduction,@TagsNote)");
			// Batched with the insert so the same command returns the new id. @@IDENTITY is the
			// last identity value made on the connection in any scope, so identity inserts done by
			// a trigger on Tags would change what comes back. Its type is numeric, hence the
			// Convert.ToInt32 below.
			strSql.Append(";select @@IDENTITY");
			// Twelve parameters, in the same order as the column list. The values below are
			// assigned by index, so inserting a column means shifting every later index.
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4),
					new SqlParameter("@Tab", SqlDbType.NVarChar,50),
					new SqlParameter("@TagsName", SqlDbType.NVarChar,250),
					new SqlParameter("@TagsPath", SqlDbType.NVarChar,250),
					new SqlParameter("@TagsMethods", SqlDbType.NVarChar,50),
					new SqlParameter("@TagsCode", SqlDbType.NText),
					new SqlParameter("@StarCode", SqlDbType.NVarChar,250),
					new SqlParameter("@EndCode", SqlDbType.NVarChar,250),
					new SqlParameter("@orderby", SqlDbType.NVarChar,50),
					new SqlParameter("@CssStyle", SqlDbType.NVarChar,50),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@TagsNote", SqlDbType.NVarChar,500)};
			parameters[0].Value = model.TagsTypeID;
			parameters[1].Value = model.Tab;
			parameters[2].Value = model.TagsName;
			parameters[3].Value = model.TagsPath;
			parameters[4].Value = model.TagsMethods;
			parameters[5].Value = model.TagsCode;
			parameters[6].Value = model.StarCode;
			parameters[7].Value = model.EndCode;
			parameters[8].Value = model.orderby;
			parameters[9].Value = model.CssStyle;
			parameters[10].Value = model.Introduction;
			parameters[11].Value = model.TagsNote;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null from GetSingle means no identity was read back, and Add reports it as 0. Real
			// ids in this class are always tested as >0.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// For example, a returned numeric 42 becomes the int 42.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Tags model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every data column is rewritten from the model. To change one column without touching
			// the others, load the row with GetModel first or use the single-column UpdateX
			// methods.
			strSql.Append("update  Tags Set ");
			strSql.Append("TagsTypeID=@TagsTypeID,");
			strSql.Append("Tab=@Tab,");
			strSql.Append("TagsName=@TagsName,");
			strSql.Append("TagsPath=@TagsPath,");
			strSql.Append("TagsMethods=@TagsMethods,");
			strSql.Append("TagsCode=@TagsCode,");
			strSql.Append("StarCode=@StarCode,");
			strSql.Append("EndCode=@EndCode,");
			strSql.Append("orderby=@orderby,");
			strSql.Append("CssStyle=@CssStyle,");
			strSql.Append("Introduction=@Introduction,");
			strSql.Append("TagsNote=@TagsNote");
			strSql.Append(" where TagsID=@TagsID ");
			// @TagsID comes first here but last in the SQL text. SqlClient binds parameters by
			// name, so only the index assignments below must match this array.
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4),
					new SqlParameter("@Tab", SqlDbType.NVarChar,50),
					new SqlParameter("@TagsName", SqlDbType.NVarChar,250),
					new SqlParameter("@TagsPath", SqlDbType.NVarChar,250),
					new SqlParameter("@TagsMethods", SqlDbType.NVarChar,50),
					new SqlParameter("@TagsCode", SqlDbType.NText),
					new SqlParameter("@StarCode", SqlDbType.NVarChar,250),
					new SqlParameter("@EndCode", SqlDbType.NVarChar,250),
					new SqlParameter("@orderby", SqlDbType.NVarChar,50),
					new SqlParameter("@CssStyle", SqlDbType.NVarChar,50),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@TagsNote", SqlDbType.NVarChar,500)};
			parameters[0].Value = model.TagsID;
			parameters[1].Value = model.TagsTypeID;
			parameters[2].Value = model.Tab;
			parameters[3].Value = model.TagsName;
			parameters[4].Value = model.TagsPath;
			parameters[5].Value = model.TagsMethods;
			parameters[6].Value = model.TagsCode;
			parameters[7].Value = model.StarCode;
			parameters[8].Value = model.EndCode;
			parameters[9].Value = model.orderby;
			parameters[10].Value = model.CssStyle;
			parameters[11].Value = model.Introduction;
			parameters[12].Value = model.TagsNote;

			// Nothing is returned. An id with no row updates nothing and raises no error.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateTagsTypeID(int TagsID,int TagsTypeID)
		{
			// Single-column update by key. The same pair of methods, by key and by free-text
			// condition, repeats below for each data column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsTypeID=@TagsTypeID ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4)};
			parameters[0].Value = TagsID;
			parameters[1].Value = TagsTypeID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="TagsTypeID">TagsTypeID</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateTagsTypeIDByStrWhere(int TagsTypeID, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsTypeID=@TagsTypeID ");
			// Whitespace-only or empty strWhere drops the where clause, so the update sets
			// TagsTypeID on every row. A null strWhere throws from Trim. strWhere is raw SQL
			// without the word "where", e.g. "TagsID in (1,2)".
			if (strWhere.Trim()!="")
			{
				// Only @TagsTypeID is bound, so values inside strWhere must be written as SQL
				// literals.
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsTypeID", SqlDbType.Int,4)};
			parameters[0].Value = TagsTypeID;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateTab(int TagsID,string Tab)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("Tab=@Tab ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@Tab", SqlDbType.NVarChar,50)};
			parameters[0].Value = TagsID;
			parameters[1].Value = Tab;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="Tab">Tab</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateTabByStrWhere(string Tab, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("Tab=@Tab ");
			// Empty condition means every row gets the new Tab.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Tab", SqlDbType.NVarChar,50)};
			parameters[0].Value = Tab;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateTagsName(int TagsID,string TagsName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsName=@TagsName ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsName", SqlDbType.NVarChar,250)};
			parameters[0].Value = TagsID;
			parameters[1].Value = TagsName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="TagsName">TagsName</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateTagsNameByStrWhere(string TagsName, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsName=@TagsName ");
			// Same rule: a blank condition updates TagsName on all rows.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsName", SqlDbType.NVarChar,250)};
			parameters[0].Value = TagsName;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateTagsPath(int TagsID,string TagsPath)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsPath=@TagsPath ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsPath", SqlDbType.NVarChar,250)};
			parameters[0].Value = TagsID;
			parameters[1].Value = TagsPath;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="TagsPath">TagsPath</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateTagsPathByStrWhere(string TagsPath, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsPath=@TagsPath ");
			// Blank strWhere rewrites TagsPath across the whole table.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsPath", SqlDbType.NVarChar,250)};
			parameters[0].Value = TagsPath;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateTagsMethods(int TagsID,string TagsMethods)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsMethods=@TagsMethods ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsMethods", SqlDbType.NVarChar,50)};
			parameters[0].Value = TagsID;
			parameters[1].Value = TagsMethods;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="TagsMethods">TagsMethods</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateTagsMethodsByStrWhere(string TagsMethods, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsMethods=@TagsMethods ");
			// Blank strWhere sets TagsMethods on all rows.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsMethods", SqlDbType.NVarChar,50)};
			parameters[0].Value = TagsMethods;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateTagsCode(int TagsID,string TagsCode)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsCode=@TagsCode ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsCode", SqlDbType.NText)};
			parameters[0].Value = TagsID;
			parameters[1].Value = TagsCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="TagsCode">TagsCode</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateTagsCodeByStrWhere(string TagsCode, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsCode=@TagsCode ");
			// A blank condition writes this TagsCode into every row.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsCode", SqlDbType.NText)};
			parameters[0].Value = TagsCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateStarCode(int TagsID,string StarCode)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("StarCode=@StarCode ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@StarCode", SqlDbType.NVarChar,250)};
			parameters[0].Value = TagsID;
			parameters[1].Value = StarCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="StarCode">StarCode</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateStarCodeByStrWhere(string StarCode, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("StarCode=@StarCode ");
			// Blank strWhere updates StarCode table-wide.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@StarCode", SqlDbType.NVarChar,250)};
			parameters[0].Value = StarCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateEndCode(int TagsID,string EndCode)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("EndCode=@EndCode ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@EndCode", SqlDbType.NVarChar,250)};
			parameters[0].Value = TagsID;
			parameters[1].Value = EndCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="EndCode">EndCode</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateEndCodeByStrWhere(string EndCode, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("EndCode=@EndCode ");
			// Blank strWhere updates EndCode table-wide.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@EndCode", SqlDbType.NVarChar,250)};
			parameters[0].Value = EndCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void Updateorderby(int TagsID,string orderby)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("orderby=@orderby ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@orderby", SqlDbType.NVarChar,50)};
			parameters[0].Value = TagsID;
			parameters[1].Value = orderby;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="orderby">orderby</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateorderbyByStrWhere(string orderby, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("orderby=@orderby ");
			// Blank strWhere gives every row the same orderby value.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@orderby", SqlDbType.NVarChar,50)};
			parameters[0].Value = orderby;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateCssStyle(int TagsID,string CssStyle)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("CssStyle=@CssStyle ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@CssStyle", SqlDbType.NVarChar,50)};
			parameters[0].Value = TagsID;
			parameters[1].Value = CssStyle;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="CssStyle">CssStyle</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateCssStyleByStrWhere(string CssStyle, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("CssStyle=@CssStyle ");
			// Blank strWhere sets CssStyle on all rows.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CssStyle", SqlDbType.NVarChar,50)};
			parameters[0].Value = CssStyle;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateIntroduction(int TagsID,string Introduction)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("Introduction=@Introduction ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = TagsID;
			parameters[1].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="Introduction">Introduction</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateIntroductionByStrWhere(string Introduction, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("Introduction=@Introduction ");
			// Blank strWhere sets Introduction on all rows.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void UpdateTagsNote(int TagsID,string TagsNote)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsNote=@TagsNote ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4),
					new SqlParameter("@TagsNote", SqlDbType.NVarChar,500)};
			parameters[0].Value = TagsID;
			parameters[1].Value = TagsNote;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}	

		/// <summary>
		/// 更新表中全部或筛选更新一个字段
		/// </summary>
		/// <param name="TagsNote">TagsNote</param>
		/// <param name="strWhere">过滤条件</param>
		/// <returns></returns>
		public void UpdateTagsNoteByStrWhere(string TagsNote, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Tags Set ");
			strSql.Append("TagsNote=@TagsNote ");
			// Blank strWhere sets TagsNote on all rows.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TagsNote", SqlDbType.NVarChar,500)};
			parameters[0].Value = TagsNote;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TagsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Removes at most the row with this key. A missing id deletes nothing, silently.
			strSql.Append("delete From Tags ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Tags ");
			// With a blank strWhere no where clause is added, so every row in Tags is deleted.
			// Null throws from Trim.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where " + strWhere);
			}
			// Runs with no parameters, so strWhere is executed exactly as given.
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Tags GetModel(int TagsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Reads the Tags table, not SelectTable, so TagsTypeName is not fetched and Model.Tags
			// gets no value for it here.
			strSql.Append("select TagsID,TagsTypeID,Tab,TagsName,TagsPath,TagsMethods,TagsCode,StarCode,EndCode,orderby,CssStyle,Introduction,TagsNote From Tags ");
			strSql.Append(" where TagsID=@TagsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TagsID", SqlDbType.Int,4)			};
			parameters[0].Value = TagsID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// The key selects at most one row, so row 0 is mapped. The result is null when the id
			// does not exist.
			return GetModel(ds,0);
		}
		/// <summary>
		/// Maps one row of the first table to Model.Tags. Only emptiness is checked, so RowNum must
		/// be below that table's row count. The table must also contain every column read below.
		/// </summary>
		public Model.Tags GetModel(DataSet ds, int RowNum)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.Tags model=new Model.Tags();

                // DBNull converts to an empty string through ToString. This check keeps int.Parse
                // from seeing a null key, and the model keeps its default id instead.
                if (ds.Tables[0].Rows[RowNum]["TagsID"].ToString() != "")
                {
                    model.TagsID = int.Parse(ds.Tables[0].Rows[RowNum]["TagsID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["TagsTypeID"].ToString() != "")
                {
                    model.TagsTypeID = int.Parse(ds.Tables[0].Rows[RowNum]["TagsTypeID"].ToString());
                }
				// String columns are copied through ToString, so a database NULL arrives as ""
				// rather than null.
				model.Tab=ds.Tables[0].Rows[RowNum]["Tab"].ToString();
				model.TagsName=ds.Tables[0].Rows[RowNum]["TagsName"].ToString();
				model.TagsPath=ds.Tables[0].Rows[RowNum]["TagsPath"].ToString();
				model.TagsMethods=ds.Tables[0].Rows[RowNum]["TagsMethods"].ToString();
				model.TagsCode=ds.Tables[0].Rows[RowNum]["TagsCode"].ToString();
				model.StarCode=ds.Tables[0].Rows[RowNum]["StarCode"].ToString();
				model.EndCode=ds.Tables[0].Rows[RowNum]["EndCode"].ToString();
				model.orderby=ds.Tables[0].Rows[RowNum]["orderby"].ToString();
				model.CssStyle=ds.Tables[0].Rows[RowNum]["CssStyle"].ToString();
				model.Introduction=ds.Tables[0].Rows[RowNum]["Introduction"].ToString();
				model.TagsNote=ds.Tables[0].Rows[RowNum]["TagsNote"].ToString();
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
			// Example: with strWhere "TagsTypeID=2", the query is "select TagsID,<SelectFile> From
			// V_Tags  where TagsTypeID=2".
			strSql.Append("select TagsID," + SelectFile + " From "+SelectTable+" ");
			// A blank condition returns the whole source. Null throws from Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="startIndex">开始页码</param>
        /// <param name="endIndex">每页限制条数</param>
        /// <returns></returns>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // Each shorter overload fills one default and calls the next: no extra condition, then
            // order by TagsID, then descending.
            return GetDataSetList(startIndex, endIndex, "");
        }

        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
			return GetDataSetList(startIndex, endIndex, SearchCondition, "TagsID");
        }

        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }

        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Same TagsID >0 base as Exists(string). SearchCondition must begin with a conjunction
            // such as " and ".
            string strWhere = " where  TagsID >0 ";
            strWhere += SearchCondition;

            // TagsID is cast to int and aliased back to its own name, ahead of the shared column
            // list.
            string tempSelectFile = "Convert(int,TagsID) As TagsID," + SelectFile + "";
            // The where and order by clauses are folded into the table argument for CommonSql. For
            // example, SearchCondition " and Tab='x'" with the defaults gives "V_Tags where
            // TagsID >0  and Tab='x' order by TagsID desc".
            string tempSelectTable = SelectTable + strWhere + " order by "
                              + strorder + " " + Sort + "";
            // startIndex and endIndex are passed on unchanged. How they map to rows is decided
            // inside CommonSql.GetDataSetListBySp.
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Defaults: no extra condition, then TagsID, then desc, through the overloads below.
            return GetDataReaderList(startIndex, endIndex, "");
        }

        /// <summary>
        /// 获取分页数据列表
        /// </summary>
        /// <param name="startIndex">开始页码</param>
        /// <param name="endIndex">每页限制条数</param>
        /// <param name="SearchCondition">查询条件</param>
        /// <returns></returns>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
			// Falls back to ordering by the key column.
			return GetDataReaderList(startIndex, endIndex, SearchCondition, "TagsID");
        }

        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Descending by default, so the highest ids come first.
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }

        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Built exactly like GetDataSetList, only the CommonSql call differs.
            string strWhere = " where  TagsID >0 ";
            strWhere += SearchCondition;

            string tempSelectFile = "Convert(int,TagsID) As TagsID," + SelectFile + "";
            string tempSelectTable = SelectTable + strWhere + " order by "
                              + strorder + " " + Sort + "";
            // Returns a live SqlDataReader instead of a filled DataSet. It stays open until the
            // caller closes it.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        /// <param name="SearchCondition">条件</param>
        /// <returns></returns>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts rows of SelectTable with the same base predicate as the paged queries, so a
            // page count from this total matches their filtering. Exists(string) counts the Tags
            // table instead.
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string strWhere = " where  TagsID >0 ";
            strWhere += SearchCondition;

            strSql.Append(strWhere);
            // The count query goes to CommonSql.GetintResultForSql, which turns its result into
            // the int returned.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }

		#endregion  Method
	}
}
