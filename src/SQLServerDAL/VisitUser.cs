/*
 * Maps rows of the VisitUser table to and from Model.VisitUser through SQL text built with
 * StringBuilder, handing each finished statement to DbHelperSQL or CommonSql to run. Add and
 * Update write all fourteen data columns from a model, and GetModel reads one result row back into
 * a model. Each column also has two single-column setters: one keyed by VisitUserID and one that
 * takes a where clause written by the caller. Exists(string), the paging methods and GetCount all
 * start from the predicate VisitUserID >0 and append the caller's condition text directly after
 * it. The only state is the two public fields SelectFile and SelectTable, and only GetList, the
 * paging methods and GetCount read them.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:VisitUser
	/// </summary>
	public class VisitUser
	{
		/// <summary>
		/// Comma-separated column list without VisitUserID; GetList and the paging methods put
		/// VisitUserID in front themselves, so adding it here would select it twice. The order here
		/// sets the column order of the DataSets those methods return.
		/// </summary>
		public string SelectFile = "UserName,UserTel,MobileModel,MobilePlatform,Operators,Provinces,City,Imei,CreateTime,UpdateTime,Region,Address,LoginNum,LastLoginTime";
		/// <summary>
		/// Spliced into GetList, the paging methods and GetCount only; the Exists, Add, Update,
		/// Delete and GetModel methods name VisitUser literally, so changing this field does not
		/// redirect them.
		/// </summary>
		public string SelectTable = "VisitUser";
		public VisitUser()
		{ }
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsVisitUserID(int VisitUserID)
		{
			// Builds a count query with a single typed parameter bound by name, and
			// DbHelperSQL.Exists turns that count into the bool. A VisitUserID with no row gives
			// false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4)			};
			parameters[0].Value = VisitUserID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUserName(string UserName)
		{
			// The name is passed as a parameter, so quotes or other SQL characters in UserName are
			// compared as plain text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where UserName=@UserName ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = UserName;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUserTel(string UserTel)
		{
			// The parameter size of 20 matches the UserTel size used in Add and Update; keep the
			// three in step if the column changes.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where UserTel=@UserTel ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20)			};
			parameters[0].Value = UserTel;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsMobileModel(string MobileModel)
		{
			// Returns true when any visitor has this model, not just one particular visitor.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where MobileModel=@MobileModel ");
			SqlParameter[] parameters = {
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50)			};
			parameters[0].Value = MobileModel;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsMobilePlatform(string MobilePlatform)
		{
			// Like the other column checks, this answers whether at least one row holds this exact
			// value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where MobilePlatform=@MobilePlatform ");
			SqlParameter[] parameters = {
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50)			};
			parameters[0].Value = MobilePlatform;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsOperators(string Operators)
		{
			// Operators is an NVarChar(50) parameter here, the same size as in Add and Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where Operators=@Operators ");
			SqlParameter[] parameters = {
					new SqlParameter("@Operators", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Operators;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsProvinces(string Provinces)
		{
			// Returns true when any row holds this exact Provinces value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where Provinces=@Provinces ");
			SqlParameter[] parameters = {
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Provinces;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCity(string City)
		{
			// Returns true when any row holds this exact City value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where City=@City ");
			SqlParameter[] parameters = {
					new SqlParameter("@City", SqlDbType.NVarChar,50)			};
			parameters[0].Value = City;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsImei(string Imei)
		{
			// Imei is declared with size 100, larger than most text parameters in this class; the
			// same size is used in Add, Update and UpdateImei.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where Imei=@Imei ");
			SqlParameter[] parameters = {
					new SqlParameter("@Imei", SqlDbType.NVarChar,100)			};
			parameters[0].Value = Imei;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCreateTime(DateTime CreateTime)
		{
			// Matches only rows whose stored CreateTime equals the given value exactly, so a time
			// that differs by any fraction the DateTime column keeps gives false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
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
			// Exact-equality test on UpdateTime, with the same precision caveat as the CreateTime
			// check.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where UpdateTime=@UpdateTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)			};
			parameters[0].Value = UpdateTime;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsRegion(string Region)
		{
			// Returns true when any row holds this exact Region value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where Region=@Region ");
			SqlParameter[] parameters = {
					new SqlParameter("@Region", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Region;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAddress(string Address)
		{
			// Address is the widest text parameter in this class, at size 150.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where Address=@Address ");
			SqlParameter[] parameters = {
					new SqlParameter("@Address", SqlDbType.NVarChar,150)			};
			parameters[0].Value = Address;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsLoginNum(int LoginNum)
		{
			// True when any visitor has exactly this login count, for example 0 when some row has
			// never been incremented.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where LoginNum=@LoginNum ");
			SqlParameter[] parameters = {
					new SqlParameter("@LoginNum", SqlDbType.Int,4)			};
			parameters[0].Value = LoginNum;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsLastLoginTime(DateTime LastLoginTime)
		{
			// Exact-equality test on LastLoginTime, as with the other DateTime checks.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			strSql.Append(" where LastLoginTime=@LastLoginTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@LastLoginTime", SqlDbType.DateTime)			};
			parameters[0].Value = LastLoginTime;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录(表中的其他字段)
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			// SearchCondition is appended as SQL text right after the fixed predicate, so it must
			// begin with a connector. For example, " and LoginNum>3" yields "select count(1) from
			// VisitUser where  VisitUserID >0  and LoginNum>3"; an empty string counts every row
			// with a positive id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VisitUser");
			string strWhere = " where  VisitUserID >0 ";
			strWhere += SearchCondition;
			strSql.Append(strWhere);
			return DbHelperSQL.Exists(strSql.ToString());
		}
		/// <summary>
		/// 更新数据表中对应该记录的字段
		/// </summary>
		public void AddCountLoginNum(int VisitUserID)
		{
			// The increment happens inside one UPDATE statement, so no prior read is needed and
			// concurrent calls each add 1. An unknown id changes nothing, and a NULL LoginNum
			// stays NULL because NULL+1 is NULL in SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Update VisitUser Set LoginNum=LoginNum+1   ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4)			};
			parameters[0].Value = VisitUserID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.VisitUser model)
		{
			// Inserts every data column from the model but not VisitUserID, which the database
			// assigns. The new id comes back through the trailing select.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into VisitUser(");
			strSql.Append("UserName,UserTel,MobileModel,MobilePlatform,Operators,Provinces,City,Imei,CreateTime,UpdateTime,Region,Address,LoginNum,LastLoginTime)");
			strSql.Append(" values (");
			strSql.Append("@UserName,@UserTel,@MobileModel,@MobilePlatform,@Operators,@Provinces,@City,@Imei,@CreateTime,@UpdateTime,@Region,@Address,@LoginNum,@LastLoginTime)");
			// Runs in the same batch as the insert, so GetSingle receives the identity value
			// produced by this insert as the batch's single result.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar,50),
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20),
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50),
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50),
					new SqlParameter("@Operators", SqlDbType.NVarChar,50),
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50),
					new SqlParameter("@City", SqlDbType.NVarChar,50),
					new SqlParameter("@Imei", SqlDbType.NVarChar,100),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@Region", SqlDbType.NVarChar,50),
					new SqlParameter("@Address", SqlDbType.NVarChar,150),
					new SqlParameter("@LoginNum", SqlDbType.Int,4),
					new SqlParameter("@LastLoginTime", SqlDbType.DateTime)};
			// The indexes follow the order of the parameters array above, which also follows the
			// column list. Reordering one without the other would bind values to the wrong
			// parameters, even though SQL matches parameters by name.
			parameters[0].Value = model.UserName;
			parameters[1].Value = model.UserTel;
			parameters[2].Value = model.MobileModel;
			parameters[3].Value = model.MobilePlatform;
			parameters[4].Value = model.Operators;
			parameters[5].Value = model.Provinces;
			parameters[6].Value = model.City;
			parameters[7].Value = model.Imei;
			parameters[8].Value = model.CreateTime;
			parameters[9].Value = model.UpdateTime;
			parameters[10].Value = model.Region;
			parameters[11].Value = model.Address;
			parameters[12].Value = model.LoginNum;
			parameters[13].Value = model.LastLoginTime;
			
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// When the helper returns null, 0 is returned instead of an id. Callers can treat 0 as
			// no id obtained.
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
		public void Update(Model.VisitUser model)
		{
			// Overwrites all fourteen data columns of the row with this VisitUserID. A model not
			// filled from GetModel writes whatever its other properties hold over the stored
			// values; use the single-column setters to change one field.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  VisitUser Set ");
			strSql.Append("UserName=@UserName,");
			strSql.Append("UserTel=@UserTel,");
			strSql.Append("MobileModel=@MobileModel,");
			strSql.Append("MobilePlatform=@MobilePlatform,");
			strSql.Append("Operators=@Operators,");
			strSql.Append("Provinces=@Provinces,");
			strSql.Append("City=@City,");
			strSql.Append("Imei=@Imei,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("Region=@Region,");
			strSql.Append("Address=@Address,");
			strSql.Append("LoginNum=@LoginNum,");
			strSql.Append("LastLoginTime=@LastLoginTime");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.NVarChar,50),
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20),
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50),
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50),
					new SqlParameter("@Operators", SqlDbType.NVarChar,50),
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50),
					new SqlParameter("@City", SqlDbType.NVarChar,50),
					new SqlParameter("@Imei", SqlDbType.NVarChar,100),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@Region", SqlDbType.NVarChar,50),
					new SqlParameter("@Address", SqlDbType.NVarChar,150),
					new SqlParameter("@LoginNum", SqlDbType.Int,4),
					new SqlParameter("@LastLoginTime", SqlDbType.DateTime)};
			// Unlike Add, VisitUserID sits at index 0 here, so every data value is one index
			// higher than in Add.
			parameters[0].Value = model.VisitUserID;
			parameters[1].Value = model.UserName;
			parameters[2].Value = model.UserTel;
			parameters[3].Value = model.MobileModel;
			parameters[4].Value = model.MobilePlatform;
			parameters[5].Value = model.Operators;
			parameters[6].Value = model.Provinces;
			parameters[7].Value = model.City;
			parameters[8].Value = model.Imei;
			parameters[9].Value = model.CreateTime;
			parameters[10].Value = model.UpdateTime;
			parameters[11].Value = model.Region;
			parameters[12].Value = model.Address;
			parameters[13].Value = model.LoginNum;
			parameters[14].Value = model.LastLoginTime;
			
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段UserName)
		/// </summary>
		public void UpdateUserName(int VisitUserID,string UserName)
		{
			// Changes one column of the row with this id. If no row has the id, the statement
			// affects nothing and no error comes from this method.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set UserName=@UserName ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.NVarChar,50)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = UserName;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateUserNameByStrWhere(string UserName,string strWhere)
		{
			// strWhere is appended after " where " as SQL text and must be a complete condition
			// without the keyword. For example, "City='A'" renames every visitor in that city, and
			// an empty or blank string drops the where clause so the update applies to every row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set UserName=@UserName ");
			// A null strWhere throws at Trim, so pass an empty string to mean no filter.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar,50)};
			parameters[0].Value = UserName;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段UserTel)
		/// </summary>
		public void UpdateUserTel(int VisitUserID,string UserTel)
		{
			// Sets UserTel for one id, using the same 20-character parameter as ExistsUserTel and
			// Add.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set UserTel=@UserTel ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = UserTel;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateUserTelByStrWhere(string UserTel,string strWhere)
		{
			// Same raw-condition handling as UpdateUserNameByStrWhere: the condition text goes in
			// verbatim, and an empty string updates all rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set UserTel=@UserTel ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20)};
			parameters[0].Value = UserTel;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段MobileModel)
		/// </summary>
		public void UpdateMobileModel(int VisitUserID,string MobileModel)
		{
			// Sets MobileModel for the single row with this id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set MobileModel=@MobileModel ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = MobileModel;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateMobileModelByStrWhere(string MobileModel,string strWhere)
		{
			// The new value is a parameter, but strWhere is inserted as SQL text; only the value
			// side is typed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set MobileModel=@MobileModel ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50)};
			parameters[0].Value = MobileModel;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段MobilePlatform)
		/// </summary>
		public void UpdateMobilePlatform(int VisitUserID,string MobilePlatform)
		{
			// Sets MobilePlatform for the single row with this id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set MobilePlatform=@MobilePlatform ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = MobilePlatform;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateMobilePlatformByStrWhere(string MobilePlatform,string strWhere)
		{
			// An empty or blank strWhere sets MobilePlatform on every row of the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set MobilePlatform=@MobilePlatform ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50)};
			parameters[0].Value = MobilePlatform;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段Operators)
		/// </summary>
		public void UpdateOperators(int VisitUserID,string Operators)
		{
			// Sets Operators for the single row with this id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Operators=@Operators ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@Operators", SqlDbType.NVarChar,50)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = Operators;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateOperatorsByStrWhere(string Operators,string strWhere)
		{
			// The condition can name any column, for example "Provinces='B'", because it is plain
			// SQL appended after the SET clause.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Operators=@Operators ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Operators", SqlDbType.NVarChar,50)};
			parameters[0].Value = Operators;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段Provinces)
		/// </summary>
		public void UpdateProvinces(int VisitUserID,string Provinces)
		{
			// Sets Provinces for the single row with this id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Provinces=@Provinces ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = Provinces;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateProvincesByStrWhere(string Provinces,string strWhere)
		{
			// Bulk form of UpdateProvinces; the row selection comes entirely from the caller's
			// strWhere.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Provinces=@Provinces ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50)};
			parameters[0].Value = Provinces;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段City)
		/// </summary>
		public void UpdateCity(int VisitUserID,string City)
		{
			// Sets City for the single row with this id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set City=@City ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@City", SqlDbType.NVarChar,50)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = City;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateCityByStrWhere(string City,string strWhere)
		{
			// Bulk form of UpdateCity; an empty strWhere sets City on every row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set City=@City ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@City", SqlDbType.NVarChar,50)};
			parameters[0].Value = City;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段Imei)
		/// </summary>
		public void UpdateImei(int VisitUserID,string Imei)
		{
			// Sets Imei for one id, with the 100-character parameter used throughout for Imei.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Imei=@Imei ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@Imei", SqlDbType.NVarChar,100)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = Imei;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateImeiByStrWhere(string Imei,string strWhere)
		{
			// Bulk form of UpdateImei; the condition text is appended unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Imei=@Imei ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Imei", SqlDbType.NVarChar,100)};
			parameters[0].Value = Imei;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段CreateTime)
		/// </summary>
		public void UpdateCreateTime(int VisitUserID,DateTime CreateTime)
		{
			// Rewrites CreateTime, which Add and Update also write from the model. Nothing in this
			// class sets it automatically.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set CreateTime=@CreateTime ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = CreateTime;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateCreateTimeByStrWhere(DateTime CreateTime,string strWhere)
		{
			// Bulk form for CreateTime; with an empty strWhere every row gets the same creation
			// time.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set CreateTime=@CreateTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
			parameters[0].Value = CreateTime;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段UpdateTime)
		/// </summary>
		public void UpdateUpdateTime(int VisitUserID,DateTime UpdateTime)
		{
			// UpdateTime is only changed when a caller passes it here, through Update, or through
			// the bulk form; the other setters leave it as it was.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set UpdateTime=@UpdateTime ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = UpdateTime;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateUpdateTimeByStrWhere(DateTime UpdateTime,string strWhere)
		{
			// Bulk form for UpdateTime, following the same empty-condition rule.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set UpdateTime=@UpdateTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = UpdateTime;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段Region)
		/// </summary>
		public void UpdateRegion(int VisitUserID,string Region)
		{
			// Sets Region for the single row with this id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Region=@Region ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@Region", SqlDbType.NVarChar,50)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = Region;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateRegionByStrWhere(string Region,string strWhere)
		{
			// Bulk form of UpdateRegion; the condition text is appended unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Region=@Region ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Region", SqlDbType.NVarChar,50)};
			parameters[0].Value = Region;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段Address)
		/// </summary>
		public void UpdateAddress(int VisitUserID,string Address)
		{
			// Sets Address for one id, with the 150-character parameter also used by Add and
			// Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Address=@Address ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@Address", SqlDbType.NVarChar,150)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = Address;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateAddressByStrWhere(string Address,string strWhere)
		{
			// Bulk form of UpdateAddress; an empty strWhere sets Address on every row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set Address=@Address ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Address", SqlDbType.NVarChar,150)};
			parameters[0].Value = Address;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段LoginNum)
		/// </summary>
		public void UpdateLoginNum(int VisitUserID,int LoginNum)
		{
			// Stores an absolute count rather than adding to it. AddCountLoginNum is the form that
			// increments in place.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set LoginNum=@LoginNum ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@LoginNum", SqlDbType.Int,4)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = LoginNum;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateLoginNumByStrWhere(int LoginNum,string strWhere)
		{
			// With an empty strWhere this resets or sets LoginNum on every row, for example to 0.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set LoginNum=@LoginNum ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@LoginNum", SqlDbType.Int,4)};
			parameters[0].Value = LoginNum;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据(字段LastLoginTime)
		/// </summary>
		public void UpdateLastLoginTime(int VisitUserID,DateTime LastLoginTime)
		{
			// Sets LastLoginTime for the single row with this id. It is independent of
			// AddCountLoginNum, so a login is recorded only when callers use both.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set LastLoginTime=@LastLoginTime ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@LastLoginTime", SqlDbType.DateTime)};
			parameters[0].Value = VisitUserID;
			parameters[1].Value = LastLoginTime;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按条件字符串更新数据表中对应该记录的字段
		/// </summary>
		public void UpdateLastLoginTimeByStrWhere(DateTime LastLoginTime,string strWhere)
		{
			// Bulk form for LastLoginTime; the condition text is appended unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VisitUser Set LastLoginTime=@LastLoginTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@LastLoginTime", SqlDbType.DateTime)};
			parameters[0].Value = LastLoginTime;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int VisitUserID)
		{
			
			// Removes the row with this id. An id with no row affects nothing and is not reported
			// here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From VisitUser ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4)			};
			parameters[0].Value = VisitUserID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere )
		{
			// Deletes the rows matching the caller's raw condition. An empty or blank strWhere
			// leaves no where clause and empties the table, and a null strWhere throws at Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From VisitUser ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.VisitUser GetModel(int VisitUserID)
		{
			
			// Selects VisitUserID plus the fourteen columns by explicit names rather than
			// SelectFile, then maps the first row through GetModel(ds,0). When no row matches, the
			// result is null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select VisitUserID,UserName,UserTel,MobileModel,MobilePlatform,Operators,Provinces,City,Imei,CreateTime,UpdateTime,Region,Address,LoginNum,LastLoginTime From VisitUser ");
			strSql.Append(" where VisitUserID=@VisitUserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4)			};
			parameters[0].Value = VisitUserID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			return GetModel(ds,0);
		}
		/// <summary>
		/// 根据数据集合得到一个对象实体
		/// </summary>
		public Model.VisitUser GetModel(DataSet ds,int RowNum)
		{
			// Only emptiness is checked, so RowNum must be less than the row count or the row
			// lookup throws. An empty first table returns null rather than a blank model.
			if (ds.Tables[0].Rows.Count > 0)
			{
				Model.VisitUser model=new Model.VisitUser();
				// A database NULL reads back as an empty string through ToString, so these checks
				// leave the model property at its default when the column is NULL.
				if(ds.Tables[0].Rows[RowNum]["VisitUserID"].ToString()!="")
					model.VisitUserID=int.Parse(ds.Tables[0].Rows[RowNum]["VisitUserID"].ToString());
				// Text columns are copied through ToString, so a NULL value arrives in the model
				// as an empty string rather than null.
				model.UserName=ds.Tables[0].Rows[RowNum]["UserName"].ToString();
				model.UserTel=ds.Tables[0].Rows[RowNum]["UserTel"].ToString();
				model.MobileModel=ds.Tables[0].Rows[RowNum]["MobileModel"].ToString();
				model.MobilePlatform=ds.Tables[0].Rows[RowNum]["MobilePlatform"].ToString();
				model.Operators=ds.Tables[0].Rows[RowNum]["Operators"].ToString();
				model.Provinces=ds.Tables[0].Rows[RowNum]["Provinces"].ToString();
				model.City=ds.Tables[0].Rows[RowNum]["City"].ToString();
				model.Imei=ds.Tables[0].Rows[RowNum]["Imei"].ToString();
				if(ds.Tables[0].Rows[RowNum]["CreateTime"].ToString()!="")
				{
					// The value is formatted and parsed back with the current culture. The round
					// trip therefore works within one process but depends on the culture staying
					// the same between the two calls.
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["CreateTime"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["UpdateTime"].ToString());
				}
				model.Region=ds.Tables[0].Rows[RowNum]["Region"].ToString();
				model.Address=ds.Tables[0].Rows[RowNum]["Address"].ToString();
				// LoginNum goes through the same text round trip; a NULL count keeps the model's
				// default value.
				if(ds.Tables[0].Rows[RowNum]["LoginNum"].ToString()!="")
				{
					model.LoginNum=int.Parse(ds.Tables[0].Rows[RowNum]["LoginNum"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["LastLoginTime"].ToString()!="")
				{
					model.LastLoginTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["LastLoginTime"].ToString());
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
			// Selects VisitUserID followed by SelectFile from SelectTable. An empty strWhere
			// returns every row, and unlike the paging methods there is no implicit VisitUserID >0
			// filter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select VisitUserID,"+SelectFile+" From "+SelectTable+" ");
			if (strWhere.Trim()!="")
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
            // The overloads fill in defaults step by step: no extra condition, order by
            // VisitUserID, then descending, ending in the five-argument version.
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "VisitUserID");
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 分页获取数据列表(改变表关联)
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the pieces handed to CommonSql. For example, GetDataSetList(1,20) gives the
            // table text "VisitUser where  VisitUserID >0  order by VisitUserID desc", so the
            // where and order clauses travel inside the table argument.
            string strWhere = " where  VisitUserID >0 ";
            strWhere += SearchCondition;
            // VisitUserID is selected through Convert(int,...) and aliased back to its own name,
            // so the result column keeps the name GetModel reads.
            string tempSelectFile = "Convert(int,VisitUserID) As VisitUserID," + SelectFile + "";
            // strorder and Sort are appended verbatim, so strorder must be a valid sort expression
            // and Sort a direction such as "asc" or "desc".
            string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";

            // startIndex and endIndex go to CommonSql.GetDataSetListBySp unchanged; this method
            // does not check or adjust them.
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Same default chain as GetDataSetList, ending in a version that returns a
            // SqlDataReader instead of a DataSet.
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "VisitUserID");
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 分页获取数据列表(改变表关联)
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the same field and table text as the DataSet version, so both list forms
            // return the same rows for the same arguments.
            string strWhere = " where  VisitUserID >0 ";
            strWhere += SearchCondition;
            string tempSelectFile = "Convert(int,VisitUserID) As VisitUserID," + SelectFile + "";
            string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";

            // A SqlDataReader stays tied to its open connection until it is closed, so the caller
            // must read it and dispose of it.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            // Uses the same base predicate as the paging methods, so a count with a given
            // SearchCondition matches the total rows those methods page through. For example, "
            // and LoginNum>0" gives "Select Count(0) From VisitUser  where  VisitUserID >0  and
            // LoginNum>0".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string strWhere = " where  VisitUserID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);

            // CommonSql.GetintResultForSql turns the single count value into the int returned
            // here.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }

		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
