/*
 * Reads and writes rows of the CP table through DbHelperSQL and CommonSql, building every
 * statement as SQL text. The single-row operations bind their values as typed SqlParameters: the
 * ExistsX checks, Add, Update, the per-column UpdateX setters, Delete and GetModel(int).
 * Exists(string), the ByStrWhere setters, DeleteList, GetList, the paging lists and GetCount
 * instead splice caller-supplied condition text straight into the statement. GetModel(DataSet,
 * int) turns a returned row into a Model.CP, and GetModel(int) calls it on row 0 of its own query.
 * List, paging and count queries read the SelectFile columns from the SelectTable view, while
 * existence checks, writes and GetModel(int) go to the CP table itself.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Model;
using SQLServerDAL;
namespace SQLServerDAL
{
	/// <summary>
	/// CP
	/// </summary>
	public class CP
	{
        #region 获表字段信息
        /// <summary>
        /// Column list that follows CPID in GetList ("CPID," is prefixed) and in the paging methods
        /// ("Convert(int,CPID) As CPID," is prefixed). It includes CPTypeName, which the CP table
        /// itself never supplies here, so it only works against SelectTable. Because it is a public
        /// instance field, changing it on an instance changes every list, paging and count query
        /// that instance builds afterwards, and each name in it must exist in SelectTable.
        /// </summary>
        public string SelectFile = "CPName,CPCode,CPLogo,Introduction,BusinessContacts,BusinessContactPhone,BusinessContactEmail,TechnicalContact,TechnicalContactPhone,TechnicalContactEmail,CommunicationAddress,CompanyPhone,ICP,CPTypeID,CPTypeName";
        /// <summary>
        /// Source named in GetList, GetDataSetList, GetDataReaderList and GetCount. Exists(string),
        /// GetModel(int) and every write name the CP table directly and ignore this field, so a
        /// filter on a view-only column such as CPTypeName works in the list and count methods but
        /// not in Exists(string).
        /// </summary>
        public string SelectTable = "V_CP_CPType";
        #endregion


		/// <summary>
		/// Does no work; SelectFile and SelectTable get their values from their initializers, so
		/// every new instance starts with the same view and column list until a caller reassigns
		/// them.
		/// </summary>
		public CP()
		{}

		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPID(int CPID)
		{
			// Counts CP rows whose CPID equals the argument, bound as a 4-byte Int parameter, and
			// returns whatever DbHelperSQL.Exists reports for that count query. No text is spliced
			// in, so the statement is the same for every call.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPName(string CPName)
		{
			// Same count pattern on CPName, bound as NVarChar with Size 50. SqlClient sends at
			// most Size characters for an input parameter, so a 60-character argument is compared
			// using only its first 50. A null argument leaves Value null, which SqlClient treats
			// as a parameter that was not supplied.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where CPName=@CPName ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = CPName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPCode(string CPCode)
		{
			// Count of rows whose CPCode equals the argument, with the same 50-character parameter
			// size as ExistsCPName.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where CPCode=@CPCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPCode", SqlDbType.NVarChar,50)			};
			parameters[0].Value = CPCode;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPLogo(string CPLogo)
		{
			// Count on CPLogo, whose parameter Size is 250, the wider size the other writes of
			// this column also use.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where CPLogo=@CPLogo ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPLogo", SqlDbType.NVarChar,250)			};
			parameters[0].Value = CPLogo;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIntroduction(string Introduction)
		{
			// Count on Introduction with a 500-character parameter, the widest text size in this
			// class; it matches only on exact equality of the whole stored text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where Introduction=@Introduction ");
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = Introduction;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBusinessContacts(string BusinessContacts)
		{
			// Count on BusinessContacts, NVarChar 50.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where BusinessContacts=@BusinessContacts ");
			SqlParameter[] parameters = {
					new SqlParameter("@BusinessContacts", SqlDbType.NVarChar,50)			};
			parameters[0].Value = BusinessContacts;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBusinessContactPhone(string BusinessContactPhone)
		{
			// Count on BusinessContactPhone, NVarChar 50; the value is compared as text, so the
			// same number written with different spacing counts as a different value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where BusinessContactPhone=@BusinessContactPhone ");
			SqlParameter[] parameters = {
					new SqlParameter("@BusinessContactPhone", SqlDbType.NVarChar,50)			};
			parameters[0].Value = BusinessContactPhone;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBusinessContactEmail(string BusinessContactEmail)
		{
			// Count on BusinessContactEmail, NVarChar 50.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where BusinessContactEmail=@BusinessContactEmail ");
			SqlParameter[] parameters = {
					new SqlParameter("@BusinessContactEmail", SqlDbType.NVarChar,50)			};
			parameters[0].Value = BusinessContactEmail;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTechnicalContact(string TechnicalContact)
		{
			// Count on TechnicalContact, NVarChar 50.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where TechnicalContact=@TechnicalContact ");
			SqlParameter[] parameters = {
					new SqlParameter("@TechnicalContact", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TechnicalContact;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTechnicalContactPhone(string TechnicalContactPhone)
		{
			// Count on TechnicalContactPhone, NVarChar 50.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where TechnicalContactPhone=@TechnicalContactPhone ");
			SqlParameter[] parameters = {
					new SqlParameter("@TechnicalContactPhone", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TechnicalContactPhone;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTechnicalContactEmail(string TechnicalContactEmail)
		{
			// Count on TechnicalContactEmail, NVarChar 50.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where TechnicalContactEmail=@TechnicalContactEmail ");
			SqlParameter[] parameters = {
					new SqlParameter("@TechnicalContactEmail", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TechnicalContactEmail;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCommunicationAddress(string CommunicationAddress)
		{
			// Count on CommunicationAddress with a 250-character parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where CommunicationAddress=@CommunicationAddress ");
			SqlParameter[] parameters = {
					new SqlParameter("@CommunicationAddress", SqlDbType.NVarChar,250)			};
			parameters[0].Value = CommunicationAddress;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCompanyPhone(string CompanyPhone)
		{
			// Count on CompanyPhone, NVarChar 50.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where CompanyPhone=@CompanyPhone ");
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyPhone", SqlDbType.NVarChar,50)			};
			parameters[0].Value = CompanyPhone;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsICP(string ICP)
		{
			// Count on ICP, NVarChar 50.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where ICP=@ICP ");
			SqlParameter[] parameters = {
					new SqlParameter("@ICP", SqlDbType.NVarChar,50)			};
			parameters[0].Value = ICP;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPTypeID(int CPTypeID)
		{
			// Count of CP rows that carry the given CPTypeID, bound as a 4-byte Int; several rows
			// may share one type, and the count covers all of them.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CP");
			strSql.Append(" where CPTypeID=@CPTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = CPTypeID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            // SearchCondition is appended right after " where  CPID >0 " with nothing in between,
            // so it must begin with a space and a connective. For example, " and CPCode='A1'"
            // gives "select count(1) from CP where  CPID >0  and CPCode='A1'". An empty string, or
            // null (string += null adds nothing), counts every row with a positive CPID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from CP");
            string whereString = " where  CPID >0 ";
            whereString += SearchCondition;
            strSql.Append(whereString);

            // Uses the overload without parameters, because the condition text is the whole filter
            // and nothing is bound.
            return DbHelperSQL.Exists(strSql.ToString());
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.CP model)
		{
			// Inserts the 14 data columns. CPID is left out and read back afterwards, so the table
			// is expected to assign it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into CP(");
			strSql.Append("CPName,CPCode,CPLogo,Introduction,BusinessContacts,BusinessContactPhone,BusinessContactEmail,TechnicalContact,TechnicalContactPhone,TechnicalContactEmail,CommunicationAddress,CompanyPhone,ICP,CPTypeID)");
			strSql.Append(" values (");
			strSql.Append("@CPName,@CPCode,@CPLogo,@Introduction,@BusinessContacts,@BusinessContactPhone,@BusinessContactEmail,@TechnicalContact,@TechnicalContactPhone,@TechnicalContactEmail,@CommunicationAddress,@CompanyPhone,@ICP,@CPTypeID)");
			// Sent in the same batch as the insert, so @@IDENTITY, the last identity value
			// generated in the session, is read on the same connection and becomes the method's
			// result.
			strSql.Append(";select @@IDENTITY");
			// The array order fixes the indexes used in the assignments below: CPName is 0 through
			// CPTypeID at 13. SqlClient binds by name, so the order in the SQL text does not
			// matter.
			SqlParameter[] parameters = {
					new SqlParameter("@CPName", SqlDbType.NVarChar,50),
					new SqlParameter("@CPCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CPLogo", SqlDbType.NVarChar,250),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@BusinessContacts", SqlDbType.NVarChar,50),
					new SqlParameter("@BusinessContactPhone", SqlDbType.NVarChar,50),
					new SqlParameter("@BusinessContactEmail", SqlDbType.NVarChar,50),
					new SqlParameter("@TechnicalContact", SqlDbType.NVarChar,50),
					new SqlParameter("@TechnicalContactPhone", SqlDbType.NVarChar,50),
					new SqlParameter("@TechnicalContactEmail", SqlDbType.NVarChar,50),
					new SqlParameter("@CommunicationAddress", SqlDbType.NVarChar,250),
					new SqlParameter("@CompanyPhone", SqlDbType.NVarChar,50),
					new SqlParameter("@ICP", SqlDbType.NVarChar,50),
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)};
			// Model properties are copied unchanged. A null string property leaves Value null,
			// which SqlClient reports as a parameter not supplied rather than sending SQL NULL,
			// and text longer than a parameter's Size is cut to that length.
			parameters[0].Value = model.CPName;
			parameters[1].Value = model.CPCode;
			parameters[2].Value = model.CPLogo;
			parameters[3].Value = model.Introduction;
			parameters[4].Value = model.BusinessContacts;
			parameters[5].Value = model.BusinessContactPhone;
			parameters[6].Value = model.BusinessContactEmail;
			parameters[7].Value = model.TechnicalContact;
			parameters[8].Value = model.TechnicalContactPhone;
			parameters[9].Value = model.TechnicalContactEmail;
			parameters[10].Value = model.CommunicationAddress;
			parameters[11].Value = model.CompanyPhone;
			parameters[12].Value = model.ICP;
			parameters[13].Value = model.CPTypeID;

			// GetSingle receives the whole insert-plus-select batch; its single value is the
			// identity read back by the second statement.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result maps to 0, so callers can treat 0 as "no id obtained".
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// @@IDENTITY comes back as a numeric type, and Convert.ToInt32 turns it into int;
				// for example, a new row given identity 57 makes Add return 57.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.CP model)
		{
			// Overwrites all 14 data columns of the row whose CPID is model.CPID. Any property the
			// caller did not fill in replaces the stored value too. When no row has that CPID,
			// nothing changes and the method gives no sign of it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  CP Set ");
			strSql.Append("CPName=@CPName,");
			strSql.Append("CPCode=@CPCode,");
			strSql.Append("CPLogo=@CPLogo,");
			strSql.Append("Introduction=@Introduction,");
			strSql.Append("BusinessContacts=@BusinessContacts,");
			strSql.Append("BusinessContactPhone=@BusinessContactPhone,");
			strSql.Append("BusinessContactEmail=@BusinessContactEmail,");
			strSql.Append("TechnicalContact=@TechnicalContact,");
			strSql.Append("TechnicalContactPhone=@TechnicalContactPhone,");
			strSql.Append("TechnicalContactEmail=@TechnicalContactEmail,");
			strSql.Append("CommunicationAddress=@CommunicationAddress,");
			strSql.Append("CompanyPhone=@CompanyPhone,");
			strSql.Append("ICP=@ICP,");
			strSql.Append("CPTypeID=@CPTypeID");
			strSql.Append(" where CPID=@CPID ");
			// @CPID comes first in this array but last in the SQL. Named binding makes that
			// harmless, but the indexes below sit one higher than in Add (CPName is 1 here, 0
			// there).
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@CPName", SqlDbType.NVarChar,50),
					new SqlParameter("@CPCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CPLogo", SqlDbType.NVarChar,250),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@BusinessContacts", SqlDbType.NVarChar,50),
					new SqlParameter("@BusinessContactPhone", SqlDbType.NVarChar,50),
					new SqlParameter("@BusinessContactEmail", SqlDbType.NVarChar,50),
					new SqlParameter("@TechnicalContact", SqlDbType.NVarChar,50),
					new SqlParameter("@TechnicalContactPhone", SqlDbType.NVarChar,50),
					new SqlParameter("@TechnicalContactEmail", SqlDbType.NVarChar,50),
					new SqlParameter("@CommunicationAddress", SqlDbType.NVarChar,250),
					new SqlParameter("@CompanyPhone", SqlDbType.NVarChar,50),
					new SqlParameter("@ICP", SqlDbType.NVarChar,50),
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)};
			// Index 0 is the key for the where clause; indexes 1 to 14 mirror Add's assignments
			// shifted by one.
			parameters[0].Value = model.CPID;
			parameters[1].Value = model.CPName;
			parameters[2].Value = model.CPCode;
			parameters[3].Value = model.CPLogo;
			parameters[4].Value = model.Introduction;
			parameters[5].Value = model.BusinessContacts;
			parameters[6].Value = model.BusinessContactPhone;
			parameters[7].Value = model.BusinessContactEmail;
			parameters[8].Value = model.TechnicalContact;
			parameters[9].Value = model.TechnicalContactPhone;
			parameters[10].Value = model.TechnicalContactEmail;
			parameters[11].Value = model.CommunicationAddress;
			parameters[12].Value = model.CompanyPhone;
			parameters[13].Value = model.ICP;
			parameters[14].Value = model.CPTypeID;

			// The affected-row count from ExecuteSql is discarded, so callers cannot tell an
			// update from a missed key.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据CPID来修改CPName
		/// </summary>
		public void UpdateCPName(int CPID, string CPName)
		{
			// Changes only CPName on the row keyed by CPID and leaves the other columns as stored,
			// unlike Update, which rewrites all of them.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set CPName=@CPName ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@CPName", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = CPName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改CPName
		/// </summary>
		public void UpdateCPNameByStrWhere(string CPName ,string strWhere)
		{
			// strWhere is raw SQL placed after " where ". When it is empty or only whitespace no
			// where clause is added, so every row in CP gets the new CPName. A null strWhere
			// throws NullReferenceException at Trim.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set CPName=@CPName ");
			if (strWhere.Trim() != "")
			{
				// Appended untrimmed; for example, strWhere "CPTypeID=2" yields "update CP Set
				// CPName=@CPName  where CPTypeID=2", and only @CPName is bound.
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CPName", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改CPCode
		/// </summary>
		public void UpdateCPCode(int CPID, string CPCode)
		{
			StringBuilder strSql = new StringBuilder();
			// Single-column write of CPCode keyed by CPID, using the same 50-character size as
			// Add.
			strSql.Append("update CP Set CPCode=@CPCode ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@CPCode", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = CPCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改CPCode
		/// </summary>
		public void UpdateCPCodeByStrWhere(string CPCode ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set CPCode=@CPCode ");
			// Blank strWhere means no where clause, so every row receives this CPCode. That can
			// leave many rows with the same CPCode, which ExistsCPCode would then count together.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CPCode", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPCode;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改CPLogo
		/// </summary>
		public void UpdateCPLogo(int CPID, string CPLogo)
		{
			StringBuilder strSql = new StringBuilder();
			// CPLogo write keyed by CPID with the 250-character parameter size.
			strSql.Append("update CP Set CPLogo=@CPLogo ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@CPLogo", SqlDbType.NVarChar,250)};
			parameters[0].Value = CPID;
			parameters[1].Value = CPLogo;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改CPLogo
		/// </summary>
		public void UpdateCPLogoByStrWhere(string CPLogo ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set CPLogo=@CPLogo ");
			// Same blank-means-all-rows rule as the other ByStrWhere setters, applied to CPLogo.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CPLogo", SqlDbType.NVarChar,250)};
			parameters[0].Value = CPLogo;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改Introduction
		/// </summary>
		public void UpdateIntroduction(int CPID, string Introduction)
		{
			StringBuilder strSql = new StringBuilder();
			// Introduction write keyed by CPID; the 500-character Size limits what is sent.
			strSql.Append("update CP Set Introduction=@Introduction ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = CPID;
			parameters[1].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改Introduction
		/// </summary>
		public void UpdateIntroductionByStrWhere(string Introduction ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set Introduction=@Introduction ");
			// Whole-table Introduction update when strWhere is blank, otherwise the caller's
			// condition.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改BusinessContacts
		/// </summary>
		public void UpdateBusinessContacts(int CPID, string BusinessContacts)
		{
			StringBuilder strSql = new StringBuilder();
			// BusinessContacts write keyed by CPID.
			strSql.Append("update CP Set BusinessContacts=@BusinessContacts ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@BusinessContacts", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = BusinessContacts;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改BusinessContacts
		/// </summary>
		public void UpdateBusinessContactsByStrWhere(string BusinessContacts ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set BusinessContacts=@BusinessContacts ");
			// Blank strWhere updates BusinessContacts on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BusinessContacts", SqlDbType.NVarChar,50)};
			parameters[0].Value = BusinessContacts;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改BusinessContactPhone
		/// </summary>
		public void UpdateBusinessContactPhone(int CPID, string BusinessContactPhone)
		{
			StringBuilder strSql = new StringBuilder();
			// BusinessContactPhone write keyed by CPID.
			strSql.Append("update CP Set BusinessContactPhone=@BusinessContactPhone ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@BusinessContactPhone", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = BusinessContactPhone;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改BusinessContactPhone
		/// </summary>
		public void UpdateBusinessContactPhoneByStrWhere(string BusinessContactPhone ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set BusinessContactPhone=@BusinessContactPhone ");
			// Blank strWhere updates BusinessContactPhone on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BusinessContactPhone", SqlDbType.NVarChar,50)};
			parameters[0].Value = BusinessContactPhone;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改BusinessContactEmail
		/// </summary>
		public void UpdateBusinessContactEmail(int CPID, string BusinessContactEmail)
		{
			StringBuilder strSql = new StringBuilder();
			// BusinessContactEmail write keyed by CPID.
			strSql.Append("update CP Set BusinessContactEmail=@BusinessContactEmail ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@BusinessContactEmail", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = BusinessContactEmail;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改BusinessContactEmail
		/// </summary>
		public void UpdateBusinessContactEmailByStrWhere(string BusinessContactEmail ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set BusinessContactEmail=@BusinessContactEmail ");
			// Blank strWhere updates BusinessContactEmail on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BusinessContactEmail", SqlDbType.NVarChar,50)};
			parameters[0].Value = BusinessContactEmail;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改TechnicalContact
		/// </summary>
		public void UpdateTechnicalContact(int CPID, string TechnicalContact)
		{
			StringBuilder strSql = new StringBuilder();
			// TechnicalContact write keyed by CPID.
			strSql.Append("update CP Set TechnicalContact=@TechnicalContact ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@TechnicalContact", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = TechnicalContact;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改TechnicalContact
		/// </summary>
		public void UpdateTechnicalContactByStrWhere(string TechnicalContact ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set TechnicalContact=@TechnicalContact ");
			// Blank strWhere updates TechnicalContact on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TechnicalContact", SqlDbType.NVarChar,50)};
			parameters[0].Value = TechnicalContact;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改TechnicalContactPhone
		/// </summary>
		public void UpdateTechnicalContactPhone(int CPID, string TechnicalContactPhone)
		{
			StringBuilder strSql = new StringBuilder();
			// TechnicalContactPhone write keyed by CPID.
			strSql.Append("update CP Set TechnicalContactPhone=@TechnicalContactPhone ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@TechnicalContactPhone", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = TechnicalContactPhone;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改TechnicalContactPhone
		/// </summary>
		public void UpdateTechnicalContactPhoneByStrWhere(string TechnicalContactPhone ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set TechnicalContactPhone=@TechnicalContactPhone ");
			// Blank strWhere updates TechnicalContactPhone on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TechnicalContactPhone", SqlDbType.NVarChar,50)};
			parameters[0].Value = TechnicalContactPhone;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改TechnicalContactEmail
		/// </summary>
		public void UpdateTechnicalContactEmail(int CPID, string TechnicalContactEmail)
		{
			StringBuilder strSql = new StringBuilder();
			// TechnicalContactEmail write keyed by CPID.
			strSql.Append("update CP Set TechnicalContactEmail=@TechnicalContactEmail ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@TechnicalContactEmail", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = TechnicalContactEmail;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改TechnicalContactEmail
		/// </summary>
		public void UpdateTechnicalContactEmailByStrWhere(string TechnicalContactEmail ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set TechnicalContactEmail=@TechnicalContactEmail ");
			// Blank strWhere updates TechnicalContactEmail on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TechnicalContactEmail", SqlDbType.NVarChar,50)};
			parameters[0].Value = TechnicalContactEmail;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改CommunicationAddress
		/// </summary>
		public void UpdateCommunicationAddress(int CPID, string CommunicationAddress)
		{
			StringBuilder strSql = new StringBuilder();
			// CommunicationAddress write keyed by CPID with the 250-character size.
			strSql.Append("update CP Set CommunicationAddress=@CommunicationAddress ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@CommunicationAddress", SqlDbType.NVarChar,250)};
			parameters[0].Value = CPID;
			parameters[1].Value = CommunicationAddress;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改CommunicationAddress
		/// </summary>
		public void UpdateCommunicationAddressByStrWhere(string CommunicationAddress ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set CommunicationAddress=@CommunicationAddress ");
			// Blank strWhere updates CommunicationAddress on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CommunicationAddress", SqlDbType.NVarChar,250)};
			parameters[0].Value = CommunicationAddress;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改CompanyPhone
		/// </summary>
		public void UpdateCompanyPhone(int CPID, string CompanyPhone)
		{
			StringBuilder strSql = new StringBuilder();
			// CompanyPhone write keyed by CPID.
			strSql.Append("update CP Set CompanyPhone=@CompanyPhone ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@CompanyPhone", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = CompanyPhone;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改CompanyPhone
		/// </summary>
		public void UpdateCompanyPhoneByStrWhere(string CompanyPhone ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set CompanyPhone=@CompanyPhone ");
			// Blank strWhere updates CompanyPhone on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyPhone", SqlDbType.NVarChar,50)};
			parameters[0].Value = CompanyPhone;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改ICP
		/// </summary>
		public void UpdateICP(int CPID, string ICP)
		{
			StringBuilder strSql = new StringBuilder();
			// ICP write keyed by CPID.
			strSql.Append("update CP Set ICP=@ICP ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@ICP", SqlDbType.NVarChar,50)};
			parameters[0].Value = CPID;
			parameters[1].Value = ICP;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改ICP
		/// </summary>
		public void UpdateICPByStrWhere(string ICP ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set ICP=@ICP ");
			// Blank strWhere updates ICP on every row.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ICP", SqlDbType.NVarChar,50)};
			parameters[0].Value = ICP;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 根据CPID来修改CPTypeID
		/// </summary>
		public void UpdateCPTypeID(int CPID, int CPTypeID)
		{
			StringBuilder strSql = new StringBuilder();
			// The only setter whose value parameter is an int; both parameters are 4-byte Int, so
			// no length limit applies.
			strSql.Append("update CP Set CPTypeID=@CPTypeID ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)};
			parameters[0].Value = CPID;
			parameters[1].Value = CPTypeID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 输入条件来修改CPTypeID
		/// </summary>
		public void UpdateCPTypeIDByStrWhere(int CPTypeID ,string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update CP Set CPTypeID=@CPTypeID ");
			// Blank strWhere moves every CP row to the given CPTypeID; a condition such as
			// "CPTypeID=3" moves only that type's rows.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)};
			parameters[0].Value = CPTypeID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int CPID)
		{
			
			// Removes the row with the given CPID. Nothing else is touched, and an unknown id
			// simply deletes nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From CP ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From CP ");
			// A blank strWhere leaves the statement as "delete From CP " with no filter, which
			// removes every row; a null strWhere throws at Trim.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// No parameters are bound, so any values must already be written into strWhere.
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.CP GetModel(int CPID)
		{
			
			// Reads the CP table, not SelectTable, so CPTypeName is never loaded here; the column
			// list must still contain each name that GetModel(DataSet, int) indexes.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select CPID,CPName,CPCode,CPLogo,Introduction,BusinessContacts,BusinessContactPhone,BusinessContactEmail,TechnicalContact,TechnicalContactPhone,TechnicalContactEmail,CommunicationAddress,CompanyPhone,ICP,CPTypeID From CP ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Converts row 0 of the result, so the method returns null when no row has that CPID.
			return GetModel(ds,0);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.CP GetModel(DataSet ds,int RowNum)
		{
			// Only checks that the first table has at least one row. RowNum must be below that
			// count and the table must contain every column named below, or the indexer throws.
			if(ds.Tables[0].Rows.Count>0)
			{
				Model.CP model=new Model.CP();
				// A NULL CPID reads as DBNull, whose ToString() is "", so the property keeps
				// whatever the new model holds instead of failing in int.Parse.
				if(ds.Tables[0].Rows[RowNum]["CPID"].ToString()!="")
				{
					model.CPID=int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
				}
				// NULL text columns come back as "" rather than null. Passing such a model to
				// Update therefore writes empty strings where the row had NULLs.
				model.CPName=ds.Tables[0].Rows[RowNum]["CPName"].ToString();
				model.CPCode=ds.Tables[0].Rows[RowNum]["CPCode"].ToString();
				model.CPLogo=ds.Tables[0].Rows[RowNum]["CPLogo"].ToString();
				model.Introduction=ds.Tables[0].Rows[RowNum]["Introduction"].ToString();
				model.BusinessContacts=ds.Tables[0].Rows[RowNum]["BusinessContacts"].ToString();
				model.BusinessContactPhone=ds.Tables[0].Rows[RowNum]["BusinessContactPhone"].ToString();
				model.BusinessContactEmail=ds.Tables[0].Rows[RowNum]["BusinessContactEmail"].ToString();
				model.TechnicalContact=ds.Tables[0].Rows[RowNum]["TechnicalContact"].ToString();
				model.TechnicalContactPhone=ds.Tables[0].Rows[RowNum]["TechnicalContactPhone"].ToString();
				model.TechnicalContactEmail=ds.Tables[0].Rows[RowNum]["TechnicalContactEmail"].ToString();
				model.CommunicationAddress=ds.Tables[0].Rows[RowNum]["CommunicationAddress"].ToString();
				model.CompanyPhone=ds.Tables[0].Rows[RowNum]["CompanyPhone"].ToString();
				model.ICP=ds.Tables[0].Rows[RowNum]["ICP"].ToString();
				// Same empty-string guard as CPID, so a NULL CPTypeID is skipped rather than
				// parsed.
				if(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString()!="")
				{
					model.CPTypeID=int.Parse(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString());
				}
				return model;
			}
			else
			{
				// Reached when the first table is empty; callers of GetModel(int) get null for an
				// unknown id.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Unlike Exists(string) and the paging methods, no " where  CPID >0 " prefix is added
			// here, so strWhere is a complete condition and should not start with "and".
			StringBuilder strSql=new StringBuilder();
			// For example, strWhere "CPTypeID=1" gives "select CPID,CPName,…,CPTypeName From
			// V_CP_CPType  where CPTypeID=1". CPID is added in front because SelectFile omits it.
			strSql.Append("select CPID,"+SelectFile+" From "+SelectTable+" ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#region 获取记录列表-1.2版本-------------------------
        /// <summary>
        /// 分页获取记录列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // Start of the overload chain: no condition, then order by "CPID", then "desc". The
            // five-argument form does the work.
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 分页获取记录列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            // Defaults the order column to CPID.
            return GetDataSetList(startIndex, endIndex, SearchCondition, "CPID");
        }
        /// <summary>
        /// 分页获取记录列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Defaults the direction to descending, so the highest CPIDs come first.
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 分页获取记录列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Same prefix rule as Exists(string): SearchCondition is appended with no separator
            // and must begin with a space and a connective such as " and".
            string whereString = " where  CPID >0 ";
            whereString += SearchCondition;
            // CPID is selected as Convert(int,CPID), so the result column is an int named CPID,
            // followed by the SelectFile columns.
            string fields = "Convert(int,CPID) As CPID,"+SelectFile+"";
            // The source, filter and ordering travel as one string. SearchCondition " and
            // CPTypeID=1", strorder "CPName" and Sort "asc" give "V_CP_CPType where  CPID >0  and
            // CPTypeID=1 order by CPName asc". strorder and Sort are inserted as text, so they
            // must be a valid column and direction.
            string tablename = SelectTable+whereString+" order by "+strorder+" "+Sort+"";
            // The column list, the combined source string and the two bounds go to
            // CommonSql.GetDataSetListBySp, which decides how startIndex and endIndex select the
            // page.
            return CommonSql.GetDataSetListBySp(fields, tablename, startIndex, endIndex);
        }

        /// <summary>
        /// 分页获取记录列表
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Same default chain as the DataSet overloads: no condition, order by CPID,
            // descending.
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 分页获取记录列表
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            // Defaults the order column to CPID.
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "CPID");
        }
        /// <summary>
        /// 分页获取记录列表
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Defaults the direction to "desc".
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 分页获取记录列表
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the same where string as GetDataSetList, so both forms return the same rows
            // for the same arguments.
            string whereString = " where  CPID >0 ";
            whereString += SearchCondition;
            string fields = "Convert(int,CPID) As CPID,"+SelectFile+"";
            string tablename = SelectTable+whereString+" order by "+strorder+" "+Sort+"";
            // The returned SqlDataReader is live and IDisposable, so the caller should read and
            // dispose it before the data is needed elsewhere.
            return CommonSql.GetListBySp(fields, tablename, startIndex, endIndex);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            // Counts over SelectTable with the same " where  CPID >0 " + SearchCondition filter
            // the paging methods use. For one SearchCondition, the total therefore matches the row
            // set those methods page through; for example, it can size a page count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From "+SelectTable+" ");
            string whereString = " where  CPID >0 ";
            whereString += SearchCondition;
            strSql.Append(whereString);
            // Count(0) counts rows just as Count(*) does; CommonSql.GetintResultForSql turns the
            // single result into the returned int.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }
        #endregion
		#endregion  BasicMethod

	}
}
