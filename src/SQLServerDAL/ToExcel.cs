/*
 * Stores and reads rows of the ToExcel table in SQL Server, each row holding a user id, a name,
 * table, title, value, condition and list text, an order column, a sort direction and a post time.
 * Methods build SQL text and pass it to DbHelperSQL or CommonSql, with SqlParameter arrays where
 * values are bound. No connection or other state lives in this class besides its two public
 * fields. The ExistsX methods and the id-based UpdateX methods each bind one column's value, while
 * the ByStrWhere, DeleteList, GetList and paging methods splice caller-written SQL text into the
 * statement. The paged list and count methods share the filter " where  ToExcelID >0 " followed by
 * the caller's SearchCondition, so the same condition gives matching pages and totals.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Common;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:ToExcel
	/// </summary>
	public class ToExcel
	{
        /// <summary>
        /// Column list without ToExcelID; GetList and the paging methods put ToExcelID in front of
        /// it, so adding a column here changes what those queries return but not GetModel, Add or
        /// Update, which name their columns directly.
        /// </summary>
        public string SelectFile = "UserID,ToExcelName,StrTable,StrTitle,StrVal,strCondition,ArrListText,strorder,Sort,PostTime";
        /// <summary>
        /// Table name used only by GetList, GetDataSetList, GetDataReaderList and GetCount; the
        /// other methods write "ToExcel" into their SQL directly, so changing this field does not
        /// redirect them.
        /// </summary>
        public string SelectTable = "ToExcel";
		public ToExcel()
		{}
		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsToExcelID(int ToExcelID)
		{
			// Builds a count query for rows with this id and passes it with its single bound
			// parameter to DbHelperSQL.Exists, whose answer is returned unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4)			};
			parameters[0].Value = ToExcelID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUserID(int UserID)
		{
			// Same count pattern as ExistsToExcelID, matching on UserID; several rows for one user
			// still make a single count query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			strSql.Append(" where UserID=@UserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4)			};
			parameters[0].Value = UserID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsToExcelName(string ToExcelName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			strSql.Append(" where ToExcelName=@ToExcelName ");
			// The NVarChar sizes on these Exists parameters match the sizes Add and Update use for
			// the same column, 50 for ToExcelName here.
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = ToExcelName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsStrTable(string StrTable)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			strSql.Append(" where StrTable=@StrTable ");
			SqlParameter[] parameters = {
					new SqlParameter("@StrTable", SqlDbType.NVarChar,150)			};
			parameters[0].Value = StrTable;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsStrTitle(string StrTitle)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			strSql.Append(" where StrTitle=@StrTitle ");
			// StrTitle and StrVal are both bound as NVarChar 2500, the same size Add and Update
			// give them.
			SqlParameter[] parameters = {
					new SqlParameter("@StrTitle", SqlDbType.NVarChar,2500)			};
			parameters[0].Value = StrTitle;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsStrVal(string StrVal)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			strSql.Append(" where StrVal=@StrVal ");
			SqlParameter[] parameters = {
					new SqlParameter("@StrVal", SqlDbType.NVarChar,2500)			};
			parameters[0].Value = StrVal;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsstrCondition(string strCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			// The column is converted to nvarchar(max) before comparing because Add and Update
			// bind strCondition as NText, and SQL Server does not allow = on ntext values.
			strSql.Append(" where convert(nvarchar(max),strCondition)=@strCondition ");
			SqlParameter[] parameters = {
					new SqlParameter("@strCondition", SqlDbType.NVarChar)			};
			parameters[0].Value = strCondition;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsArrListText(string ArrListText)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			// Same nvarchar(max) conversion as ExistsstrCondition, applied to ArrListText, which
			// Add and Update also bind as NText.
			strSql.Append(" where convert(nvarchar(max),ArrListText)=@ArrListText ");
			SqlParameter[] parameters = {
					new SqlParameter("@ArrListText", SqlDbType.NVarChar)			};
			parameters[0].Value = ArrListText;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Existsstrorder(string strorder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			strSql.Append(" where strorder=@strorder ");
			SqlParameter[] parameters = {
					new SqlParameter("@strorder", SqlDbType.NVarChar,50)			};
			parameters[0].Value = strorder;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsSort(string Sort)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			strSql.Append(" where Sort=@Sort ");
			SqlParameter[] parameters = {
					new SqlParameter("@Sort", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Sort;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPostTime(DateTime PostTime)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ToExcel");
			// The match is exact equality on the datetime value, not a range, so a PostTime that
			// differs at all from the stored one does not count.
			strSql.Append(" where PostTime=@PostTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@PostTime", SqlDbType.DateTime)			};
			parameters[0].Value = PostTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// Counts rows matching " where  ToExcelID &gt;0 " plus SearchCondition appended as raw
        /// text with no parameters, so SearchCondition must begin with a connective; for example "
        /// and UserID=3" gives "select count(1) from ToExcel where  ToExcelID &gt;0  and UserID=3",
        /// and an empty string counts every row with a positive id.
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ToExcel");
            // The fixed ToExcelID >0 clause gives SearchCondition a where clause to extend, so
            // callers never write their own "where".
            string whereSql = " where  ToExcelID >0 ";
            whereSql += SearchCondition;
            strSql.Append(whereSql);
            return DbHelperSQL.Exists(strSql.ToString());
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.ToExcel model)
		{
			// Inserts the model's ten columns and, in the same batch, selects @@IDENTITY so the
			// new key comes back in one round trip.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into ToExcel(");
			strSql.Append("UserID,ToExcelName,StrTable,StrTitle,StrVal,strCondition,ArrListText,strorder,Sort,PostTime)");
			strSql.Append(" values (");
			strSql.Append("@UserID,@ToExcelName,@StrTable,@StrTitle,@StrVal,@strCondition,@ArrListText,@strorder,@Sort,@PostTime)");
			// The select runs after the insert in the same batch, so GetSingle receives
			// @@IDENTITY, the last identity value generated in the session, which after this
			// insert is the new row's ToExcelID when no other identity insert intervenes.
			strSql.Append(";select @@IDENTITY");
			// strCondition and ArrListText are bound as NText with no size; the other parameters
			// carry the same sizes the Exists and Update methods use.
			SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@ToExcelName", SqlDbType.NVarChar,50),
					new SqlParameter("@StrTable", SqlDbType.NVarChar,150),
					new SqlParameter("@StrTitle", SqlDbType.NVarChar,2500),
					new SqlParameter("@StrVal", SqlDbType.NVarChar,2500),
					new SqlParameter("@strCondition", SqlDbType.NText),
					new SqlParameter("@ArrListText", SqlDbType.NText),
					new SqlParameter("@strorder", SqlDbType.NVarChar,50),
					new SqlParameter("@Sort", SqlDbType.NVarChar,50),
					new SqlParameter("@PostTime", SqlDbType.DateTime)};
			// Values are assigned by index, so this order must match the parameter array above;
			// ToExcelID is not set because the identity value read back below is the key.
			parameters[0].Value = model.UserID;
			parameters[1].Value = model.ToExcelName;
			parameters[2].Value = model.StrTable;
			parameters[3].Value = model.StrTitle;
			parameters[4].Value = model.StrVal;
			parameters[5].Value = model.strCondition;
			parameters[6].Value = model.ArrListText;
			parameters[7].Value = model.strorder;
			parameters[8].Value = model.Sort;
			parameters[9].Value = model.PostTime;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// When GetSingle yields null the method returns 0; otherwise the value, which SQL
			// Server types as numeric for @@IDENTITY, is converted with Convert.ToInt32.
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
		public void Update(Model.ToExcel model)
		{
			// Rewrites every column except the key for rows whose ToExcelID equals
			// model.ToExcelID; the result of ExecuteSql is not inspected, so an id that matches no
			// row passes without notice.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  ToExcel Set ");
			strSql.Append("UserID=@UserID,");
			strSql.Append("ToExcelName=@ToExcelName,");
			strSql.Append("StrTable=@StrTable,");
			strSql.Append("StrTitle=@StrTitle,");
			strSql.Append("StrVal=@StrVal,");
			strSql.Append("strCondition=@strCondition,");
			strSql.Append("ArrListText=@ArrListText,");
			strSql.Append("strorder=@strorder,");
			strSql.Append("Sort=@Sort,");
			strSql.Append("PostTime=@PostTime");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@ToExcelName", SqlDbType.NVarChar,50),
					new SqlParameter("@StrTable", SqlDbType.NVarChar,150),
					new SqlParameter("@StrTitle", SqlDbType.NVarChar,2500),
					new SqlParameter("@StrVal", SqlDbType.NVarChar,2500),
					new SqlParameter("@strCondition", SqlDbType.NText),
					new SqlParameter("@ArrListText", SqlDbType.NText),
					new SqlParameter("@strorder", SqlDbType.NVarChar,50),
					new SqlParameter("@Sort", SqlDbType.NVarChar,50),
					new SqlParameter("@PostTime", SqlDbType.DateTime)};
			// ToExcelID is parameter 0 here, so every model field sits one index higher than in
			// Add; keep both arrays and their assignments in step when adding a column.
			parameters[0].Value = model.ToExcelID;
			parameters[1].Value = model.UserID;
			parameters[2].Value = model.ToExcelName;
			parameters[3].Value = model.StrTable;
			parameters[4].Value = model.StrTitle;
			parameters[5].Value = model.StrVal;
			parameters[6].Value = model.strCondition;
			parameters[7].Value = model.ArrListText;
			parameters[8].Value = model.strorder;
			parameters[9].Value = model.Sort;
			parameters[10].Value = model.PostTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateUserID(int ToExcelID, int UserID)
        {
			// Changes only UserID of the row with this ToExcelID and leaves the other columns as
			// stored; the id-based UpdateX methods below follow the same pattern for their own
			// column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("UserID=@UserID ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = UserID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateUserIDByStrWhere(int UserID, string strWhere)
        {
			// The ByStrWhere variants bind only the new value, and strWhere is appended as raw SQL
			// without the word "where"; for example UserID 5 with strWhere "UserID=7" runs "update
			// ToExcel Set UserID=@UserID  where UserID=7".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("UserID=@UserID ");
			// A blank or whitespace-only strWhere appends no clause, so the update applies to
			// every row in the table; a null strWhere throws on Trim before any SQL runs.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4)};
            parameters[0].Value = UserID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateToExcelName(int ToExcelID, string ToExcelName)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("ToExcelName=@ToExcelName ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@ToExcelName", SqlDbType.NVarChar,50)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = ToExcelName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateToExcelNameByStrWhere(string ToExcelName, string strWhere)
        {
			// Same shape as UpdateUserIDByStrWhere, with the new name bound as NVarChar 50 and
			// strWhere spliced in as text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("ToExcelName=@ToExcelName ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@ToExcelName", SqlDbType.NVarChar,50)};
            parameters[0].Value = ToExcelName;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateStrTable(int ToExcelID, string StrTable)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("StrTable=@StrTable ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@StrTable", SqlDbType.NVarChar,150)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = StrTable;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateStrTableByStrWhere(string StrTable, string strWhere)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("StrTable=@StrTable ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@StrTable", SqlDbType.NVarChar,150)};
            parameters[0].Value = StrTable;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateStrTitle(int ToExcelID, string StrTitle)
        {
			// Sets StrTitle by key, bound as NVarChar 2500 like in Add and Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("StrTitle=@StrTitle ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@StrTitle", SqlDbType.NVarChar,2500)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = StrTitle;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateStrTitleByStrWhere(string StrTitle, string strWhere)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("StrTitle=@StrTitle ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@StrTitle", SqlDbType.NVarChar,2500)};
            parameters[0].Value = StrTitle;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateStrVal(int ToExcelID, string StrVal)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("StrVal=@StrVal ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@StrVal", SqlDbType.NVarChar,2500)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = StrVal;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateStrValByStrWhere(string StrVal, string strWhere)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("StrVal=@StrVal ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@StrVal", SqlDbType.NVarChar,2500)};
            parameters[0].Value = StrVal;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdatestrCondition(int ToExcelID, string strCondition)
        {
			// strCondition is bound as NText here too, matching Add and Update, so the parameter
			// puts no fixed length on the stored text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("strCondition=@strCondition ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@strCondition", SqlDbType.NText)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = strCondition;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdatestrConditionByStrWhere(string strCondition, string strWhere)
        {
			// A blank strWhere again means every row receives the new strCondition.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("strCondition=@strCondition ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@strCondition", SqlDbType.NText)};
            parameters[0].Value = strCondition;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateArrListText(int ToExcelID, string ArrListText)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("ArrListText=@ArrListText ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@ArrListText", SqlDbType.NText)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = ArrListText;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateArrListTextByStrWhere(string ArrListText, string strWhere)
        {
			// Same raw strWhere handling as the other ByStrWhere methods, with ArrListText bound
			// as NText.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("ArrListText=@ArrListText ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@ArrListText", SqlDbType.NText)};
            parameters[0].Value = ArrListText;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void Updatestrorder(int ToExcelID, string strorder)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("strorder=@strorder ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@strorder", SqlDbType.NVarChar,50)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = strorder;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdatestrorderByStrWhere(string strorder, string strWhere)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("strorder=@strorder ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@strorder", SqlDbType.NVarChar,50)};
            parameters[0].Value = strorder;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateSort(int ToExcelID, string Sort)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("Sort=@Sort ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@Sort", SqlDbType.NVarChar,50)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = Sort;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateSortByStrWhere(string Sort, string strWhere)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("Sort=@Sort ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@Sort", SqlDbType.NVarChar,50)};
            parameters[0].Value = Sort;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdatePostTime(int ToExcelID, DateTime PostTime)
        {
			// PostTime is written exactly as passed in; nothing here stamps the current time.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
			strSql.Append("PostTime=@PostTime ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4),
					new SqlParameter("@PostTime", SqlDbType.DateTime)};
			parameters[0].Value = ToExcelID;
			parameters[1].Value = PostTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdatePostTimeByStrWhere(DateTime PostTime, string strWhere)
        {
			// A blank strWhere sets this PostTime on every row, as with the other ByStrWhere
			// methods.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ToExcel Set ");
            strSql.Append("PostTime=@PostTime ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            SqlParameter[] parameters = {
					new SqlParameter("@PostTime", SqlDbType.DateTime)};
            parameters[0].Value = PostTime;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ToExcelID)
		{
			
			// Deletes the rows whose ToExcelID equals the argument; an id with no row deletes
			// nothing, and ExecuteSql's result is not checked.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From ToExcel ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4)			};
			parameters[0].Value = ToExcelID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere )
		{
			// strWhere is raw SQL placed after " where "; a blank strWhere leaves the delete
			// unfiltered, which removes every row in ToExcel, and a null strWhere throws on Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From ToExcel ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Unlike Delete, no parameters are bound, so any values must already be written into
			// strWhere.
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.ToExcel GetModel(int ToExcelID)
		{
			
			// Selects all eleven columns for the id and copies the first returned row into a new
			// model; when no row comes back the method returns null rather than an empty model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ToExcelID,UserID,ToExcelName,StrTable,StrTitle,StrVal,strCondition,ArrListText,strorder,Sort,PostTime From ToExcel ");
			strSql.Append(" where ToExcelID=@ToExcelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ToExcelID", SqlDbType.Int,4)			};
			parameters[0].Value = ToExcelID;

			Model.ToExcel model=new Model.ToExcel();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL reads as an empty string through ToString, so the numeric and
				// date fields are parsed only when non-empty and otherwise keep what new
				// Model.ToExcel() gave them.
				if(ds.Tables[0].Rows[0]["ToExcelID"].ToString()!="")
				{
					model.ToExcelID=int.Parse(ds.Tables[0].Rows[0]["ToExcelID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UserID"].ToString()!="")
				{
					model.UserID=int.Parse(ds.Tables[0].Rows[0]["UserID"].ToString());
				}
				// String columns are copied straight from ToString, so a NULL becomes an empty
				// string in the model rather than null.
				model.ToExcelName=ds.Tables[0].Rows[0]["ToExcelName"].ToString();
				model.StrTable=ds.Tables[0].Rows[0]["StrTable"].ToString();
				model.StrTitle=ds.Tables[0].Rows[0]["StrTitle"].ToString();
				model.StrVal=ds.Tables[0].Rows[0]["StrVal"].ToString();
				model.strCondition=ds.Tables[0].Rows[0]["strCondition"].ToString();
				model.ArrListText=ds.Tables[0].Rows[0]["ArrListText"].ToString();
				model.strorder=ds.Tables[0].Rows[0]["strorder"].ToString();
				model.Sort=ds.Tables[0].Rows[0]["Sort"].ToString();
				if(ds.Tables[0].Rows[0]["PostTime"].ToString()!="")
				{
					// PostTime is read back by formatting the DateTime to text and parsing it
					// again with DateTime.Parse, both using the current culture.
					model.PostTime=DateTime.Parse(ds.Tables[0].Rows[0]["PostTime"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every column, ToExcelID first, for rows matching strWhere, which is raw SQL
			// without the word "where"; a blank strWhere returns the whole table.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select ToExcelID," + SelectFile+" From "+SelectTable+" ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // The query runs with no parameters, so any values must be written into strWhere by
            // the caller.
            return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
            // The overloads fill in defaults one at a time: no SearchCondition, order by
            // ToExcelID, then "desc", so GetDataSetList(1, 10) ends in the five-argument form with
            // "", "ToExcelID" and "desc".
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "ToExcelID");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // The filter starts from " where  ToExcelID >0 " and SearchCondition is appended as
            // text, so a condition must start with a connective such as " and ".
            string strWhere = " where  ToExcelID >0 ";
            strWhere += SearchCondition;
            // ToExcelID is selected through Convert(int, …) under its own name, so the result
            // column keeps the name ToExcelID ahead of SelectFile's columns.
            string strFile = "Convert(int,ToExcelID) As ToExcelID," + SelectFile + "";
            // The where and order by clauses ride inside the table-name argument; with the
            // defaults strTableName is "ToExcel where  ToExcelID >0  order by ToExcelID desc", and
            // strorder and Sort are spliced in as text, not bound.
            string strTableName = SelectTable +strWhere+ " order by " + strorder + " " + Sort + "";
            // startIndex and endIndex pass unchanged to CommonSql.GetDataSetListBySp, which
            // decides how they select the page.
            return CommonSql.GetDataSetListBySp(strFile, strTableName, startIndex, endIndex);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Same default chain as GetDataSetList, ending in the five-argument overload with "",
            // "ToExcelID" and "desc".
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "ToExcelID");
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
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the same column list and table text as the DataSet version; only the
            // CommonSql call differs.
            string strWhere = " where  ToExcelID >0 ";
            strWhere += SearchCondition;
            string strFile = "Convert(int,ToExcelID) As ToExcelID," + SelectFile + "";
            string strTableName = SelectTable +strWhere+ " order by " + strorder + " " + Sort + "";
            // The SqlDataReader from CommonSql.GetListBySp is returned as is, so it stays open
            // until the caller closes it.
            return CommonSql.GetListBySp(strFile, strTableName, startIndex, endIndex);
        }
        /// <summary>
        /// Counts rows under the same " where  ToExcelID &gt;0 " plus SearchCondition filter as the
        /// paged lists, so the same SearchCondition gives the total behind their pages; for example
        /// " and UserID=3" yields "Select Count(0) From ToExcel  where  ToExcelID &gt;0  and
        /// UserID=3".
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From "+SelectTable+" ");
            string whereSql = " where  ToExcelID >0 ";
            whereSql += SearchCondition;
            strSql.Append(whereSql);
            // The query text goes to CommonSql.GetintResultForSql with no parameters, and its int
            // result is returned unchanged.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }
        #endregion  ExtensionMethod
    }
}
