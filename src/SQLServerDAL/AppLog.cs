/*
 * Reads and writes rows of the AppLog table by sending parameterised SQL through DbHelperSQL, and
 * hands paged listings and row counts to CommonSql. The ExistsX methods each count rows that match
 * one column value. Add inserts a full row from a Model.AppLog and returns the new id. Update
 * rewrites every column of one row, and the paired UpdateX methods rewrite a single column, either
 * by AppLogID or by a where clause the caller writes. GetModel(int) fetches one row and passes the
 * DataSet to GetModel(DataSet,int), which copies its columns into a new Model.AppLog. The public
 * SelectFile and SelectTable fields are the only instance state; GetList, the paging methods and
 * GetCount read them, while every other method names the AppLog table and its columns directly.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using SQLServerDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:AppLog
	/// </summary>
	public class AppLog
	{
		/// <summary>
        /// 查询的字段
		/// </summary>
        public string SelectFile = "AppLogContent,VisitUserID,UserTel,MobileModel,MobilePlatform,Operators,Provinces,City,VisitPage,LinkUrl,AdvertisingID,AdMark,CPID,BookID,BookName,Author,BookState,Sources,BookClass,QudaoID,IP,CreateTime";

        /// <summary>
        /// 查询的表
        /// </summary>
        public string SelectTable = "AppLog";
		/// <summary>
		/// Sets nothing itself, so a new instance starts with SelectFile listing the 22 data
		/// columns (every column except AppLogID) and SelectTable naming AppLog. Reassigning either
		/// field changes what GetList, GetDataSetList, GetDataReaderList and GetCount query, but
		/// not the Exists, Add, Update, Delete or GetModel methods.
		/// </summary>
		public AppLog()
		{}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool ExistsAppLogID(int AppLogID)
        {
            // Builds a count query whose single scalar DbHelperSQL.Exists turns into the result,
            // so true means at least one row carries this AppLogID. Each ExistsX method below
            // repeats this shape of one select count(1) plus one typed parameter; only the column
            // name, SqlDbType and size change.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4)			};
            // The id is bound as a 4-byte Int parameter rather than written into the SQL text. Any
            // int, including 0 or a negative, is accepted and gives false when no row holds it.
            parameters[0].Value = AppLogID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsAppLogContent(string AppLogContent)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            // Add and Update bind AppLogContent as NText, and SQL Server rejects = on ntext
            // values. The column is therefore converted to nvarchar(max) before the comparison,
            // and the match is on the whole text, not a substring.
            strSql.Append(" where convert(nvarchar(max),AppLogContent)=@AppLogContent ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogContent", SqlDbType.NVarChar)			};
            // No size is declared for this parameter, so SqlClient sizes it from the string passed
            // in and long log text is compared in full.
            parameters[0].Value = AppLogContent;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsVisitUserID(int VisitUserID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where VisitUserID=@VisitUserID ");
            SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4)			};
            // Compares the visitor id exactly as an Int; a visitor with many logged rows still
            // gives a plain true, with no count returned.
            parameters[0].Value = VisitUserID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsUserTel(string UserTel)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where UserTel=@UserTel ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20)			};
            // The parameter is declared NVarChar(20). SqlClient sends at most that many characters
            // for a sized input parameter, so a longer UserTel is compared by its first 20
            // characters only.
            parameters[0].Value = UserTel;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsMobileModel(string MobileModel)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where MobileModel=@MobileModel ");
            SqlParameter[] parameters = {
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50)			};
            // MobileModel, MobilePlatform, Operators, Provinces, City, AdMark, BookState and
            // Sources all share this NVarChar(50) binding, so values up to 50 characters are
            // compared whole.
            parameters[0].Value = MobileModel;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsMobilePlatform(string MobilePlatform)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where MobilePlatform=@MobilePlatform ");
            SqlParameter[] parameters = {
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50)			};
            // Equality on text is decided by the column's collation on the server, so whether
            // "Android" matches "android" depends on the database, not on this code.
            parameters[0].Value = MobilePlatform;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsOperators(string Operators)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where Operators=@Operators ");
            SqlParameter[] parameters = {
					new SqlParameter("@Operators", SqlDbType.NVarChar,50)			};
            // Only exact equality is tested, with no LIKE or wildcard handling, so a partial
            // operator name returns false.
            parameters[0].Value = Operators;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsProvinces(string Provinces)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where Provinces=@Provinces ");
            SqlParameter[] parameters = {
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50)			};
            // A null argument leaves the parameter Value null rather than DBNull.Value. SqlClient
            // treats that as a parameter that was not supplied, and the command fails instead of
            // returning false. The same holds for every string-taking method in this class.
            parameters[0].Value = Provinces;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsCity(string City)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where City=@City ");
            SqlParameter[] parameters = {
					new SqlParameter("@City", SqlDbType.NVarChar,50)			};
            // Uses the same single-parameter count as the other ExistsX methods. The result says
            // nothing about how many rows share the city, only whether any do.
            parameters[0].Value = City;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsVisitPage(string VisitPage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where VisitPage=@VisitPage ");
            // VisitPage and LinkUrl are bound as NVarChar(250). Only BookClass, at 500, allows
            // longer text in this class.
            SqlParameter[] parameters = {
					new SqlParameter("@VisitPage", SqlDbType.NVarChar,250)			};
            parameters[0].Value = VisitPage;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsLinkUrl(string LinkUrl)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where LinkUrl=@LinkUrl ");
            SqlParameter[] parameters = {
					new SqlParameter("@LinkUrl", SqlDbType.NVarChar,250)			};
            // A URL longer than 250 characters is sent cut to 250, so it can match a stored value
            // that shares only its first 250 characters.
            parameters[0].Value = LinkUrl;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsAdvertisingID(int AdvertisingID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where AdvertisingID=@AdvertisingID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4)			};
            // AdvertisingID is an Int column; the test is exact numeric equality.
            parameters[0].Value = AdvertisingID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsAdMark(string AdMark)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where AdMark=@AdMark ");
            SqlParameter[] parameters = {
					new SqlParameter("@AdMark", SqlDbType.NVarChar,50)			};
            // AdMark is compared as NVarChar(50), like the other short text columns.
            parameters[0].Value = AdMark;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsCPID(int CPID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where CPID=@CPID ");
            SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
            // CPID is bound as a 4-byte Int, the same as BookID, QudaoID and VisitUserID.
            parameters[0].Value = CPID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBookID(int BookID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where BookID=@BookID ");
            SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
            // True as soon as any log row references this BookID, however many rows do.
            parameters[0].Value = BookID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBookName(string BookName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where BookName=@BookName ");
            SqlParameter[] parameters = {
					new SqlParameter("@BookName", SqlDbType.NVarChar,250)			};
            // BookName is bound as NVarChar(250), matching its width in Add and Update.
            parameters[0].Value = BookName;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsAuthor(string Author)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where Author=@Author ");
            SqlParameter[] parameters = {
					new SqlParameter("@Author", SqlDbType.NVarChar,20)			};
            // Author is bound as NVarChar(20), narrower than BookName. Longer names are compared
            // by their first 20 characters.
            parameters[0].Value = Author;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBookState(string BookState)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where BookState=@BookState ");
            SqlParameter[] parameters = {
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)			};
            // BookState is matched as text (NVarChar(50)), not as a number, even when the stored
            // states look numeric.
            parameters[0].Value = BookState;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsSources(string Sources)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where Sources=@Sources ");
            SqlParameter[] parameters = {
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)			};
            // Sources uses the NVarChar(50) binding shared with the other short text columns.
            parameters[0].Value = Sources;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBookClass(string BookClass)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where BookClass=@BookClass ");
            SqlParameter[] parameters = {
					new SqlParameter("@BookClass", SqlDbType.NVarChar,500)			};
            // BookClass has the widest text binding in the class, NVarChar(500), so whole category
            // strings of that length are compared intact.
            parameters[0].Value = BookClass;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsQudaoID(int QudaoID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4)			};
            // QudaoID is matched as an Int, the same as the other id columns.
            parameters[0].Value = QudaoID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsIP(string IP)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where IP=@IP ");
            SqlParameter[] parameters = {
					new SqlParameter("@IP", SqlDbType.NVarChar,20)			};
            // IP is bound as NVarChar(20), so an address string longer than 20 characters is
            // compared by its prefix.
            parameters[0].Value = IP;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsCreateTime(DateTime CreateTime)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            strSql.Append(" where CreateTime=@CreateTime ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreateTime", SqlDbType.DateTime)			};
            // DateTime equality is exact. SQL Server datetime stores time in steps of about 3
            // milliseconds, so a value must match to that precision, and a date with a different
            // time of day never matches.
            parameters[0].Value = CreateTime;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            // Unlike the ExistsX methods, this one uses no parameters. SearchCondition is appended
            // as raw SQL after a fixed where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from AppLog");
            // The fixed "AppLogID >0" test means rows with a zero or negative AppLogID are never
            // counted. It also lets SearchCondition begin with "and", so an empty SearchCondition
            // still forms valid SQL.
            string strWhere = " where  AppLogID >0 ";
            // Example: SearchCondition " and City='X'" gives "select count(1) from AppLog where
            // AppLogID >0  and City='X'". A SearchCondition without a leading and/or joins onto
            // "0" and breaks the statement. A null SearchCondition concatenates as empty.
            strWhere += SearchCondition;
            strSql.Append(strWhere);
            return DbHelperSQL.Exists(strSql.ToString());
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.AppLog model)
        {
            // Inserts one row with all 22 data columns. AppLogID is not in the column list, so the
            // database generates it, and the appended select reads it back in the same batch.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into AppLog(");
            strSql.Append("AppLogContent,VisitUserID,UserTel,MobileModel,MobilePlatform,Operators,Provinces,City,VisitPage,LinkUrl,AdvertisingID,AdMark,CPID,BookID,BookName,Author,BookState,Sources,BookClass,QudaoID,IP,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@AppLogContent,@VisitUserID,@UserTel,@MobileModel,@MobilePlatform,@Operators,@Provinces,@City,@VisitPage,@LinkUrl,@AdvertisingID,@AdMark,@CPID,@BookID,@BookName,@Author,@BookState,@Sources,@BookClass,@QudaoID,@IP,@CreateTime)");
            // @@IDENTITY reports the last identity value generated on the connection's session. It
            // is read straight after the insert so that value belongs to this insert, unless a
            // trigger on AppLog inserts into another identity table.
            strSql.Append(";select @@IDENTITY");
            // The order of this array is fixed by the index assignments below: element n must be
            // the parameter that receives the model property set at parameters[n]. Adding a column
            // means extending the SQL text, this array and the assignments together.
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogContent", SqlDbType.NText),
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20),
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50),
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50),
					new SqlParameter("@Operators", SqlDbType.NVarChar,50),
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50),
					new SqlParameter("@City", SqlDbType.NVarChar,50),
					new SqlParameter("@VisitPage", SqlDbType.NVarChar,250),
					new SqlParameter("@LinkUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4),
					new SqlParameter("@AdMark", SqlDbType.NVarChar,50),
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@BookName", SqlDbType.NVarChar,250),
					new SqlParameter("@Author", SqlDbType.NVarChar,20),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50),
					new SqlParameter("@BookClass", SqlDbType.NVarChar,500),
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@IP", SqlDbType.NVarChar,20),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
            // Each property is copied as is. String properties must be non-null, because a null
            // Value is treated by SqlClient as an unsupplied parameter and the insert fails. Int
            // properties are bound unconditionally, so an unset one is stored as 0.
            parameters[0].Value = model.AppLogContent;
			parameters[1].Value = model.VisitUserID;
			parameters[2].Value = model.UserTel;
			parameters[3].Value = model.MobileModel;
			parameters[4].Value = model.MobilePlatform;
			parameters[5].Value = model.Operators;
			parameters[6].Value = model.Provinces;
			parameters[7].Value = model.City;
			parameters[8].Value = model.VisitPage;
			parameters[9].Value = model.LinkUrl;
			parameters[10].Value = model.AdvertisingID;
			parameters[11].Value = model.AdMark;
			parameters[12].Value = model.CPID;
			parameters[13].Value = model.BookID;
			parameters[14].Value = model.BookName;
			parameters[15].Value = model.Author;
			parameters[16].Value = model.BookState;
			parameters[17].Value = model.Sources;
			parameters[18].Value = model.BookClass;
			parameters[19].Value = model.QudaoID;
			parameters[20].Value = model.IP;
			// A CreateTime left at its default DateTime.MinValue is out of range for SQL datetime,
			// which starts in the year 1753, so the insert fails for a model whose CreateTime was
			// never set.
			parameters[21].Value = model.CreateTime;
            // GetSingle runs the insert and the identity select together, and its single value is
            // the new id.
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // When no value comes back, 0 is returned. Callers can treat 0 as "no id obtained".
            if (obj == null)
			{
				return 0;
			}
			else
			{
				// @@IDENTITY has a numeric SQL type and arrives as decimal. Convert.ToInt32
				// handles that, where a direct (int) cast on the boxed object would throw.
				return Convert.ToInt32(obj);
			}
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.AppLog model)
        {
            // Overwrites every data column of one row from the model. Any property the caller did
            // not fill is written back as its default (0, MinValue or the string held), not left
            // unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update  AppLog Set ");
			strSql.Append("AppLogContent=@AppLogContent,");
			strSql.Append("VisitUserID=@VisitUserID,");
			strSql.Append("UserTel=@UserTel,");
			strSql.Append("MobileModel=@MobileModel,");
			strSql.Append("MobilePlatform=@MobilePlatform,");
			strSql.Append("Operators=@Operators,");
			strSql.Append("Provinces=@Provinces,");
			strSql.Append("City=@City,");
			strSql.Append("VisitPage=@VisitPage,");
			strSql.Append("LinkUrl=@LinkUrl,");
			strSql.Append("AdvertisingID=@AdvertisingID,");
			strSql.Append("AdMark=@AdMark,");
			strSql.Append("CPID=@CPID,");
			strSql.Append("BookID=@BookID,");
			strSql.Append("BookName=@BookName,");
			strSql.Append("Author=@Author,");
			strSql.Append("BookState=@BookState,");
			strSql.Append("Sources=@Sources,");
			strSql.Append("BookClass=@BookClass,");
			strSql.Append("QudaoID=@QudaoID,");
			strSql.Append("IP=@IP,");
			strSql.Append("CreateTime=@CreateTime");
            // Only the row whose AppLogID equals model.AppLogID is touched. When no row matches,
            // nothing changes and no error is raised, because the result of ExecuteSql is not
            // inspected.
            strSql.Append(" where AppLogID=@AppLogID ");
            // AppLogID sits first in this array although it appears last in the SQL. SqlClient
            // binds parameters by name, so only the agreement between this array and the index
            // assignments matters.
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@AppLogContent", SqlDbType.NText),
					new SqlParameter("@VisitUserID", SqlDbType.Int,4),
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20),
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50),
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50),
					new SqlParameter("@Operators", SqlDbType.NVarChar,50),
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50),
					new SqlParameter("@City", SqlDbType.NVarChar,50),
					new SqlParameter("@VisitPage", SqlDbType.NVarChar,250),
					new SqlParameter("@LinkUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4),
					new SqlParameter("@AdMark", SqlDbType.NVarChar,50),
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@BookName", SqlDbType.NVarChar,250),
					new SqlParameter("@Author", SqlDbType.NVarChar,20),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50),
					new SqlParameter("@BookClass", SqlDbType.NVarChar,500),
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@IP", SqlDbType.NVarChar,20),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
            // Indices here are one higher than in Add because AppLogID takes slot 0; copying Add's
            // assignments would shift every value into the wrong column.
            parameters[0].Value = model.AppLogID;
			parameters[1].Value = model.AppLogContent;
			parameters[2].Value = model.VisitUserID;
			parameters[3].Value = model.UserTel;
			parameters[4].Value = model.MobileModel;
			parameters[5].Value = model.MobilePlatform;
			parameters[6].Value = model.Operators;
			parameters[7].Value = model.Provinces;
			parameters[8].Value = model.City;
			parameters[9].Value = model.VisitPage;
			parameters[10].Value = model.LinkUrl;
			parameters[11].Value = model.AdvertisingID;
			parameters[12].Value = model.AdMark;
			parameters[13].Value = model.CPID;
			parameters[14].Value = model.BookID;
			parameters[15].Value = model.BookName;
			parameters[16].Value = model.Author;
			parameters[17].Value = model.BookState;
			parameters[18].Value = model.Sources;
			parameters[19].Value = model.BookClass;
			parameters[20].Value = model.QudaoID;
			parameters[21].Value = model.IP;
			parameters[22].Value = model.CreateTime;

            // The statement runs once; its result is ignored, so the method returns whether it
            // changed one row or none.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateAppLogContent(int AppLogID,string AppLogContent)
        {
            // Sets only AppLogContent for the row with this AppLogID, leaving the other columns as
            // they are. Each UpdateX(int AppLogID, value) method below follows this two-parameter
            // pattern.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set AppLogContent=@AppLogContent ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@AppLogContent", SqlDbType.NText)};
            parameters[0].Value = AppLogID;
            // The content is bound as NText, the same as in Add and Update, so text of any length
            // is passed through whole.
            parameters[1].Value = AppLogContent;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateAppLogContentByStrWhere(string AppLogContent, string strWhere)
        {
            // Sets AppLogContent on every row matched by strWhere, which is appended raw after
            // "where". Only the new value is parameterised.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set AppLogContent=@AppLogContent ");
            // A blank or whitespace-only strWhere adds no where clause, so every row in AppLog
            // receives the new content. A null strWhere throws NullReferenceException at Trim
            // before any SQL runs.
            if (strWhere.Trim() != "")
            {
                // strWhere must be a complete condition without the word "where", e.g. "AppLogID
                // in (1,2)". Unlike SearchCondition, it is not prefixed with "AppLogID >0".
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogContent", SqlDbType.NText)};
            parameters[0].Value = AppLogContent;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateVisitUserID(int AppLogID, int VisitUserID)
        {
            // Changes only VisitUserID for one row; a nonexistent AppLogID silently updates
            // nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set VisitUserID=@VisitUserID ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@VisitUserID", SqlDbType.Int,4)};
            parameters[0].Value = AppLogID;
            parameters[1].Value = VisitUserID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateVisitUserIDByStrWhere(int VisitUserID, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set VisitUserID=@VisitUserID ");
            // Same blank check as the other ByStrWhere methods: a blank strWhere reassigns
            // VisitUserID on all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@VisitUserID", SqlDbType.Int,4)};
            parameters[0].Value = VisitUserID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateUserTel(int AppLogID,string UserTel)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set UserTel=@UserTel ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20)};
            // The phone value is cut to 20 characters by the NVarChar(20) parameter before it is
            // stored.
            parameters[0].Value = AppLogID;
            parameters[1].Value = UserTel;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateUserTelByStrWhere(string UserTel, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set UserTel=@UserTel ");
            // An empty strWhere sets UserTel on every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@UserTel", SqlDbType.NVarChar,20)};
            parameters[0].Value = UserTel;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateMobileModel(int AppLogID,string MobileModel)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set MobileModel=@MobileModel ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50)};
            // MobileModel is bound as NVarChar(50), so the stored value never exceeds 50
            // characters through this method.
            parameters[0].Value = AppLogID;
            parameters[1].Value = MobileModel;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateMobileModelByStrWhere(string MobileModel, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set MobileModel=@MobileModel ");
            if (strWhere.Trim() != "")
            {
                // strWhere goes into the SQL text verbatim, so quoting string literals inside it
                // is the caller's job.
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@MobileModel", SqlDbType.NVarChar,50)};
            parameters[0].Value = MobileModel;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateMobilePlatform(int AppLogID,string MobilePlatform)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set MobilePlatform=@MobilePlatform ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50)};
            // Updates MobilePlatform for the single row with this id.
            parameters[0].Value = AppLogID;
            parameters[1].Value = MobilePlatform;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateMobilePlatformByStrWhere(string MobilePlatform, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set MobilePlatform=@MobilePlatform ");
            // A blank condition applies the new platform to the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@MobilePlatform", SqlDbType.NVarChar,50)};
            parameters[0].Value = MobilePlatform;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateOperators(int AppLogID,string Operators)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set Operators=@Operators ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@Operators", SqlDbType.NVarChar,50)};
            // Operators is written as NVarChar(50) for the row with this AppLogID.
            parameters[0].Value = AppLogID;
            parameters[1].Value = Operators;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateOperatorsByStrWhere(string Operators, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set Operators=@Operators ");
            // Whitespace-only strWhere counts as blank after Trim and drops the where clause.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@Operators", SqlDbType.NVarChar,50)};
            parameters[0].Value = Operators;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateProvinces(int AppLogID,string Provinces)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set Provinces=@Provinces ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50)};
            // Writes Provinces for one row, leaving City and the other location columns untouched.
            parameters[0].Value = AppLogID;
            parameters[1].Value = Provinces;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateProvincesByStrWhere(string Provinces, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set Provinces=@Provinces ");
            // With a blank strWhere, every row gets the same province.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@Provinces", SqlDbType.NVarChar,50)};
            parameters[0].Value = Provinces;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateCity(int AppLogID,string City)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set City=@City ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@City", SqlDbType.NVarChar,50)};
            // A null City leaves the parameter unsupplied and the update fails rather than storing
            // NULL.
            parameters[0].Value = AppLogID;
            parameters[1].Value = City;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateCityByStrWhere(string City, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set City=@City ");
            // An empty strWhere sets City on all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@City", SqlDbType.NVarChar,50)};
            parameters[0].Value = City;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateVisitPage(int AppLogID,string VisitPage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set VisitPage=@VisitPage ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@VisitPage", SqlDbType.NVarChar,250)};
            // VisitPage is stored at most 250 characters long because of the parameter size.
            parameters[0].Value = AppLogID;
            parameters[1].Value = VisitPage;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateVisitPageByStrWhere(string VisitPage, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set VisitPage=@VisitPage ");
            // A blank condition rewrites VisitPage throughout the table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@VisitPage", SqlDbType.NVarChar,250)};
            parameters[0].Value = VisitPage;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateLinkUrl(int AppLogID,string LinkUrl)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set LinkUrl=@LinkUrl ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@LinkUrl", SqlDbType.NVarChar,250)};
            // LinkUrl is bound as NVarChar(250); longer URLs are stored cut short.
            parameters[0].Value = AppLogID;
            parameters[1].Value = LinkUrl;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateLinkUrlByStrWhere(string LinkUrl, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set LinkUrl=@LinkUrl ");
            // Without a condition, every row's LinkUrl is replaced.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@LinkUrl", SqlDbType.NVarChar,250)};
            parameters[0].Value = LinkUrl;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateAdvertisingID(int AppLogID, int AdvertisingID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set AdvertisingID=@AdvertisingID ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4)};
            // Both parameters are Int; the new AdvertisingID is written exactly.
            parameters[0].Value = AppLogID;
            parameters[1].Value = AdvertisingID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateAdvertisingIDByStrWhere(int AdvertisingID, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set AdvertisingID=@AdvertisingID ");
            // A blank strWhere reassigns AdvertisingID on every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@AdvertisingID", SqlDbType.Int,4)};
            parameters[0].Value = AdvertisingID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateAdMark(int AppLogID,string AdMark)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set AdMark=@AdMark ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@AdMark", SqlDbType.NVarChar,50)};
            // AdMark is written as NVarChar(50) for the one matching row.
            parameters[0].Value = AppLogID;
            parameters[1].Value = AdMark;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateAdMarkByStrWhere(string AdMark, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set AdMark=@AdMark ");
            // No where clause is added for a blank strWhere, so all rows are affected.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@AdMark", SqlDbType.NVarChar,50)};
            parameters[0].Value = AdMark;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateCPID(int AppLogID, int CPID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set CPID=@CPID ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@CPID", SqlDbType.Int,4)};
            // Sets CPID for one row by its AppLogID.
            parameters[0].Value = AppLogID;
            parameters[1].Value = CPID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateCPIDByStrWhere(int CPID, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set CPID=@CPID ");
            // A blank condition sets CPID table-wide.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)};
            parameters[0].Value = CPID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateBookID(int AppLogID, int BookID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set BookID=@BookID ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@BookID", SqlDbType.Int,4)};
            // Sets BookID for one row; BookName and Author are not kept in step by this method.
            parameters[0].Value = AppLogID;
            parameters[1].Value = BookID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateBookIDByStrWhere(int BookID, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set BookID=@BookID ");
            // With strWhere such as "BookID=5", this re-points those rows to a new BookID in one
            // statement.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)};
            parameters[0].Value = BookID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateBookName(int AppLogID,string BookName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set BookName=@BookName ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@BookName", SqlDbType.NVarChar,250)};
            // BookName is bound as NVarChar(250).
            parameters[0].Value = AppLogID;
            parameters[1].Value = BookName;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateBookNameByStrWhere(string BookName, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set BookName=@BookName ");
            // A blank strWhere renames the book on every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@BookName", SqlDbType.NVarChar,250)};
            parameters[0].Value = BookName;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateAuthor(int AppLogID,string Author)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set Author=@Author ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@Author", SqlDbType.NVarChar,20)};
            // Author is limited to 20 characters by the parameter size.
            parameters[0].Value = AppLogID;
            parameters[1].Value = Author;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateAuthorByStrWhere(string Author, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set Author=@Author ");
            // An empty condition writes the author to all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@Author", SqlDbType.NVarChar,20)};
            parameters[0].Value = Author;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateBookState(int AppLogID,string BookState)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set BookState=@BookState ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)};
            // BookState is stored as text, NVarChar(50).
            parameters[0].Value = AppLogID;
            parameters[1].Value = BookState;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateBookStateByStrWhere(string BookState, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set BookState=@BookState ");
            // A blank strWhere updates BookState everywhere.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)};
            parameters[0].Value = BookState;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateSources(int AppLogID,string Sources)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set Sources=@Sources ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)};
            // Writes Sources for one row.
            parameters[0].Value = AppLogID;
            parameters[1].Value = Sources;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateSourcesByStrWhere(string Sources, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set Sources=@Sources ");
            // Without a condition, every row gets this Sources value.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)};
            parameters[0].Value = Sources;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateBookClass(int AppLogID,string BookClass)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set BookClass=@BookClass ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@BookClass", SqlDbType.NVarChar,500)};
            // BookClass takes up to 500 characters, the widest text binding here.
            parameters[0].Value = AppLogID;
            parameters[1].Value = BookClass;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateBookClassByStrWhere(string BookClass, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set BookClass=@BookClass ");
            // A blank strWhere sets BookClass on all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@BookClass", SqlDbType.NVarChar,500)};
            parameters[0].Value = BookClass;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateQudaoID(int AppLogID, int QudaoID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set QudaoID=@QudaoID ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@QudaoID", SqlDbType.Int,4)};
            // Sets QudaoID for the row with this AppLogID.
            parameters[0].Value = AppLogID;
            parameters[1].Value = QudaoID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateQudaoIDByStrWhere(int QudaoID, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set QudaoID=@QudaoID ");
            // An empty condition sets QudaoID across the table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4)};
            parameters[0].Value = QudaoID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateIP(int AppLogID,string IP)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set IP=@IP ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@IP", SqlDbType.NVarChar,20)};
            // IP is cut to 20 characters by the NVarChar(20) parameter.
            parameters[0].Value = AppLogID;
            parameters[1].Value = IP;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateIPByStrWhere(string IP, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set IP=@IP ");
            // A blank strWhere writes this IP into every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@IP", SqlDbType.NVarChar,20)};
            parameters[0].Value = IP;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateCreateTime(int AppLogID,DateTime CreateTime)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set CreateTime=@CreateTime ");
            strSql.Append(" where AppLogID=@AppLogID ");
            SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
            // CreateTime is bound as SQL datetime, so values before 1753 are rejected by the
            // server.
            parameters[0].Value = AppLogID;
            parameters[1].Value = CreateTime;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一个字段
        /// </summary>
        public void UpdateCreateTimeByStrWhere(DateTime CreateTime, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update AppLog Set CreateTime=@CreateTime ");
            // A blank condition stamps every row with the same CreateTime.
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
		/// 删除一条数据
		/// </summary>
		public void Delete(int AppLogID)
		{
			
			// Removes at most the one row with this AppLogID. A missing id deletes nothing and
			// raises no error.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From AppLog ");
			strSql.Append(" where AppLogID=@AppLogID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4)			};
			parameters[0].Value = AppLogID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void DeleteList(string strWhere)
        {
            // Deletes every row matched by strWhere, appended raw after "where", with no
            // parameters bound.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete From AppLog ");
            // A blank or whitespace-only strWhere leaves no where clause, so the statement empties
            // the whole AppLog table. A null strWhere throws NullReferenceException at Trim before
            // any SQL runs.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.AppLog GetModel(int AppLogID)
		{
			
			// Selects AppLogID plus the 22 data columns by name; GetModel(DataSet,int) relies on
			// these exact column names.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select AppLogID,AppLogContent,VisitUserID,UserTel,MobileModel,MobilePlatform,Operators,Provinces,City,VisitPage,LinkUrl,AdvertisingID,AdMark,CPID,BookID,BookName,Author,BookState,Sources,BookClass,QudaoID,IP,CreateTime From AppLog ");
			strSql.Append(" where AppLogID=@AppLogID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AppLogID", SqlDbType.Int,4)			};
			parameters[0].Value = AppLogID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Row 0 is read, so when several rows were returned only the first would be used;
			// AppLogID selects at most one here. With no row, the result is null.
			return GetModel(ds,0);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.AppLog GetModel(DataSet ds,int RowNum)
		{
            // Only emptiness is checked. RowNum must be a valid index below Rows.Count, or the row
            // indexer throws. Every column read below must exist in Tables[0], or the column
            // indexer throws ArgumentException, so a DataSet from GetList with a narrowed
            // SelectFile can fail here.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.AppLog model = new Model.AppLog();
                // A database NULL comes back as DBNull, whose ToString is "". Skipping the parse
                // leaves model.AppLogID at its default instead of throwing.
                if (ds.Tables[0].Rows[RowNum]["AppLogID"].ToString() != "")
                {
                    model.AppLogID = int.Parse(ds.Tables[0].Rows[RowNum]["AppLogID"].ToString());
                }
                // Text columns are copied through ToString, so a NULL column becomes "" rather
                // than null in the model.
                model.AppLogContent = ds.Tables[0].Rows[RowNum]["AppLogContent"].ToString();
                // Same NULL guard as above: a NULL VisitUserID keeps the model's default value.
                if (ds.Tables[0].Rows[RowNum]["VisitUserID"].ToString() != "")
                {
                    model.VisitUserID = int.Parse(ds.Tables[0].Rows[RowNum]["VisitUserID"].ToString());
                }
                model.UserTel = ds.Tables[0].Rows[RowNum]["UserTel"].ToString();
                model.MobileModel = ds.Tables[0].Rows[RowNum]["MobileModel"].ToString();
                model.MobilePlatform = ds.Tables[0].Rows[RowNum]["MobilePlatform"].ToString();
                model.Operators = ds.Tables[0].Rows[RowNum]["Operators"].ToString();
                model.Provinces = ds.Tables[0].Rows[RowNum]["Provinces"].ToString();
                model.City = ds.Tables[0].Rows[RowNum]["City"].ToString();
                model.VisitPage = ds.Tables[0].Rows[RowNum]["VisitPage"].ToString();
                model.LinkUrl = ds.Tables[0].Rows[RowNum]["LinkUrl"].ToString();
                // Each Int column gets the "" check before int.Parse, because int.Parse("") would
                // throw FormatException.
                if (ds.Tables[0].Rows[RowNum]["AdvertisingID"].ToString() != "")
                {
                    model.AdvertisingID = int.Parse(ds.Tables[0].Rows[RowNum]["AdvertisingID"].ToString());
                }
                model.AdMark = ds.Tables[0].Rows[RowNum]["AdMark"].ToString();
                if (ds.Tables[0].Rows[RowNum]["CPID"].ToString() != "")
                {
                    model.CPID = int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["BookID"].ToString() != "")
                {
                    model.BookID = int.Parse(ds.Tables[0].Rows[RowNum]["BookID"].ToString());
                }
                model.BookName = ds.Tables[0].Rows[RowNum]["BookName"].ToString();
                model.Author = ds.Tables[0].Rows[RowNum]["Author"].ToString();
                model.BookState = ds.Tables[0].Rows[RowNum]["BookState"].ToString();
                model.Sources = ds.Tables[0].Rows[RowNum]["Sources"].ToString();
                model.BookClass = ds.Tables[0].Rows[RowNum]["BookClass"].ToString();
                if (ds.Tables[0].Rows[RowNum]["QudaoID"].ToString() != "")
                {
                    model.QudaoID = int.Parse(ds.Tables[0].Rows[RowNum]["QudaoID"].ToString());
                }
                model.IP = ds.Tables[0].Rows[RowNum]["IP"].ToString();
                // The value goes to text and back through DateTime.Parse. Both steps use the
                // current culture, so they agree within one process.
                if (ds.Tables[0].Rows[RowNum]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[RowNum]["CreateTime"].ToString());
                }
                // The model is newly built on each call; changing it does not affect the DataSet.
                return model;
            }
            else
            {
                // null, not an empty model, signals that the DataSet had no rows, so callers must
                // check before use.
                return null;
            }
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // The column list comes from SelectFile and the table from SelectTable, with AppLogID
            // always put first. With the default fields this yields "select
            // AppLogID,AppLogContent,...,CreateTime From AppLog ".
            strSql.Append("select AppLogID," + SelectFile + " From " + SelectTable + " ");
			// A blank strWhere returns every row. strWhere is appended raw and, unlike
			// SearchCondition, is not combined with "AppLogID >0".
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
            // Shortest overload: no extra condition, then the chain below fills in ordering by
            // AppLogID descending.
            return GetDataSetList(startIndex, endIndex, "");
		}
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            // Defaults the sort column to AppLogID.
            return GetDataSetList(startIndex, endIndex, SearchCondition, "AppLogID");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Defaults the direction to "desc", so newest ids come first when AppLogID grows with
            // each insert.
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // SearchCondition follows the same rule as in Exists: it must start with "and"/"or",
            // or be empty.
            string strWhere = " where  AppLogID >0 ";
            strWhere += SearchCondition;
            // AppLogID is selected through Convert(int, ...) and aliased back to AppLogID, so the
            // paging procedure sees a plain int column named AppLogID before the SelectFile
            // columns.
            string FieldKey = "Convert(int,AppLogID) As AppLogID," + SelectFile + "";
            // Example: GetDataSetList(1, 20) builds "AppLog where  AppLogID >0  order by AppLogID
            // desc". strorder and Sort are raw SQL, so they must name a valid column and a valid
            // direction.
            string DataSQL= "" + SelectTable + "" + strWhere + " order by " + strorder + " " + Sort + "";
            // CommonSql.GetDataSetListBySp receives the field list, the
            // table-plus-condition-plus-order text and the index range, and produces the DataSet.
            return CommonSql.GetDataSetListBySp(FieldKey,DataSQL,startIndex,endIndex);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Reader-returning twin of GetDataSetList; the same defaults are filled in by the
            // chain below.
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            // Defaults the sort column to AppLogID.
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "AppLogID");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Defaults the sort direction to "desc".
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the same fixed where clause as GetDataSetList, so both families page over the
            // same rows for the same arguments.
            string strWhere = " where  AppLogID >0 ";
            strWhere += SearchCondition;
            string FieldKey = "Convert(int,AppLogID) As AppLogID," + SelectFile + "";
            string DataSQL = "" + SelectTable + "" + strWhere + " order by " + strorder + " " + Sort + "";
            // The SqlDataReader from CommonSql.GetListBySp is returned unread and unclosed;
            // reading and closing it are left to the caller.
            return CommonSql.GetListBySp(FieldKey,DataSQL, startIndex, endIndex);
        }



        /// <summary>
        /// 获取总数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            // Counts rows in SelectTable under the same "AppLogID >0" prefix as the paging
            // methods. For the same SearchCondition, the total therefore matches the rows they
            // page through.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string strWhere = " where  AppLogID >0 ";
            strWhere += SearchCondition;
            // Example: SearchCondition " and BookID=5" gives "Select Count(0) From AppLog  where
            // AppLogID >0  and BookID=5"; an empty one counts every row with a positive AppLogID.
            strSql.Append(strWhere);
            // The count comes back as an int from CommonSql.GetintResultForSql.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }

		#endregion  BasicMethod
	}
}
