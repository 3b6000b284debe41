/*
 * Reads and writes rows of the Classification table in SQL Server and maps them to and from
 * Model.Classification. The per-column existence checks, the insert and update, the per-column
 * updates by ClassID and the delete by ClassID all pass named SqlParameters to DbHelperSQL. The
 * ...ByStrWhere updates, DeleteList, GetList, Exists(string) and the paging and count methods
 * instead splice caller-supplied SQL fragments straight into the statement text. The paging and
 * count methods go through CommonSql, build their source from the public SelectFile and
 * SelectTable fields, and restrict rows to ClassID > 0. GetModel(int) runs a query and passes the
 * DataSet to GetModel(DataSet, int), which does the row-to-object mapping.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Common;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Classification
	/// </summary>
	public class Classification
	{
		#region 变量信息
		/// <summary>
		/// Column list used after ClassID by GetList, GetDataSetList and GetDataReaderList;
		/// changing it changes which columns those results carry, but Add, Update, GetModel and the
		/// Exists methods keep their own hard-coded column names.
		/// </summary>
		public string SelectFile = "ClassName,Keyword,ParentID,pLevel,pPath,IsOpen,ClassUrl,ClassLogoUrl,UserID";
		/// <summary>
		/// Table name read by GetList, the paging methods and GetCount; the Exists, Add, Update,
		/// Delete and GetModel methods name the Classification table directly and ignore this
		/// field.
		/// </summary>
		public string SelectTable = "Classification";
		#endregion

		#region 构造函数
		/// <summary>
		/// Holds no state of its own, so any instance can be used for any call; only the two public
		/// fields above differ between instances.
		/// </summary>
		public Classification()
		{ }
		#endregion

		#region Exists

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsClassID(int ClassID)
		{
			// Counts rows with the given key and lets DbHelperSQL turn the count into a bool; the
			// other Exists... methods below follow the same pattern for one column each.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
			strSql.Append(" where ClassID=@ClassID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassID", SqlDbType.Int,4)			};
			parameters[0].Value = ClassID;
			// The count is produced by the database, so for a unique key the result is true for
			// exactly one matching row and false for none.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsClassName(string ClassName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
			strSql.Append(" where ClassName=@ClassName ");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassName", SqlDbType.NVarChar,50)			};
			// The NVarChar size of 50 matches the size used for ClassName in Add and Update, so a
			// name is checked against the same width it is stored with.
			parameters[0].Value = ClassName;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsKeyword(string Keyword)
		{
			// Matches Keyword exactly; no LIKE or trimming is applied, so a value with extra
			// spaces or different wording counts as a different keyword.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
			strSql.Append(" where Keyword=@Keyword ");
			SqlParameter[] parameters = {
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250)			};
			parameters[0].Value = Keyword;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsParentID(int ParentID)
		{
			// True when any row names this ParentID, which is how a caller can tell whether a
			// class has children, for example ExistsParentID(5) is true when any row has ParentID
			// 5.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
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
			// True when at least one row sits at the given pLevel, regardless of parent or user.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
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
			strSql.Append("select count(1) from Classification");
			// pPath is sent as NText by Add and Update, and SQL Server does not allow = on ntext
			// values, so the column is converted to nvarchar(max) before comparing.
			strSql.Append(" where convert(nvarchar(max),pPath)=@pPath ");
			// No size is given here, so the parameter length follows the value supplied, which
			// suits the unbounded nvarchar(max) it is compared with.
			SqlParameter[] parameters = {
					new SqlParameter("@pPath", SqlDbType.NVarChar)			};
			parameters[0].Value = pPath;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIsOpen(int IsOpen)
		{
			// Compares IsOpen as a plain integer, so any value the caller passes, not only 0 or 1,
			// is searched for.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
			strSql.Append(" where IsOpen=@IsOpen ");
			SqlParameter[] parameters = {
					new SqlParameter("@IsOpen", SqlDbType.Int,4)			};
			parameters[0].Value = IsOpen;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsClassUrl(string ClassUrl)
		{
			// Exact match on ClassUrl using the same 150-character width as the insert and update
			// parameters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
			strSql.Append(" where ClassUrl=@ClassUrl ");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassUrl", SqlDbType.NVarChar,150)			};
			parameters[0].Value = ClassUrl;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsClassLogoUrl(string ClassLogoUrl)
		{
			// Exact match on ClassLogoUrl using the same 250-character width as the insert and
			// update parameters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
			strSql.Append(" where ClassLogoUrl=@ClassLogoUrl ");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassLogoUrl", SqlDbType.NVarChar,250)			};
			parameters[0].Value = ClassLogoUrl;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUserID(int UserID)
		{
			// True when the given UserID owns at least one class row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
			strSql.Append(" where UserID=@UserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4)			};
			parameters[0].Value = UserID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
		
		/// <summary>
		/// 根据条件判断是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			// Unlike the per-column checks, this takes raw SQL text instead of a parameter, so
			// quoting and escaping are the caller's job.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Classification");
			// The fixed ClassID > 0 predicate lets the caller's condition always start with AND,
			// e.g. SearchCondition " and ParentID=3" yields "select count(1) from Classification
			// where  ClassID >0  and ParentID=3"; an empty condition counts every row with a
			// positive ClassID.
			string strWhere = " where  ClassID >0 ";
			strWhere += SearchCondition;			strSql.Append(strWhere);
			return DbHelperSQL.Exists(strSql.ToString());
		}

		#endregion
		#region  增加一条数据

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Classification model)
		{
			// Inserts every column except ClassID, which the table assigns, and returns the new
			// ClassID in the same round trip.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Classification(");			
            strSql.Append("ClassName,Keyword,ParentID,pLevel,pPath,IsOpen,ClassUrl,ClassLogoUrl,UserID)");
			strSql.Append(" values (");			
            strSql.Append("@ClassName,@Keyword,@ParentID,@pLevel,@pPath,@IsOpen,@ClassUrl,@ClassLogoUrl,@UserID)");
			// Appending this after the insert makes the batch return the identity value generated
			// in this session, which GetSingle reads as a single scalar.
			strSql.Append(";select @@IDENTITY");
			// Parameter sizes limit how much of each string is sent: ClassName 50, Keyword 250,
			// ClassUrl 150, ClassLogoUrl 250 characters, while pPath as NText has no such limit.
			SqlParameter[] parameters = {
					new SqlParameter("@ClassName", SqlDbType.NVarChar,50),
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250),
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText),
					new SqlParameter("@IsOpen", SqlDbType.Int,4),
					new SqlParameter("@ClassUrl", SqlDbType.NVarChar,150),
					new SqlParameter("@ClassLogoUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@UserID", SqlDbType.Int,4)};
			// The indices must stay in step with the parameter array above; the values bind by
			// name in the SQL, but each assignment here targets a position.
			parameters[0].Value = model.ClassName;
			parameters[1].Value = model.Keyword;
			parameters[2].Value = model.ParentID;
			parameters[3].Value = model.pLevel;
			parameters[4].Value = model.pPath;
			parameters[5].Value = model.IsOpen;
			parameters[6].Value = model.ClassUrl;
			parameters[7].Value = model.ClassLogoUrl;
			parameters[8].Value = model.UserID;

			// When the helper gives back a scalar, e.g. an identity of 17, Convert.ToInt32 turns
			// it into 17; when it gives back null, the method returns 0, so callers can test for
			// 0.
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
		#endregion
		#region  更新一条数据

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Classification model)
		{
            // Overwrites every column of the row identified by model.ClassID with the model's
            // values, so fields the caller left unset on the model are written as they stand.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update  Classification Set ");
            strSql.Append("ClassName=@ClassName,");
            strSql.Append("Keyword=@Keyword,");
            strSql.Append("ParentID=@ParentID,");
            strSql.Append("pLevel=@pLevel,");
            strSql.Append("pPath=@pPath,");
            strSql.Append("IsOpen=@IsOpen,");
            strSql.Append("ClassUrl=@ClassUrl,");
            strSql.Append("ClassLogoUrl=@ClassLogoUrl,");
            strSql.Append("UserID=@UserID");
            // A model whose ClassID matches no row updates nothing and raises no error, since the
            // method returns void and ignores the affected-row count.
            strSql.Append(" where ClassID=@ClassID ");
			// @ClassID is first in the array but last in the SQL; binding is by name, so the order
			// only has to agree with the index assignments below.
			SqlParameter[] parameters = {
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@ClassName", SqlDbType.NVarChar,50),
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250),
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText),
					new SqlParameter("@IsOpen", SqlDbType.Int,4),
					new SqlParameter("@ClassUrl", SqlDbType.NVarChar,150),
					new SqlParameter("@ClassLogoUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@UserID", SqlDbType.Int,4)};
			// Shifted by one against Add because ClassID takes index 0 here, so ClassName is index
			// 1 and UserID index 9.
			parameters[0].Value = model.ClassID;
			parameters[1].Value = model.ClassName;
			parameters[2].Value = model.Keyword;
			parameters[3].Value = model.ParentID;
			parameters[4].Value = model.pLevel;
			parameters[5].Value = model.pPath;
			parameters[6].Value = model.IsOpen;
			parameters[7].Value = model.ClassUrl;
			parameters[8].Value = model.ClassLogoUrl;
			parameters[9].Value = model.UserID;

			// The result of ExecuteSql is not returned, so callers cannot learn from this method
			// how many rows changed.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 更新ClassName字段
        /// </summary>
        public void UpdateClassName(int ClassID,string ClassName)
        {
            // Changes only ClassName for one row by key; the other per-column Update... methods
            // below repeat this shape for their own column and type.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set ClassName=@ClassName ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@ClassName", SqlDbType.NVarChar,50)};
            parameters[0].Value = ClassID;
            parameters[1].Value = ClassName;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新ClassName字段
        /// </summary>
        public void UpdateClassNameByStrWhere(string ClassName, string strWhere)
        {
            // Sets ClassName on every row matched by a raw SQL condition, for example strWhere
            // "ParentID=3" renames all children of class 3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set ClassName=@ClassName ");
            // An empty or whitespace-only strWhere skips the WHERE clause, so every row in the
            // table is updated; a null strWhere throws at Trim before any SQL runs.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ClassName", SqlDbType.NVarChar,50)};
            parameters[0].Value = ClassName;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 更新Keyword字段
        /// </summary>
        public void UpdateKeyword(int ClassID,string Keyword)
        {
            // Single-row Keyword update by ClassID, using the same 250-character width as Add.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set Keyword=@Keyword ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250)};
            parameters[0].Value = ClassID;
            parameters[1].Value = Keyword;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新Keyword字段
        /// </summary>
        public void UpdateKeywordByStrWhere(string Keyword, string strWhere)
        {
            // Same shape as UpdateClassNameByStrWhere: strWhere is inserted verbatim after WHERE,
            // and an empty one updates the Keyword of all rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set Keyword=@Keyword ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@Keyword", SqlDbType.NVarChar,250)};
            parameters[0].Value = Keyword;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 更新ParentID字段
        /// </summary>
        public void UpdateParentID(int ClassID,int ParentID)
        {
            // Moves one class under another by rewriting ParentID only; pLevel and pPath are not
            // recalculated here, so callers that keep them in step must update them separately.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set ParentID=@ParentID ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@ParentID", SqlDbType.Int,4)};
            parameters[0].Value = ClassID;
            parameters[1].Value = ParentID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新ParentID字段
        /// </summary>
        public void UpdateParentIDByStrWhere(int ParentID, string strWhere)
        {
            // Re-parents every row matched by strWhere in one statement, or all rows when strWhere
            // is empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set ParentID=@ParentID ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ParentID", SqlDbType.Int,4)};
            parameters[0].Value = ParentID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 更新pLevel字段
        /// </summary>
        public void UpdatepLevel(int ClassID,int pLevel)
        {
            // Sets pLevel for one row; nothing here checks it against the row's ParentID or pPath.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set pLevel=@pLevel ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4)};
            parameters[0].Value = ClassID;
            parameters[1].Value = pLevel;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新pLevel字段
        /// </summary>
        public void UpdatepLevelByStrWhere(int pLevel, string strWhere)
        {
            // Bulk form of UpdatepLevel; an empty strWhere applies the level to the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set pLevel=@pLevel ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@pLevel", SqlDbType.Int,4)};
            parameters[0].Value = pLevel;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 更新pPath字段
        /// </summary>
        public void UpdatepPath(int ClassID,string pPath)
        {
            // Replaces the whole pPath of one row; the value is sent as NText, matching Add and
            // Update.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set pPath=@pPath ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText)};
            parameters[0].Value = ClassID;
            parameters[1].Value = pPath;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新pPath字段
        /// </summary>
        public void UpdatepPathByStrWhere(string pPath, string strWhere)
        {
            // Writes the same pPath to every matching row, or to every row when strWhere is empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set pPath=@pPath ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@pPath", SqlDbType.NText)};
            parameters[0].Value = pPath;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 更新IsOpen字段
        /// </summary>
        public void UpdateIsOpen(int ClassID,int IsOpen)
        {
            // Sets IsOpen for one row as a plain integer, with no range check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set IsOpen=@IsOpen ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
            parameters[0].Value = ClassID;
            parameters[1].Value = IsOpen;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新IsOpen字段
        /// </summary>
        public void UpdateIsOpenByStrWhere(int IsOpen, string strWhere)
        {
            // Bulk IsOpen change, e.g. IsOpen 0 with strWhere "UserID=8" changes every class of
            // that user in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set IsOpen=@IsOpen ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
            parameters[0].Value = IsOpen;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 更新ClassUrl字段
        /// </summary>
        public void UpdateClassUrl(int ClassID,string ClassUrl)
        {
            // Single-row ClassUrl update using the 150-character width of Add.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set ClassUrl=@ClassUrl ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@ClassUrl", SqlDbType.NVarChar,150)};
            parameters[0].Value = ClassID;
            parameters[1].Value = ClassUrl;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新ClassUrl字段
        /// </summary>
        public void UpdateClassUrlByStrWhere(string ClassUrl, string strWhere)
        {
            // Bulk ClassUrl update; strWhere follows the same empty-means-all rule as the other
            // ...ByStrWhere methods.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set ClassUrl=@ClassUrl ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ClassUrl", SqlDbType.NVarChar,150)};
            parameters[0].Value = ClassUrl;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 更新ClassLogoUrl字段
        /// </summary>
        public void UpdateClassLogoUrl(int ClassID,string ClassLogoUrl)
        {
            // Single-row ClassLogoUrl update using the 250-character width of Add.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set ClassLogoUrl=@ClassLogoUrl ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@ClassLogoUrl", SqlDbType.NVarChar,250)};
            parameters[0].Value = ClassID;
            parameters[1].Value = ClassLogoUrl;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新ClassLogoUrl字段
        /// </summary>
        public void UpdateClassLogoUrlByStrWhere(string ClassLogoUrl, string strWhere)
        {
            // Bulk ClassLogoUrl update by raw condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set ClassLogoUrl=@ClassLogoUrl ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ClassLogoUrl", SqlDbType.NVarChar,250)};
            parameters[0].Value = ClassLogoUrl;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 更新UserID字段
        /// </summary>
        public void UpdateUserID(int ClassID,int UserID)
        {
            // Reassigns one class row to another UserID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set UserID=@UserID ");
            strSql.Append(" where ClassID=@ClassID ");
            SqlParameter[] parameters = {					
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4)};
            parameters[0].Value = ClassID;
            parameters[1].Value = UserID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新UserID字段
        /// </summary>
        public void UpdateUserIDByStrWhere(int UserID, string strWhere)
        {
            // Bulk UserID change by raw condition, or for every row when strWhere is empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Classification Set UserID=@UserID ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4)};
            parameters[0].Value = UserID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
		#endregion

		#region  删除一条数据

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ClassID)
		{
			
			// Removes only the row with this ClassID; rows whose ParentID points at it are left in
			// place by this statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Classification ");
			strSql.Append(" where ClassID=@ClassID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassID", SqlDbType.Int,4)			};
			parameters[0].Value = ClassID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


        /// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			
			// Deletes by a raw SQL condition that is placed after WHERE unchanged and sent without
			// parameters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Classification ");
            // With an empty or whitespace-only strWhere no WHERE is added and every row of the
            // table is deleted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		#endregion

		#region  得到一个对象实体

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Classification GetModel(int ClassID)
		{
			
			// Loads one row by key including ClassID, unlike SelectFile, which leaves ClassID to
			// be added by each caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ClassID,ClassName,Keyword,ParentID,pLevel,pPath,IsOpen,ClassUrl,ClassLogoUrl,UserID From Classification ");
			strSql.Append(" where ClassID=@ClassID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassID", SqlDbType.Int,4)			};
			parameters[0].Value = ClassID;

			DataSet ds  = DbHelperSQL.Query(strSql.ToString(),parameters);
            // Row 0 is the only row a key lookup can return, and the overload below returns null
            // when the query found nothing.
            return GetModel(ds, 0);
		}

        /// <summary>
        /// 根据某表的一个实体类
        /// </summary>
        public Model.Classification GetModel(DataSet ds, int RowNum)
        {
            // An empty result table yields null, which is how a missing ClassID reaches the
            // caller; RowNum is not compared with the row count.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.Classification model = new Model.Classification();
                // A NULL column reads as "" through ToString, so each integer field is parsed only
                // when a value is present and otherwise keeps the model's default.
                if (ds.Tables[0].Rows[RowNum]["ClassID"].ToString() != "")
                {
                    model.ClassID = int.Parse(ds.Tables[0].Rows[RowNum]["ClassID"].ToString());
                }
                // String columns are copied through ToString, so a NULL value arrives on the model
                // as an empty string, not null.
                model.ClassName = ds.Tables[0].Rows[RowNum]["ClassName"].ToString();
                model.Keyword = ds.Tables[0].Rows[RowNum]["Keyword"].ToString();
                if (ds.Tables[0].Rows[RowNum]["ParentID"].ToString() != "")
                {
                    model.ParentID = int.Parse(ds.Tables[0].Rows[RowNum]["ParentID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["pLevel"].ToString() != "")
                {
                    model.pLevel = int.Parse(ds.Tables[0].Rows[RowNum]["pLevel"].ToString());
                }
                // pPath is read as plain text here, whatever length it has in the database.
                model.pPath = ds.Tables[0].Rows[RowNum]["pPath"].ToString();
                if (ds.Tables[0].Rows[RowNum]["IsOpen"].ToString() != "")
                {
                    model.IsOpen = int.Parse(ds.Tables[0].Rows[RowNum]["IsOpen"].ToString());
                }
                model.ClassUrl = ds.Tables[0].Rows[RowNum]["ClassUrl"].ToString();
                model.ClassLogoUrl = ds.Tables[0].Rows[RowNum]["ClassLogoUrl"].ToString();
                if (ds.Tables[0].Rows[RowNum]["UserID"].ToString() != "")
                {
                    model.UserID = int.Parse(ds.Tables[0].Rows[RowNum]["UserID"].ToString());
                }
                // The filled model is a new object each call, not linked to the DataSet it came
                // from.
                return model;
            }
            else
            {
                // Only reached when the result table has no rows at all.
                return null;
            }
        }
		

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere) 
		{
			// Unlike the paging and count methods, this adds no ClassID > 0 filter and no
			// ordering.
			StringBuilder strSql=new StringBuilder();
			// ClassID is put before SelectFile because SelectFile does not list it, so changing
			// SelectFile changes the remaining columns of the result.
			strSql.Append("select ClassID,"+SelectFile+" From "+ SelectTable+" " );
			// strWhere is a full condition without a leading WHERE or AND; an empty one returns
			// all rows.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary> 
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // Default chain: empty condition, then order by ClassID, then descending, ending in
            // the five-argument overload.
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary> 
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            // ClassID is the default sort column when none is given.
            return GetDataSetList(startIndex, endIndex, SearchCondition, "ClassID");
        }
        /// <summary> 
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Descending is the default direction, so with all defaults the newest ClassID values
            // come first.
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary> 
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // SearchCondition must start with " and ..." because it is appended after this fixed
            // predicate.
            string strWhere = " where  ClassID >0 ";
            strWhere += SearchCondition;

            // ClassID is selected through Convert(int, ...) and aliased back to ClassID, followed
            // by the SelectFile columns.
            string tempSelectFile = "Convert(int,ClassID) As ClassID,"+SelectFile+"";
            // The WHERE and ORDER BY are folded into the table string, e.g. SelectTable
            // "Classification", condition " and UserID=8", strorder "ClassID", Sort "desc" give
            // "Classification where  ClassID >0  and UserID=8 order by ClassID desc".
            string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            // startIndex and endIndex are passed through unchanged; CommonSql decides how they
            // select the page.
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
        /// <summary> 
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Same default chain as GetDataSetList, ending in a reader instead of a DataSet.
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary> 
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            // ClassID is the default sort column, as for the DataSet variant.
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "ClassID");
        }
        /// <summary> 
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Descending is the default direction, as for the DataSet variant.
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary> 
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the same filter as GetDataSetList, so both variants page over the same rows
            // for the same arguments.
            string strWhere = " where  ClassID >0 ";
            strWhere += SearchCondition;

            string tempSelectFile = "Convert(int,ClassID) As ClassID,"+SelectFile+"";
            string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            // A SqlDataReader reads rows from an open connection as they are consumed, so the
            // caller should read it through and close it.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
			// Counts rows under the same ClassID > 0 filter and SearchCondition rules as the
			// paging methods, so the total matches the rows they page over.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Select Count(0) From " + SelectTable + " ");
            // With an empty SearchCondition the count covers every row with a positive ClassID.
            string strWhere = " where  ClassID >0 ";
            strWhere += SearchCondition;
			strSql.Append(strWhere);

            // CommonSql runs the query and converts the single count value to an int.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }
		#endregion
    }
}
