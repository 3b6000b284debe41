/*
 * Reads and writes rows of the Permissions table through DbHelperSQL and CommonSql, and each
 * method builds one SQL statement and runs it once. Single-record methods bind typed
 * SqlParameters. The ByStrWhere updates, DeleteList and GetList instead splice in a condition
 * written by the caller. Lists, paged results and counts read from the source named in SelectTable
 * with the columns in SelectFile, so changing those public fields alters all of those queries
 * together. Each paged overload fills in one default and calls the next, down to a five-argument
 * version that builds the source, filter and order text for the CommonSql paging helper.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Permissions
	/// </summary>
	public class Permissions
	{
		/// <summary>
		/// Column list, without PermissionsID, shared by GetList and the paged methods. It includes
		/// ParentName, which Add and Update never write, so the source in SelectTable has to supply
		/// that column.
		/// </summary>
		public string SelectFile ="ParentID,ParentName,pPath,pLevel,ChildNodesNum,PermissionsName,LogoRights";
        /// <summary>
        /// Source name used after From or at the start of the paging text. Reads through GetList,
        /// the paged methods and GetCount go here, while every write targets the Permissions table
        /// directly.
        /// </summary>
        public string SelectTable = "V_Permissions";
		public Permissions()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPermissionsID(int PermissionsID)
		{
			// Counts rows with this key and hands the count query to DbHelperSQL.Exists for the
			// answer. The value is bound as a 4-byte int parameter rather than written into the
			// SQL text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)
			};
			parameters[0].Value = PermissionsID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsParentID(int ParentID)
		{
			// Matches any row whose ParentID equals the argument. It asks whether some record
			// refers to that parent value, not whether a record with that ID exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions");
			strSql.Append(" where ParentID=@ParentID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentID", SqlDbType.Int,4)
			};
			parameters[0].Value = ParentID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistspPath(string pPath)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions");
			// pPath is bound as NText by the writes in this class. Converting the column to
			// nvarchar(max) lets it be compared with =, which SQL Server does not allow on ntext
			// values.
			strSql.Append(" where convert(nvarchar(max),pPath)=@pPath ");
			// No size is given, so the parameter length follows the string passed in.
			SqlParameter[] parameters = {
					new SqlParameter("@pPath", SqlDbType.NVarChar)
			};
			parameters[0].Value = pPath;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistspLevel(int pLevel)
		{
			// Same count pattern as ExistsPermissionsID, but filtered on the level column instead
			// of the key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions");
			strSql.Append(" where pLevel=@pLevel ");
			SqlParameter[] parameters = {
					new SqlParameter("@pLevel", SqlDbType.Int,4)
			};
			parameters[0].Value = pLevel;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsChildNodesNum(int ChildNodesNum)
		{
			// Filters on the stored ChildNodesNum value as written by the update methods, not on a
			// live count of child rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions");
			strSql.Append(" where ChildNodesNum=@ChildNodesNum ");
			SqlParameter[] parameters = {
					new SqlParameter("@ChildNodesNum", SqlDbType.Int,4)
			};
			parameters[0].Value = ChildNodesNum;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPermissionsName(string PermissionsName)
		{
			// The parameter is declared NVarChar with size 50, the same size used when names are
			// inserted and updated.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions");
			strSql.Append(" where PermissionsName=@PermissionsName ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsName", SqlDbType.NVarChar,50)
			};
			parameters[0].Value = PermissionsName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsLogoRights(string LogoRights)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions");
			strSql.Append(" where LogoRights=@LogoRights ");
			SqlParameter[] parameters = {
					new SqlParameter("@LogoRights", SqlDbType.NVarChar,50)
			};
			parameters[0].Value = LogoRights;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Permissions model)
		{
			// PermissionsID is left out of the column list so the database assigns it. The
			// appended select @@IDENTITY runs in the same batch and returns that new value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Permissions(");
			strSql.Append("ParentID,pPath,pLevel,ChildNodesNum,PermissionsName,LogoRights)");
			strSql.Append(" values (");
			strSql.Append("@ParentID,@pPath,@pLevel,@ChildNodesNum,@PermissionsName,@LogoRights)");
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@ChildNodesNum", SqlDbType.Int,4),
					new SqlParameter("@PermissionsName", SqlDbType.NVarChar,50),
					new SqlParameter("@LogoRights", SqlDbType.NVarChar,50)};
			// Array positions only serve to fill in values. SqlClient binds parameters by their @
			// names, so this order need not follow the column list.
			parameters[0].Value = model.ParentID;
			parameters[1].Value = model.pPath;
			parameters[2].Value = model.pLevel;
			parameters[3].Value = model.ChildNodesNum;
			parameters[4].Value = model.PermissionsName;
			parameters[5].Value = model.LogoRights;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result from GetSingle yields 0, which callers can treat as no new ID.
			// Otherwise the value is converted: for example, 57 returned by @@IDENTITY as a
			// decimal becomes the int 57.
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
		public void Update(Model.Permissions model)
		{
			// Overwrites every column except the key in the row whose PermissionsID matches
			// model.PermissionsID. An unmatched ID changes nothing, and since the method returns
			// void, it reports nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  Permissions Set ");
			strSql.Append("ParentID=@ParentID,");
			strSql.Append("pPath=@pPath,");
			strSql.Append("pLevel=@pLevel,");
			strSql.Append("ChildNodesNum=@ChildNodesNum,");
			strSql.Append("PermissionsName=@PermissionsName,");
			strSql.Append("LogoRights=@LogoRights ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			// @PermissionsID comes first in the array but last in the statement, which works
			// because parameters are matched by name.
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@ChildNodesNum", SqlDbType.Int,4),
					new SqlParameter("@PermissionsName", SqlDbType.NVarChar,50),
					new SqlParameter("@LogoRights", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.PermissionsID;
			parameters[1].Value = model.ParentID;
			parameters[2].Value = model.pPath;
			parameters[3].Value = model.pLevel;
			parameters[4].Value = model.ChildNodesNum;
			parameters[5].Value = model.PermissionsName;
			parameters[6].Value = model.LogoRights;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateParentID(int PermissionsID, int ParentID)
		{
			// Changes one column of one row, selected by key. The other single-column update
			// methods below follow the same shape with their own column and parameter type.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set ParentID=@ParentID ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@ParentID", SqlDbType.Int,4)};
			parameters[0].Value = PermissionsID;
			parameters[1].Value = ParentID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdatepPath(int PermissionsID, string pPath)
		{
			StringBuilder strSql=new StringBuilder();
			// pPath is sent as NText here, as in Add and Update, so the same type reaches the
			// column on every write path.
			strSql.Append("update Permissions Set pPath=@pPath ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText)};
			parameters[0].Value = PermissionsID;
			parameters[1].Value = pPath;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdatepLevel(int PermissionsID, int pLevel)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set pLevel=@pLevel ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4)};
			parameters[0].Value = PermissionsID;
			parameters[1].Value = pLevel;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateChildNodesNum(int PermissionsID, int ChildNodesNum)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set ChildNodesNum=@ChildNodesNum ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@ChildNodesNum", SqlDbType.Int,4)};
			parameters[0].Value = PermissionsID;
			parameters[1].Value = ChildNodesNum;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdatePermissionsName(int PermissionsID, string PermissionsName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set PermissionsName=@PermissionsName ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsName", SqlDbType.NVarChar,50)};
			parameters[0].Value = PermissionsID;
			parameters[1].Value = PermissionsName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateLogoRights(int PermissionsID, string LogoRights)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set LogoRights=@LogoRights ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@LogoRights", SqlDbType.NVarChar,50)};
			parameters[0].Value = PermissionsID;
			parameters[1].Value = LogoRights;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateParentIDByStrWhere(int ParentID, string strWhere)
		{
			// strWhere is appended verbatim after " where ", so it must be a full condition
			// without the keyword. For example, 'pLevel=2' gives 'update Permissions Set
			// ParentID=@ParentID  where pLevel=2'. Only @ParentID is bound, so the condition
			// cannot refer to other @ names.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set ParentID=@ParentID ");
			// A blank or whitespace-only strWhere adds no where clause, so every row gets the new
			// value. A null strWhere throws on Trim.
			if (strWhere.Trim()!="")
			{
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
		public void UpdatepPathByStrWhere(string pPath, string strWhere)
		{
			// Same shape as UpdateParentIDByStrWhere: one bound value is written to the whole set
			// of matching rows, here the NText path.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set pPath=@pPath ");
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
		/// 更新一条数据
		/// </summary>
		public void UpdatepLevelByStrWhere(int pLevel, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set pLevel=@pLevel ");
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
		public void UpdateChildNodesNumByStrWhere(int ChildNodesNum, string strWhere)
		{
			// Writes the same ChildNodesNum to every matching row; it does not count children
			// itself.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set ChildNodesNum=@ChildNodesNum ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ChildNodesNum", SqlDbType.Int,4)};
			parameters[0].Value = ChildNodesNum;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdatePermissionsNameByStrWhere(string PermissionsName, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set PermissionsName=@PermissionsName ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsName", SqlDbType.NVarChar,50)};
			parameters[0].Value = PermissionsName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateLogoRightsByStrWhere(string LogoRights, string strWhere)
		{
			// As in the other ByStrWhere methods, an empty strWhere updates LogoRights on every
			// row in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set LogoRights=@LogoRights ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@LogoRights", SqlDbType.NVarChar,50)};
			parameters[0].Value = LogoRights;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(int PermissionsID,int ParentID,string pPath,int pLevel,int ChildNodesNum,string PermissionsName,string LogoRights)
		{
			// Same statement and parameters as Update(Model.Permissions), taking the values as
			// separate arguments instead of a model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set ");
			strSql.Append("ParentID=@ParentID,");
			strSql.Append("pPath=@pPath,");
			strSql.Append("pLevel=@pLevel,");
			strSql.Append("ChildNodesNum=@ChildNodesNum,");
			strSql.Append("PermissionsName=@PermissionsName,");
			strSql.Append("LogoRights=@LogoRights ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@ChildNodesNum", SqlDbType.Int,4),
					new SqlParameter("@PermissionsName", SqlDbType.NVarChar,50),
					new SqlParameter("@LogoRights", SqlDbType.NVarChar,50)};
			parameters[0].Value = PermissionsID;
			parameters[1].Value = ParentID;
			parameters[2].Value = pPath;
			parameters[3].Value = pLevel;
			parameters[4].Value = ChildNodesNum;
			parameters[5].Value = PermissionsName;
			parameters[6].Value = LogoRights;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdatePart(Model.Permissions model)
		{
			// Builds exactly the statement that Update(Model.Permissions) builds, so every column
			// is written, including any the model left at default values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions Set ");
			strSql.Append("ParentID=@ParentID,");
			strSql.Append("pPath=@pPath,");
			strSql.Append("pLevel=@pLevel,");
			strSql.Append("ChildNodesNum=@ChildNodesNum,");
			strSql.Append("PermissionsName=@PermissionsName,");
			strSql.Append("LogoRights=@LogoRights ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@ChildNodesNum", SqlDbType.Int,4),
					new SqlParameter("@PermissionsName", SqlDbType.NVarChar,50),
					new SqlParameter("@LogoRights", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.PermissionsID;
			parameters[1].Value = model.ParentID;
			parameters[2].Value = model.pPath;
			parameters[3].Value = model.pLevel;
			parameters[4].Value = model.ChildNodesNum;
			parameters[5].Value = model.PermissionsName;
			parameters[6].Value = model.LogoRights;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int PermissionsID)
		{
			
			// Removes at most the single row with this key. Rows whose ParentID pointed to it are
			// left as they are.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Permissions ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)
			};
			parameters[0].Value = PermissionsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			// As with the ByStrWhere updates, a blank strWhere leaves the statement unfiltered and
			// deletes every row. This call uses the ExecuteSql overload without parameters, so
			// strWhere has to hold literal values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Permissions ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Permissions GetModel(int PermissionsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Reads the Permissions table directly with its own column list rather than
			// SelectTable and SelectFile, so the returned model never carries ParentName.
			strSql.Append("select PermissionsID,ParentID,pPath,pLevel,ChildNodesNum,PermissionsName,LogoRights From Permissions ");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)
			};
			parameters[0].Value = PermissionsID;

			Model.Permissions model=new Model.Permissions();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Only the first row is used. An empty result returns null rather than an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL turns into an empty string through ToString. This check then
				// leaves the int property at its default instead of letting int.Parse throw.
				if(ds.Tables[0].Rows[0]["PermissionsID"].ToString()!="")
				{
					model.PermissionsID=int.Parse(ds.Tables[0].Rows[0]["PermissionsID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ParentID"].ToString()!="")
				{
					model.ParentID=int.Parse(ds.Tables[0].Rows[0]["ParentID"].ToString());
				}
				// String columns are copied without a check, so a NULL becomes an empty string
				// rather than null.
				model.pPath=ds.Tables[0].Rows[0]["pPath"].ToString();
				if(ds.Tables[0].Rows[0]["pLevel"].ToString()!="")
				{
					model.pLevel=int.Parse(ds.Tables[0].Rows[0]["pLevel"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ChildNodesNum"].ToString()!="")
				{
					model.ChildNodesNum=int.Parse(ds.Tables[0].Rows[0]["ChildNodesNum"].ToString());
				}
				model.PermissionsName=ds.Tables[0].Rows[0]["PermissionsName"].ToString();
				model.LogoRights=ds.Tables[0].Rows[0]["LogoRights"].ToString();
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
			// Unlike the paged methods, this adds " where " itself and applies no PermissionsID >0
			// filter, so strWhere is a bare condition such as 'pLevel=1'.
			strSql.Append("select PermissionsID,"+this.SelectFile+" From "+this.SelectTable+" ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        #region 得到数据

        /// <summary>
        /// 开始位置,结束位置
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // Fills in an empty condition. The next overloads then add PermissionsID as the order
            // column and desc as the direction.
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 开始位置,结束位置,查询条件
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="SearchCondition">查询条件</param>
        /// <returns></returns>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "PermissionsID");
        }
        /// <summary>
        /// 开始位置,结束位置,查询条件,排序字段
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="SearchCondition">查询条件</param>
        /// <param name="strorder">排序字段</param>
        /// <returns></returns>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // The default direction is desc, so with the key as the order column the highest
            // PermissionsID comes first.
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 开始位置,结束位置,查询条件,排序字段,排序方式(asc或desc)
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="SearchCondition">查询条件</param>
        /// <param name="strorder">排序字段</param>
        /// <param name="Sort">asc或desc</param>
        /// <returns></returns>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // The fixed PermissionsID >0 filter comes first, so SearchCondition must begin with a
            // connector. For example, ' and pLevel=2' gives ' where  PermissionsID >0  and
            // pLevel=2'.
            string strCondition = " where  PermissionsID >0 ";
            strCondition += SearchCondition;

            // PermissionsID is cast to int and listed first, followed by the shared SelectFile
            // columns.
            string Fields = @"Convert(int,PermissionsID) As PermissionsID," + this.SelectFile + "";
            // The paging text starts with the source name, not with select or from. With the
            // defaults it reads 'V_Permissions where  PermissionsID >0  order by PermissionsID
            // desc'. strorder and Sort are inserted as raw text.
            string Pager_Sql = SelectTable + strCondition + " order by " + strorder + " " + Sort + "";
            // CommonSql.GetDataSetListBySp receives the fields, the paging text and the start and
            // end positions, and returns the page as a DataSet.
            return CommonSql.GetDataSetListBySp(Fields, Pager_Sql, startIndex, endIndex);
        }



        /// <summary>
        /// 开始位置,结束位置
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Same chain of defaults as GetDataSetList, ending in a reader instead of a DataSet.
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 开始位置,结束位置,查询条件
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="SearchCondition">查询条件</param>
        /// <returns></returns>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "PermissionsID");
        }
        /// <summary>
        /// 开始位置,结束位置,查询条件,排序字段
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="SearchCondition">查询条件</param>
        /// <param name="strorder">排序字段</param>
        /// <returns></returns>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 开始位置,结束位置,查询条件,排序字段,排序方式(asc或desc)
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="SearchCondition">查询条件</param>
        /// <param name="strorder">排序字段</param>
        /// <param name="Sort">asc或desc</param>
        /// <returns></returns>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the same condition, field list and paging text as the DataSet version. Keep
            // the two in step, because GetCount repeats the condition too.
            string strCondition = " where  PermissionsID >0 ";
            strCondition += SearchCondition;

            string Fields = @"Convert(int,PermissionsID) As PermissionsID," + this.SelectFile + "";
            string Pager_Sql = SelectTable + strCondition + " order by " + strorder + " " + Sort + "";
            // Only the helper differs: CommonSql.GetListBySp returns a SqlDataReader over the
            // requested range.
            return CommonSql.GetListBySp(Fields, Pager_Sql, startIndex, endIndex);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <returns></returns>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts over SelectTable with the same PermissionsID >0 prefix, so a SearchCondition
            // that works for the paged methods gives the total behind their pages. For example, '
            // and pLevel=2' counts only level-2 rows.
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string  strCondition = " where  PermissionsID >0 ";
            strCondition += SearchCondition;
            strSql.Append(strCondition);
            // CommonSql.GetintResultForSql turns the count query into the int returned.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }
        #endregion

        #endregion  BasicMethod
    }
}
