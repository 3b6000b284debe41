/*
 * Reads and writes rows of the Templets table in SQL Server as Model.Templets objects, sending
 * every statement through DbHelperSQL or CommonSql. Typed lookups, inserts, updates by id and
 * deletes bind their values as SqlParameter objects. The ByStrWhere updates, DeleteList, GetList,
 * Exists(string), GetCount and the paged list methods instead place caller-supplied SQL text
 * straight into the statement. The paged GetDataSetList and GetDataReaderList overloads each chain
 * down to a five-argument form that fills in defaults for condition, order column and direction.
 * GetModel(int) queries one row and passes the DataSet to GetModel(DataSet,int), which any caller
 * holding a result set can also use to turn a row into a model.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Templets
	/// </summary>
	public class Templets
	{
        /// <summary>
        /// Comma-separated column list for the list queries. It leaves out TempletsID, so GetList
        /// and the paged methods add that column in front themselves. Because this is a public
        /// field, changing it on one instance changes the columns that every later list call on
        /// that instance returns.
        /// </summary>
        public string SelectFile = "TempletsGroupID,UserID,TempletsFormat,TempletsName,TempletsPath,Introduction,TempletsContent,IsOpen,CreateTime,UpdateTime";
        /// <summary>
        /// Table name read by GetList, the paged list methods and GetCount. The Exists, Add,
        /// Update, Delete and GetModel statements write Templets directly and ignore this field.
        /// </summary>
        public string SelectTable = "Templets";
		public Templets()
		{}
		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsID(int TempletsID)
		{
			// Builds a count query bound to a four-byte Int parameter and lets DbHelperSQL.Exists
			// judge the count. Each Exists method that takes a typed value repeats this pattern,
			// changing only the column and the parameter type.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsGroupID(int TempletsGroupID)
		{
			// Many templates can share one group, so the count here can be larger than one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where TempletsGroupID=@TempletsGroupID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsGroupID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUserID(int UserID)
		{
			// A user can own several templates, so the count can be larger than one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where UserID=@UserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4)
			};
			parameters[0].Value = UserID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsFormat(string TempletsFormat)
		{
			// The NVarChar size of 50 matches the size used for this column in Add and Update.
			// Whether the match ignores case depends on the column's collation, not on this code.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where TempletsFormat=@TempletsFormat ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsFormat", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TempletsFormat;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsName(string TempletsName)
		{
			// Uses the same size of 50 as TempletsFormat. Names are not made unique here, so the
			// count can be larger than one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where TempletsName=@TempletsName ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TempletsName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsPath(string TempletsPath)
		{
			// The size of 250 is the same one used for TempletsPath in every other statement in
			// this class.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where TempletsPath=@TempletsPath ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsPath", SqlDbType.NVarChar,250)			};
			parameters[0].Value = TempletsPath;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIntroduction(string Introduction)
		{
			// Matches the full introduction text exactly, with a parameter size of 500.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where Introduction=@Introduction ");
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = Introduction;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsContent(string TempletsContent)
		{
			// The column is converted to nvarchar(max) before the equality test, so the comparison
			// works on a type that supports =. Add and Update write this column as NText. The
			// parameter has no size, so content of any length is sent whole.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where convert(nvarchar(max),TempletsContent)=@TempletsContent ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsContent", SqlDbType.NVarChar)			};
			parameters[0].Value = TempletsContent;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIsOpen(int IsOpen)
		{
			// IsOpen is a plain int, so this is true if any row holds the given value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where IsOpen=@IsOpen ");
			SqlParameter[] parameters = {
					new SqlParameter("@IsOpen", SqlDbType.Int,4)
			};
			parameters[0].Value = IsOpen;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCreateTime(DateTime CreateTime)
		{
			// The comparison is exact. SQL Server datetime stores time in steps of about 3 ms, so
			// a .NET value with finer ticks can miss a row that looks equal when displayed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where CreateTime=@CreateTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@CreateTime", SqlDbType.DateTime)			};
			parameters[0].Value = CreateTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUpdateTime(DateTime UpdateTime)
		{
			// Uses the same exact-match rule as ExistsCreateTime.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Templets");
			strSql.Append(" where UpdateTime=@UpdateTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)			};
			parameters[0].Value = UpdateTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            // SearchCondition is appended right after the fixed filter TempletsID >0, so it must
            // start with a connective. For " and UserID=5" the statement becomes select count(1)
            // from Templets where  TempletsID >0  and UserID=5. An empty string counts every row
            // with a positive id. No parameters are sent, so any values must already be written
            // into the text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Templets");
            string strWhere = " where  TempletsID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
            return DbHelperSQL.Exists(strSql.ToString());
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Templets model)
		{
			// TempletsID is not in the column list, so the server assigns it as an identity value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Templets(");
			strSql.Append("TempletsGroupID,UserID,TempletsFormat,TempletsName,TempletsPath,Introduction,TempletsContent,IsOpen,CreateTime,UpdateTime)");
			strSql.Append(" values (");
			strSql.Append("@TempletsGroupID,@UserID,@TempletsFormat,@TempletsName,@TempletsPath,@Introduction,@TempletsContent,@IsOpen,@CreateTime,@UpdateTime)");
			// @@IDENTITY returns the last identity value created in the session, and the batch
			// returns it as its only result for GetSingle to read.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@TempletsFormat", SqlDbType.NVarChar,50),
					new SqlParameter("@TempletsName", SqlDbType.NVarChar,50),
					new SqlParameter("@TempletsPath", SqlDbType.NVarChar,250),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@TempletsContent", SqlDbType.NText),
					new SqlParameter("@IsOpen", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			// The string properties must not be null. SqlClient treats a parameter whose Value is
			// null, rather than DBNull.Value, as not supplied.
			parameters[0].Value = model.TempletsGroupID;
			parameters[1].Value = model.UserID;
			parameters[2].Value = model.TempletsFormat;
			parameters[3].Value = model.TempletsName;
			parameters[4].Value = model.TempletsPath;
			parameters[5].Value = model.Introduction;
			parameters[6].Value = model.TempletsContent;
			parameters[7].Value = model.IsOpen;
			parameters[8].Value = model.CreateTime;
			parameters[9].Value = model.UpdateTime;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result becomes 0, so callers can treat 0 as no new id.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// SQL Server returns @@IDENTITY as numeric, so Convert.ToInt32 is used instead of
				// a cast. An id above Int32.MaxValue would throw OverflowException.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Templets model)
		{
			// Writes all ten columns, including CreateTime, for the row whose id is
			// model.TempletsID. A model that was not loaded first, for example through GetModel,
			// overwrites the stored values with whatever its other properties hold.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  Templets Set ");
			strSql.Append("TempletsGroupID=@TempletsGroupID,");
			strSql.Append("UserID=@UserID,");
			strSql.Append("TempletsFormat=@TempletsFormat,");
			strSql.Append("TempletsName=@TempletsName,");
			strSql.Append("TempletsPath=@TempletsPath,");
			strSql.Append("Introduction=@Introduction,");
			strSql.Append("TempletsContent=@TempletsContent,");
			strSql.Append("IsOpen=@IsOpen,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("UpdateTime=@UpdateTime");
			strSql.Append(" where TempletsID=@TempletsID ");
			// TempletsID comes first in the array but last in the SQL text. SqlClient matches
			// parameters by name, so their order here does not affect binding.
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@TempletsFormat", SqlDbType.NVarChar,50),
					new SqlParameter("@TempletsName", SqlDbType.NVarChar,50),
					new SqlParameter("@TempletsPath", SqlDbType.NVarChar,250),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@TempletsContent", SqlDbType.NText),
					new SqlParameter("@IsOpen", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = model.TempletsID;
			parameters[1].Value = model.TempletsGroupID;
			parameters[2].Value = model.UserID;
			parameters[3].Value = model.TempletsFormat;
			parameters[4].Value = model.TempletsName;
			parameters[5].Value = model.TempletsPath;
			parameters[6].Value = model.Introduction;
			parameters[7].Value = model.TempletsContent;
			parameters[8].Value = model.IsOpen;
			parameters[9].Value = model.CreateTime;
			parameters[10].Value = model.UpdateTime;

			// An id that matches no row changes nothing, and since the method returns void the
			// caller is not told.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsGroupID(int TempletsID,int TempletsGroupID)
		{
			// Changes only the group column of one template by id and leaves every other column,
			// including UpdateTime, as stored. The single-column updates below follow the same
			// pattern.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsGroupID=@TempletsGroupID ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = TempletsGroupID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsGroupIDByStrWhere(int TempletsGroupID, string strWhere)
		{
			// Only the new value is a parameter, and strWhere is raw SQL placed after where. For
			// TempletsGroupID 3 and strWhere "UserID=7" the statement is update Templets Set
			// TempletsGroupID=@TempletsGroupID  where UserID=7, with 3 bound to the parameter.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsGroupID=@TempletsGroupID ");
			// A blank or whitespace-only strWhere adds no where clause, so the new value is
			// written to every row. A null strWhere throws NullReferenceException at Trim. Every
			// ByStrWhere method follows this rule.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4)};
			parameters[0].Value = TempletsGroupID;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateUserID(int TempletsID,int UserID)
		{
			// Moves one template to another user by id. No check is made that the user exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("UserID=@UserID ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = UserID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateUserIDByStrWhere(int UserID, string strWhere)
		{
			// Rows are chosen by strWhere, so several templates can be handed to one user in a
			// single statement.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("UserID=@UserID ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4)};
			parameters[0].Value = UserID;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsFormat(int TempletsID,string TempletsFormat)
		{
			// Sets the format of one template. Values longer than the parameter size of 50 are cut
			// to fit by SqlClient before they are sent.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsFormat=@TempletsFormat ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@TempletsFormat", SqlDbType.NVarChar,50)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = TempletsFormat;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsFormatByStrWhere(string TempletsFormat, string strWhere)
		{
			// Sets the same format on every row that strWhere selects.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsFormat=@TempletsFormat ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsFormat", SqlDbType.NVarChar,50)};
			parameters[0].Value = TempletsFormat;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsName(int TempletsID,string TempletsName)
		{
			// Renames one template by id. No duplicate-name check is made, so ExistsTempletsName
			// is a separate step if names must stay unique.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsName=@TempletsName ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@TempletsName", SqlDbType.NVarChar,50)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = TempletsName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsNameByStrWhere(string TempletsName, string strWhere)
		{
			// Sets one name on every row that strWhere selects.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsName=@TempletsName ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsName", SqlDbType.NVarChar,50)};
			parameters[0].Value = TempletsName;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsPath(int TempletsID,string TempletsPath)
		{
			// Changes only the stored path text. Nothing in this method touches files.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsPath=@TempletsPath ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@TempletsPath", SqlDbType.NVarChar,250)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = TempletsPath;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsPathByStrWhere(string TempletsPath, string strWhere)
		{
			// Sets the same path on every row that strWhere selects.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsPath=@TempletsPath ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsPath", SqlDbType.NVarChar,250)};
			parameters[0].Value = TempletsPath;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateIntroduction(int TempletsID,string Introduction)
		{
			// Replaces the introduction of one template by id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("Introduction=@Introduction ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateIntroductionByStrWhere(string Introduction, string strWhere)
		{
			// Sets the same introduction on every row that strWhere selects.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("Introduction=@Introduction ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsContent(int TempletsID,string TempletsContent)
		{
			// The content is sent as NText with no size, so text of any length goes through
			// unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsContent=@TempletsContent ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@TempletsContent", SqlDbType.NText)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = TempletsContent;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsContentByStrWhere(string TempletsContent, string strWhere)
		{
			// Writes the same content into every row that strWhere selects.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("TempletsContent=@TempletsContent ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsContent", SqlDbType.NText)};
			parameters[0].Value = TempletsContent;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateIsOpen(int TempletsID,int IsOpen)
		{
			// Sets IsOpen for one template. This class does not limit IsOpen to any range.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("IsOpen=@IsOpen ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateIsOpenByStrWhere(int IsOpen, string strWhere)
		{
			// Sets IsOpen on every row that strWhere selects, for example to change many templates
			// at once.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("IsOpen=@IsOpen ");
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
		/// 更新一条数据
		/// </summary>
		public void UpdateCreateTime(int TempletsID,DateTime CreateTime)
		{
			// Overwrites the stored creation time. Add sets it only from the model, so this is the
			// one way to change it later without a full Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("CreateTime=@CreateTime ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = CreateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateCreateTimeByStrWhere(DateTime CreateTime, string strWhere)
		{
			// Sets one creation time on every row that strWhere selects.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("CreateTime=@CreateTime ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			parameters[0].Value = CreateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateUpdateTime(int TempletsID,DateTime UpdateTime)
		{
			// No method in this class sets UpdateTime by itself. Callers that change a template
			// through the single-column updates need this call to keep the value current.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("UpdateTime=@UpdateTime ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = TempletsID;
			parameters[1].Value = UpdateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateUpdateTimeByStrWhere(DateTime UpdateTime, string strWhere)
		{
			// Stamps one update time on every row that strWhere selects.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update Templets Set ");
			strSql.Append("UpdateTime=@UpdateTime ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = UpdateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TempletsID)
		{
			
			// Deletes at most one row, since it matches a single id. An id with no row leaves the
			// table unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Templets ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void DeleteList(string strWhere)
        {
            // A blank or whitespace-only strWhere adds no where clause, so every row is deleted.
            // The statement is sent with no parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete From Templets ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Templets GetModel(int TempletsID)
		{
			
			// Names TempletsID and every column itself instead of reading SelectFile, so changes
			// to that field do not affect this query.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select TempletsID,TempletsGroupID,UserID,TempletsFormat,TempletsName,TempletsPath,Introduction,TempletsContent,IsOpen,CreateTime,UpdateTime From Templets ");
			strSql.Append(" where TempletsID=@TempletsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Reads row 0. When no row matches, the table is empty and the result is null.
			return GetModel(ds,0);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Templets GetModel(DataSet ds,int RowNum)
        {
            // The DataSet must have at least one table. Only an empty table is guarded against
            // here: RowNum must also be less than the row count, or the row indexer throws.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.Templets model=new Model.Templets();
                     // A NULL column turns into an empty string through ToString, so the
                     // assignment is skipped and the property keeps the value it had when
                     // Model.Templets was created.
                     if(ds.Tables[0].Rows[RowNum]["TempletsID"].ToString()!="")
                {
                    model.TempletsID=int.Parse(ds.Tables[0].Rows[RowNum]["TempletsID"].ToString());
                }
                     if(ds.Tables[0].Rows[RowNum]["TempletsGroupID"].ToString()!="")
                    {
                        model.TempletsGroupID=int.Parse(ds.Tables[0].Rows[RowNum]["TempletsGroupID"].ToString());
                    }
                     if(ds.Tables[0].Rows[RowNum]["UserID"].ToString()!="")
                    {
                        model.UserID=int.Parse(ds.Tables[0].Rows[RowNum]["UserID"].ToString());
                    }
                // String columns are copied without the empty-string test, so a NULL arrives as an
                // empty string rather than null.
                model.TempletsFormat=ds.Tables[0].Rows[RowNum]["TempletsFormat"].ToString();
                model.TempletsName=ds.Tables[0].Rows[RowNum]["TempletsName"].ToString();
                model.TempletsPath=ds.Tables[0].Rows[RowNum]["TempletsPath"].ToString();
                model.Introduction=ds.Tables[0].Rows[RowNum]["Introduction"].ToString();
                model.TempletsContent=ds.Tables[0].Rows[RowNum]["TempletsContent"].ToString();
                     if(ds.Tables[0].Rows[RowNum]["IsOpen"].ToString()!="")
                    {
                        model.IsOpen=int.Parse(ds.Tables[0].Rows[RowNum]["IsOpen"].ToString());
                    }
                     if(ds.Tables[0].Rows[RowNum]["CreateTime"].ToString()!="")
                {
                    // DateTime.Parse reads the text that ToString produced under the current
                    // culture, so the round trip depends on both steps using the same culture.
                    model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["CreateTime"].ToString());
                }
                     if(ds.Tables[0].Rows[RowNum]["UpdateTime"].ToString()!="")
                {
                    model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["UpdateTime"].ToString());
                }

                return model;
            }
            else
            {
                // An empty result table gives null instead of a blank model.
                return null;
            }
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Columns are TempletsID plus SelectFile, read from SelectTable. strWhere follows the
			// blank-means-all rule, so an empty string returns every row unpaged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TempletsID,"+SelectFile+" ");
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
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
           // With no condition, the chain below ends up ordering by TempletsID descending.
           return GetDataSetList(startIndex, endIndex, "");
		}
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            // The default order column is TempletsID.
            return GetDataSetList(startIndex, endIndex, SearchCondition, "TempletsID");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition,string strorder)
        {
            // The default direction is desc.
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        /// <param name="startIndex">起始条数</param>
        /// <param name="endIndex">终止条数</param>
        /// <param name="SearchCondition">自定义的搜索条件</param>
        /// <param name="strorder">排序字段</param>
        /// <param name="Sort">排序desc 或 ASC</param>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition,string strorder, string Sort)
        {
            // The same fixed filter as Exists(string), so SearchCondition must start with a
            // connective such as " and ".
            string strWhere = " where  TempletsID >0 ";
            strWhere += SearchCondition;
            // TempletsID is cast to int and placed first, because SelectFile does not include it.
            string tempSelectFile = "Convert(int,TempletsID) As TempletsID," + SelectFile + "";
            // Table, filter and ordering travel in one string. For GetDataSetList(1,10) it is
            // Templets where  TempletsID >0  order by TempletsID desc. strorder and Sort are
            // inserted as plain text, so Sort can be desc or asc.
            string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            // How startIndex and endIndex pick the page is decided by
            // CommonSql.GetDataSetListBySp; this method only passes them through.
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
		/// <summary>
        /// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
            // This chain mirrors the GetDataSetList overloads and ends with the same defaults.
            return GetDataReaderList(startIndex, endIndex, "");
		}
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "TempletsID");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        /// <param name="startIndex">起始条数</param>
        /// <param name="endIndex">终止条数</param>
        /// <param name="SearchCondition">自定义的搜索条件</param>
        /// <param name="strorder">排序字段</param>
        /// <param name="Sort">排序desc 或 ASC</param>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder,string Sort)
        {
            // Builds exactly the same field and table strings as GetDataSetList. Only the
            // CommonSql call that consumes them is different.
            string strWhere = " where  TempletsID >0 ";
            strWhere += SearchCondition;
            string tempSelectFile = "Convert(int,TempletsID) As TempletsID," + SelectFile + "";
            string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            // Returns an open SqlDataReader. The caller should close or dispose it after reading,
            // because a reader keeps its connection busy until it is closed.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
        /// <summary>
        /// 得到总数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            // Counts from SelectTable, while Exists(string) names Templets directly. The two agree
            // only while SelectTable is unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string strWhere = " where  TempletsID >0 ";
            strWhere += SearchCondition;
            // For " and IsOpen=1" the statement is Select Count(0) From Templets  where
            // TempletsID >0  and IsOpen=1. Count(0) counts every row that matches.
            strSql.Append(strWhere);
            return CommonSql.GetintResultForSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
