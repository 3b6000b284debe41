/*
 * Reads and writes rows of the Book table by building SQL text and passing it, usually with a
 * typed SqlParameter array, to DbHelperSQL or CommonSql. Inserts, full and single-column updates,
 * counter increments, deletes and the ExistsX probes all name the Book table directly. GetList,
 * the paged GetDataSetList and GetDataReaderList chains and GetCount read from the source in
 * SelectTable, using the column list in SelectFile. GetModel converts one DataTable row into a
 * Model.Book, for both the single-row lookup and any DataSet returned by GetList. Raw filter text
 * comes in two forms: strWhere goes directly after "where", while SearchCondition is appended
 * after a fixed "BookID >0" test and so must start with "and".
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
	/// 数据访问类:Book
	/// </summary>
	public class Book
	{
		#region DataQuery主键查询==============================
		/// <summary>
		/// Comma-separated read column list, shared by GetList, GetDataSetList and
		/// GetDataReaderList. It omits BookID, so each reader prepends its own BookID expression.
		/// It also names ChannelName, CPName, CPCode and ClassName, which Add and Update never
		/// write, so SelectTable must supply them. Each column GetModel(DataSet, int) reads must
		/// stay in this list, or GetModel throws when indexing a GetList row. A change to this
		/// instance field affects only reads made through the same instance.
		/// </summary>
		public string SelectFile = "ChannelID,ChannelName,CPID,CPName,CPCode,BookName,CoverPic,AuthorID,Author,ReadCount,DayDownloadCount,WeekDownloadCount,MonDownloadCount,PostTime,Introduction,PageCount,BookOrder,BookState,Sources,ChapterNumber,ChargesSection,ReleaseTime,StorageTime,UpdateTime,SynchronousTime,sectionDirectory,BookText,Words,Weight,PromoteWrd,Tags,OperationState,IsChapters,ClassName,BillingUrl";
		/// <summary>
		/// Read source used by GetList, the paged methods and GetCount. Writes and GetModel(int)
		/// use the literal Book table instead. The paged methods and GetCount append a where clause
		/// and an order by directly after this text, so it must be a bare source name with no
		/// filter of its own.
		/// </summary>
		public string SelectTable = "V_Book";
		/// <summary>
		/// Empty constructor. An instance's only state is the two field initializers above, so one
		/// instance can serve any sequence of calls.
		/// </summary>
		public Book()
		{}
		#region  BasicMethod===============================================

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookID(int BookID)
		{
			// Builds "select count(1) from Book where BookID=@BookID" and returns
			// DbHelperSQL.Exists's answer unchanged. Every ExistsX method below has this shape and
			// differs only in the column, SqlDbType and size. The 4 given with SqlDbType.Int is
			// the byte width of a SQL int.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			// The value is sent as a parameter rather than spliced into the text, so the statement
			// text is the same for every BookID.
			parameters[0].Value = BookID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsChannelID(int ChannelID)
		{
			// count(1) totals all books in the channel, so a ChannelID shared by many books still
			// yields a single number for DbHelperSQL.Exists to judge.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where ChannelID=@ChannelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ChannelID", SqlDbType.Int,4)			};
			parameters[0].Value = ChannelID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCPID(int CPID)
		{
			// Same probe keyed on CPID. It counts every book carrying that CPID, not one specific
			// row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookName(string BookName)
		{
			// Exact equality on BookName. Case and accent sensitivity come from the column's
			// collation in the database, not from C#. An NVarChar parameter with an explicit size
			// of 250 is truncated by SqlClient to 250 characters, so a longer name is compared
			// only by its first 250.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where BookName=@BookName ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookName", SqlDbType.NVarChar,250)			};
			parameters[0].Value = BookName;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsCoverPic(string CoverPic)
		{
			// Whole-string equality on CoverPic. A path that differs only by a trailing slash or
			// by letter case under a case-sensitive collation counts as a different value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where CoverPic=@CoverPic ");
			SqlParameter[] parameters = {
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250)			};
			parameters[0].Value = CoverPic;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAuthorID(int AuthorID)
		{
			// Integer match on AuthorID. Any number of books by the same author all add to one
			// count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where AuthorID=@AuthorID ");
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorID", SqlDbType.Int,4)			};
			parameters[0].Value = AuthorID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsAuthor(string Author)
		{
			// Author is matched as text (NVarChar 50), independent of AuthorID. A row whose
			// AuthorID matches but whose Author text differs is not found here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where Author=@Author ");
			SqlParameter[] parameters = {
					new SqlParameter("@Author", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Author;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsReadCount(int ReadCount)
		{
			// Tests for an exact ReadCount, not a minimum: ExistsReadCount(100) finds rows with
			// exactly 100 reads, not rows with 150.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where ReadCount=@ReadCount ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReadCount", SqlDbType.Int,4)			};
			parameters[0].Value = ReadCount;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsDayDownloadCount(int DayDownloadCount)
		{
			// Exact match on the daily counter, which AddCountDayDownloadCount raises by one per
			// call.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where DayDownloadCount=@DayDownloadCount ");
			SqlParameter[] parameters = {
					new SqlParameter("@DayDownloadCount", SqlDbType.Int,4)			};
			parameters[0].Value = DayDownloadCount;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsWeekDownloadCount(int WeekDownloadCount)
		{
			// Exact match on the weekly counter, which AddCountWeekDownloadCount raises by one per
			// call.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where WeekDownloadCount=@WeekDownloadCount ");
			SqlParameter[] parameters = {
					new SqlParameter("@WeekDownloadCount", SqlDbType.Int,4)			};
			parameters[0].Value = WeekDownloadCount;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsMonDownloadCount(int MonDownloadCount)
		{
			// Exact match on the monthly counter, which AddCountMonDownloadCount raises by one per
			// call.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where MonDownloadCount=@MonDownloadCount ");
			SqlParameter[] parameters = {
					new SqlParameter("@MonDownloadCount", SqlDbType.Int,4)			};
			parameters[0].Value = MonDownloadCount;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPostTime(DateTime PostTime)
		{
			// SqlDbType.DateTime carries SQL datetime precision, which rounds to .000, .003 or
			// .007 of a second. A C# DateTime with finer ticks is rounded before the comparison,
			// so only the rounded instant can match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where PostTime=@PostTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@PostTime", SqlDbType.DateTime)			};
			parameters[0].Value = PostTime;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIntroduction(string Introduction)
		{
			// Introduction is compared whole, at up to 500 characters. A longer value is truncated
			// by the parameter size before comparison.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where Introduction=@Introduction ");
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = Introduction;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPageCount(int PageCount)
		{
			// Integer equality on PageCount.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where PageCount=@PageCount ");
			SqlParameter[] parameters = {
					new SqlParameter("@PageCount", SqlDbType.Int,4)			};
			parameters[0].Value = PageCount;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookOrder(int BookOrder)
		{
			// Integer equality on BookOrder. Duplicate orders across books are not prevented
			// anywhere in this class, so the count can exceed one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where BookOrder=@BookOrder ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookOrder", SqlDbType.Int,4)			};
			parameters[0].Value = BookOrder;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookState(string BookState)
		{
			// BookState is stored as text (NVarChar 50), so the probe compares strings. "1" and
			// "01" are different states here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where BookState=@BookState ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)			};
			parameters[0].Value = BookState;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsSources(string Sources)
		{
			// Text equality on Sources, limited to 50 characters by the parameter size.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where Sources=@Sources ");
			SqlParameter[] parameters = {
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Sources;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsChapterNumber(int ChapterNumber)
		{
			// Integer equality on ChapterNumber.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where ChapterNumber=@ChapterNumber ");
			SqlParameter[] parameters = {
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4)			};
			parameters[0].Value = ChapterNumber;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsChargesSection(int ChargesSection)
		{
			// Integer equality on ChargesSection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where ChargesSection=@ChargesSection ");
			SqlParameter[] parameters = {
					new SqlParameter("@ChargesSection", SqlDbType.Int,4)			};
			parameters[0].Value = ChargesSection;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBillingUrl(string BillingUrl)
		{
			// Text equality on BillingUrl, up to 250 characters. Query strings and letter case in
			// the address take part in the comparison.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where BillingUrl=@BillingUrl ");
			SqlParameter[] parameters = {
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250)			};
			parameters[0].Value = BillingUrl;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsReleaseTime(DateTime ReleaseTime)
		{
			// Exact-instant match on ReleaseTime, subject to the same datetime rounding as
			// PostTime. A date alone matches only rows stored at midnight.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where ReleaseTime=@ReleaseTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime)			};
			parameters[0].Value = ReleaseTime;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsStorageTime(DateTime StorageTime)
		{
			// Exact-instant match on StorageTime with datetime rounding.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where StorageTime=@StorageTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@StorageTime", SqlDbType.DateTime)			};
			parameters[0].Value = StorageTime;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsUpdateTime(DateTime UpdateTime)
		{
			// Exact-instant match on UpdateTime with datetime rounding.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where UpdateTime=@UpdateTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)			};
			parameters[0].Value = UpdateTime;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsSynchronousTime(DateTime SynchronousTime)
		{
			// Exact-instant match on SynchronousTime with datetime rounding.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where SynchronousTime=@SynchronousTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime)			};
			parameters[0].Value = SynchronousTime;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistssectionDirectory(string sectionDirectory)
		{
			// Text equality on sectionDirectory, up to 500 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where sectionDirectory=@sectionDirectory ");
			SqlParameter[] parameters = {
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500)			};
			parameters[0].Value = sectionDirectory;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookText(string BookText)
		{
			// BookText is written as NText. SQL Server will not compare ntext with =, so the
			// column is converted to nvarchar(max) first. The parameter has no size, so the full
			// text is sent. Every row's text must be converted to evaluate this, so cost grows
			// with table size and text length.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where convert(nvarchar(max),BookText)=@BookText ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookText", SqlDbType.NVarChar)			};
			parameters[0].Value = BookText;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsWords(int Words)
		{
			// Integer equality on Words.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where Words=@Words ");
			SqlParameter[] parameters = {
					new SqlParameter("@Words", SqlDbType.Int,4)			};
			parameters[0].Value = Words;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsWeight(string Weight)
		{
			// Weight is stored as text (NVarChar 10), so the match is by string. "5" and "5.0" do
			// not match each other, and values longer than 10 characters are truncated by the
			// parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where Weight=@Weight ");
			SqlParameter[] parameters = {
					new SqlParameter("@Weight", SqlDbType.NVarChar,10)			};
			parameters[0].Value = Weight;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPromoteWrd(string PromoteWrd)
		{
			// Text equality on PromoteWrd, up to 50 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where PromoteWrd=@PromoteWrd ");
			SqlParameter[] parameters = {
					new SqlParameter("@PromoteWrd", SqlDbType.NVarChar,50)			};
			parameters[0].Value = PromoteWrd;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTags(string Tags)
		{
			// Tags is compared as a whole string, not as a set. Passing "a" does not match a row
			// holding "a,b".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where Tags=@Tags ");
			SqlParameter[] parameters = {
					new SqlParameter("@Tags", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Tags;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsOperationState(string OperationState)
		{
			// Text equality on OperationState, up to 50 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where OperationState=@OperationState ");
			SqlParameter[] parameters = {
					new SqlParameter("@OperationState", SqlDbType.NVarChar,50)			};
			parameters[0].Value = OperationState;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIsChapters(int IsChapters)
		{
			// Integer equality on IsChapters. Any integer can be passed; nothing here limits it to
			// particular values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			strSql.Append(" where IsChapters=@IsChapters ");
			SqlParameter[] parameters = {
					new SqlParameter("@IsChapters", SqlDbType.Int,4)			};
			parameters[0].Value = IsChapters;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			// Counts Book rows matching a caller-built condition. With SearchCondition " and
			// ChannelID=3" the text becomes "select count(1) from Book where  BookID >0 and
			// ChannelID=3". An empty SearchCondition counts all rows with BookID above 0. No
			// parameters are used, so values must be written inline, and the parameterless
			// DbHelperSQL.Exists overload runs it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book");
			// The fixed "BookID >0" gives the appended text something to join with "and". It also
			// keeps rows with BookID of 0 or below out of the count.
			string strWhere=" where  BookID >0 ";
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
			return DbHelperSQL.Exists(strSql.ToString());
		}

		/// <summary>
		/// 增加阅读量
		/// </summary>
		public void AddCountReadCount(int BookID)
		{
			// The increment happens inside one UPDATE, so concurrent calls each add 1 without
			// reading the value first. A BookID with no row changes nothing. If ReadCount is NULL,
			// NULL+1 is still NULL in SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Update Book Set ReadCount=ReadCount+1   ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = BookID;

			// ExecuteSql's return value is discarded, so the caller cannot tell whether a row was
			// touched.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 增加日下载量
		/// </summary>
		public void AddCountDayDownloadCount(int BookID)
		{
			// Server-side increment of the daily counter for one book. Nothing in this class
			// resets it on a schedule. UpdateDayDownloadCountByStrWhere(0, "") would zero it on
			// every row at once.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Update Book Set DayDownloadCount=DayDownloadCount+1   ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = BookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 增加周下载量
		/// </summary>
		public void AddCountWeekDownloadCount(int BookID)
		{
			// Server-side increment of the weekly counter. Like the daily one, it only grows here
			// unless a setter such as UpdateWeekDownloadCount writes a new value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Update Book Set WeekDownloadCount=WeekDownloadCount+1   ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = BookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 增加月下载量
		/// </summary>
		public void AddCountMonDownloadCount(int BookID)
		{
			// Server-side increment of the monthly counter. A reset must come from
			// UpdateMonDownloadCount or its ByStrWhere form.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Update Book Set MonDownloadCount=MonDownloadCount+1   ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = BookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		#endregion  BasicMethod
		#region  ExtensionMethod



		#endregion  ExtensionMethod

		#endregion

		#region DataCURD 增删改查==============================

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Book model)
		{
			// Inserts one book from the model and returns the new BookID, fetched in the same
			// round trip. BookID is not in the column list, so the database generates it and any
			// BookID on the model is ignored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Book(");
			// Lists 31 columns. The view-only columns in SelectFile (ChannelName, CPName, CPCode,
			// ClassName) are absent, so they cannot be set through this method.
			strSql.Append("ChannelID,CPID,BookName,CoverPic,AuthorID,Author,ReadCount,DayDownloadCount,WeekDownloadCount,MonDownloadCount,PostTime,Introduction,PageCount,BookOrder,BookState,Sources,ChapterNumber,ChargesSection,BillingUrl,ReleaseTime,StorageTime,UpdateTime,SynchronousTime,sectionDirectory,BookText,Words,Weight,PromoteWrd,Tags,OperationState,IsChapters)");
			strSql.Append(" values (");
			strSql.Append("@ChannelID,@CPID,@BookName,@CoverPic,@AuthorID,@Author,@ReadCount,@DayDownloadCount,@WeekDownloadCount,@MonDownloadCount,@PostTime,@Introduction,@PageCount,@BookOrder,@BookState,@Sources,@ChapterNumber,@ChargesSection,@BillingUrl,@ReleaseTime,@StorageTime,@UpdateTime,@SynchronousTime,@sectionDirectory,@BookText,@Words,@Weight,@PromoteWrd,@Tags,@OperationState,@IsChapters)");
			// Appending the identity select makes the batch return the generated key as its single
			// scalar, which GetSingle reads.
			strSql.Append(";select @@IDENTITY");
			// SqlClient binds by parameter name, so the order of names in the SQL text is free.
			// However, array position i must be the parameter that the assignments below fill from
			// the matching property. Adding a column means adding it to the column list, the
			// values list, this array and the assignments together.
			SqlParameter[] parameters = {
					new SqlParameter("@ChannelID", SqlDbType.Int,4),
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@BookName", SqlDbType.NVarChar,250),
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250),
					new SqlParameter("@AuthorID", SqlDbType.Int,4),
					new SqlParameter("@Author", SqlDbType.NVarChar,50),
					new SqlParameter("@ReadCount", SqlDbType.Int,4),
					new SqlParameter("@DayDownloadCount", SqlDbType.Int,4),
					new SqlParameter("@WeekDownloadCount", SqlDbType.Int,4),
					new SqlParameter("@MonDownloadCount", SqlDbType.Int,4),
					new SqlParameter("@PostTime", SqlDbType.DateTime),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@PageCount", SqlDbType.Int,4),
					new SqlParameter("@BookOrder", SqlDbType.Int,4),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50),
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4),
					new SqlParameter("@ChargesSection", SqlDbType.Int,4),
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime),
					new SqlParameter("@StorageTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime),
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500),
					new SqlParameter("@BookText", SqlDbType.NText),
					new SqlParameter("@Words", SqlDbType.Int,4),
					new SqlParameter("@Weight", SqlDbType.NVarChar,10),
					new SqlParameter("@PromoteWrd", SqlDbType.NVarChar,50),
					new SqlParameter("@Tags", SqlDbType.NVarChar,50),
					new SqlParameter("@OperationState", SqlDbType.NVarChar,50),
					new SqlParameter("@IsChapters", SqlDbType.Int,4)};
			// Assignments follow the array order: index 0 is @ChannelID and index 30 is
			// @IsChapters. If a string property is null, SqlClient treats the parameter as not
			// supplied. DBNull.Value is what sends SQL NULL.
			parameters[0].Value = model.ChannelID;
			parameters[1].Value = model.CPID;
			parameters[2].Value = model.BookName;
			parameters[3].Value = model.CoverPic;
			parameters[4].Value = model.AuthorID;
			parameters[5].Value = model.Author;
			parameters[6].Value = model.ReadCount;
			parameters[7].Value = model.DayDownloadCount;
			parameters[8].Value = model.WeekDownloadCount;
			parameters[9].Value = model.MonDownloadCount;
			parameters[10].Value = model.PostTime;
			parameters[11].Value = model.Introduction;
			parameters[12].Value = model.PageCount;
			parameters[13].Value = model.BookOrder;
			parameters[14].Value = model.BookState;
			parameters[15].Value = model.Sources;
			parameters[16].Value = model.ChapterNumber;
			parameters[17].Value = model.ChargesSection;
			parameters[18].Value = model.BillingUrl;
			parameters[19].Value = model.ReleaseTime;
			parameters[20].Value = model.StorageTime;
			parameters[21].Value = model.UpdateTime;
			parameters[22].Value = model.SynchronousTime;
			parameters[23].Value = model.sectionDirectory;
			parameters[24].Value = model.BookText;
			parameters[25].Value = model.Words;
			parameters[26].Value = model.Weight;
			parameters[27].Value = model.PromoteWrd;
			parameters[28].Value = model.Tags;
			parameters[29].Value = model.OperationState;
			parameters[30].Value = model.IsChapters;
            // GetSingle's result is the identity value, or null when nothing came back.
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);//记录查询结果返回ID
            if (obj == null)
            {
                // 0 is the sentinel for no returned key. Callers can test for it before using the
                // id.
                return 0;
            }
            else
            {
                // The identity comes back as a numeric value rather than an int, so
                // Convert.ToInt32 is used. A value above int.MaxValue would throw
                // OverflowException here.
                return Convert.ToInt32(obj);
            }
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Book model)
		{
			// Overwrites every writable column of the row with the given BookID using the model's
			// values. Properties the caller never set are written as their defaults, so load the
			// current row with GetModel first and change only what is needed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  Book Set ");
			strSql.Append("ChannelID=@ChannelID,");
			strSql.Append("CPID=@CPID,");
			strSql.Append("BookName=@BookName,");
			strSql.Append("CoverPic=@CoverPic,");
			strSql.Append("AuthorID=@AuthorID,");
			strSql.Append("Author=@Author,");
			strSql.Append("ReadCount=@ReadCount,");
			strSql.Append("DayDownloadCount=@DayDownloadCount,");
			strSql.Append("WeekDownloadCount=@WeekDownloadCount,");
			strSql.Append("MonDownloadCount=@MonDownloadCount,");
			strSql.Append("PostTime=@PostTime,");
			strSql.Append("Introduction=@Introduction,");
			strSql.Append("PageCount=@PageCount,");
			strSql.Append("BookOrder=@BookOrder,");
			strSql.Append("BookState=@BookState,");
			strSql.Append("Sources=@Sources,");
			strSql.Append("ChapterNumber=@ChapterNumber,");
			strSql.Append("ChargesSection=@ChargesSection,");
			strSql.Append("BillingUrl=@BillingUrl,");
			strSql.Append("ReleaseTime=@ReleaseTime,");
			strSql.Append("StorageTime=@StorageTime,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("SynchronousTime=@SynchronousTime,");
			strSql.Append("sectionDirectory=@sectionDirectory,");
			strSql.Append("BookText=@BookText,");
			strSql.Append("Words=@Words,");
			strSql.Append("Weight=@Weight,");
			strSql.Append("PromoteWrd=@PromoteWrd,");
			strSql.Append("Tags=@Tags,");
			strSql.Append("OperationState=@OperationState,");
			// Last assignment in the SET list, so it has no trailing comma. A column added after
			// it needs a comma on this line.
			strSql.Append("IsChapters=@IsChapters");
			// Keyed only on BookID. A model whose BookID matches no row updates nothing, and no
			// error is raised.
			strSql.Append(" where BookID=@BookID ");
			// Index 0 here is @BookID, so every other parameter sits one position higher than in
			// Add. For example, @BookText is index 25 here but 24 in Add. Copying assignments
			// between the two methods needs that shift.
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ChannelID", SqlDbType.Int,4),
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@BookName", SqlDbType.NVarChar,250),
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250),
					new SqlParameter("@AuthorID", SqlDbType.Int,4),
					new SqlParameter("@Author", SqlDbType.NVarChar,50),
					new SqlParameter("@ReadCount", SqlDbType.Int,4),
					new SqlParameter("@DayDownloadCount", SqlDbType.Int,4),
					new SqlParameter("@WeekDownloadCount", SqlDbType.Int,4),
					new SqlParameter("@MonDownloadCount", SqlDbType.Int,4),
					new SqlParameter("@PostTime", SqlDbType.DateTime),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@PageCount", SqlDbType.Int,4),
					new SqlParameter("@BookOrder", SqlDbType.Int,4),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50),
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4),
					new SqlParameter("@ChargesSection", SqlDbType.Int,4),
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime),
					new SqlParameter("@StorageTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime),
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500),
					new SqlParameter("@BookText", SqlDbType.NText),
					new SqlParameter("@Words", SqlDbType.Int,4),
					new SqlParameter("@Weight", SqlDbType.NVarChar,10),
					new SqlParameter("@PromoteWrd", SqlDbType.NVarChar,50),
					new SqlParameter("@Tags", SqlDbType.NVarChar,50),
					new SqlParameter("@OperationState", SqlDbType.NVarChar,50),
					new SqlParameter("@IsChapters", SqlDbType.Int,4)};
			parameters[0].Value = model.BookID;
			parameters[1].Value = model.ChannelID;
			parameters[2].Value = model.CPID;
			parameters[3].Value = model.BookName;
			parameters[4].Value = model.CoverPic;
			parameters[5].Value = model.AuthorID;
			parameters[6].Value = model.Author;
			parameters[7].Value = model.ReadCount;
			parameters[8].Value = model.DayDownloadCount;
			parameters[9].Value = model.WeekDownloadCount;
			parameters[10].Value = model.MonDownloadCount;
			parameters[11].Value = model.PostTime;
			parameters[12].Value = model.Introduction;
			parameters[13].Value = model.PageCount;
			parameters[14].Value = model.BookOrder;
			parameters[15].Value = model.BookState;
			parameters[16].Value = model.Sources;
			parameters[17].Value = model.ChapterNumber;
			parameters[18].Value = model.ChargesSection;
			parameters[19].Value = model.BillingUrl;
			parameters[20].Value = model.ReleaseTime;
			parameters[21].Value = model.StorageTime;
			parameters[22].Value = model.UpdateTime;
			parameters[23].Value = model.SynchronousTime;
			parameters[24].Value = model.sectionDirectory;
			parameters[25].Value = model.BookText;
			parameters[26].Value = model.Words;
			parameters[27].Value = model.Weight;
			parameters[28].Value = model.PromoteWrd;
			parameters[29].Value = model.Tags;
			parameters[30].Value = model.OperationState;
			parameters[31].Value = model.IsChapters;

			// The affected-row count from ExecuteSql is dropped.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新ChannelID
		/// </summary>
        public void UpdateChannelID(int BookID, int ChannelID)
		{
			// Changes only ChannelID for one book and leaves all other columns as they are, unlike
			// Update, which rewrites every column.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update Book Set ChannelID=@ChannelID ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ChannelID", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
            parameters[1].Value = ChannelID;
            
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新ChannelID
		/// </summary>
        public void UpdateChannelIDByStrWhere(int ChannelID, string strWhere)
		{
			// Sets ChannelID on every row matched by strWhere. The text follows " where " as-is,
			// so it has no leading "and". For example, UpdateChannelIDByStrWhere(5, "CPID=2") runs
			// "update Book Set ChannelID=@ChannelID  where CPID=2".
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update Book Set ChannelID=@ChannelID ");
			// Blank or whitespace-only strWhere skips the where clause, and the statement then
			// updates every row in Book. A null strWhere throws NullReferenceException from Trim
			// before any SQL runs.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ChannelID", SqlDbType.Int,4)};
            parameters[0].Value = ChannelID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新CPID
		/// </summary>
		public void UpdateCPID(int BookID, int CPID)
		{
			// Single-column CPID change for one BookID. Other columns are untouched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set CPID=@CPID ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@CPID", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = CPID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新CPID
		/// </summary>
		public void UpdateCPIDByStrWhere(int CPID,string strWhere)
		{
			// Bulk CPID assignment. strWhere may reference any Book column, for example
			// "AuthorID=7", and a blank value reaches all rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set CPID=@CPID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)};
			parameters[0].Value = CPID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新BookName
		/// </summary>
		public void UpdateBookName(int BookID, string BookName)
		{
			// Renames one book. The new name is limited to 250 characters by the parameter size.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BookName=@BookName ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@BookName", SqlDbType.NVarChar,250)};
			parameters[0].Value = BookID;
			parameters[1].Value = BookName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新BookName
		/// </summary>
		public void UpdateBookNameByStrWhere(string BookName,string strWhere)
		{
			// Writes the same BookName to every matched row. Blank strWhere gives every book the
			// same name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BookName=@BookName ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BookName", SqlDbType.NVarChar,250)};
			parameters[0].Value = BookName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新CoverPic
		/// </summary>
		public void UpdateCoverPic(int BookID, string CoverPic)
		{
			// Replaces CoverPic for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set CoverPic=@CoverPic ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250)};
			parameters[0].Value = BookID;
			parameters[1].Value = CoverPic;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新CoverPic
		/// </summary>
		public void UpdateCoverPicByStrWhere(string CoverPic,string strWhere)
		{
			// Assigns one CoverPic to all rows matched by strWhere, or to every row when it is
			// blank.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set CoverPic=@CoverPic ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250)};
			parameters[0].Value = CoverPic;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新AuthorID
		/// </summary>
		public void UpdateAuthorID(int BookID, int AuthorID)
		{
			// Moves one book to another AuthorID. Author, the separate text column, is not changed
			// with it, so call UpdateAuthor too if both must agree.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set AuthorID=@AuthorID ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@AuthorID", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = AuthorID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新AuthorID
		/// </summary>
		public void UpdateAuthorIDByStrWhere(int AuthorID,string strWhere)
		{
			// Bulk AuthorID change. As with the single-row form, the Author text column is left
			// alone.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set AuthorID=@AuthorID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@AuthorID", SqlDbType.Int,4)};
			parameters[0].Value = AuthorID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新Author
		/// </summary>
		public void UpdateAuthor(int BookID, string Author)
		{
			// Sets the Author text for one book, up to 50 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Author=@Author ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@Author", SqlDbType.NVarChar,50)};
			parameters[0].Value = BookID;
			parameters[1].Value = Author;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新Author
		/// </summary>
		public void UpdateAuthorByStrWhere(string Author,string strWhere)
		{
			// Sets the same Author text on every matched row. A blank strWhere affects the whole
			// table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Author=@Author ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Author", SqlDbType.NVarChar,50)};
			parameters[0].Value = Author;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新ReadCount
		/// </summary>
		public void UpdateReadCount(int BookID, int ReadCount)
		{
			// Writes an absolute ReadCount, unlike AddCountReadCount, which adds 1. A value read
			// earlier and written back here can overwrite increments made in between.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set ReadCount=@ReadCount ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ReadCount", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = ReadCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新ReadCount
		/// </summary>
		public void UpdateReadCountByStrWhere(int ReadCount,string strWhere)
		{
			// Sets ReadCount to the given value on all matched rows. For example, (0, "") zeroes
			// every book's count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set ReadCount=@ReadCount ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ReadCount", SqlDbType.Int,4)};
			parameters[0].Value = ReadCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新DayDownloadCount
		/// </summary>
		public void UpdateDayDownloadCount(int BookID, int DayDownloadCount)
		{
			// Writes an absolute daily count for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set DayDownloadCount=@DayDownloadCount ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@DayDownloadCount", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = DayDownloadCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新DayDownloadCount
		/// </summary>
		public void UpdateDayDownloadCountByStrWhere(int DayDownloadCount,string strWhere)
		{
			// Sets the daily counter on all matched rows. An empty strWhere with 0 resets the
			// whole table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set DayDownloadCount=@DayDownloadCount ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@DayDownloadCount", SqlDbType.Int,4)};
			parameters[0].Value = DayDownloadCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新WeekDownloadCount
		/// </summary>
		public void UpdateWeekDownloadCount(int BookID, int WeekDownloadCount)
		{
			// Writes an absolute weekly count for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set WeekDownloadCount=@WeekDownloadCount ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@WeekDownloadCount", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = WeekDownloadCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新WeekDownloadCount
		/// </summary>
		public void UpdateWeekDownloadCountByStrWhere(int WeekDownloadCount,string strWhere)
		{
			// Bulk set of the weekly counter, following the same strWhere rules.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set WeekDownloadCount=@WeekDownloadCount ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@WeekDownloadCount", SqlDbType.Int,4)};
			parameters[0].Value = WeekDownloadCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新MonDownloadCount
		/// </summary>
		public void UpdateMonDownloadCount(int BookID, int MonDownloadCount)
		{
			// Writes an absolute monthly count for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set MonDownloadCount=@MonDownloadCount ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@MonDownloadCount", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = MonDownloadCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新MonDownloadCount
		/// </summary>
		public void UpdateMonDownloadCountByStrWhere(int MonDownloadCount,string strWhere)
		{
			// Bulk set of the monthly counter. A blank strWhere reaches every row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set MonDownloadCount=@MonDownloadCount ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@MonDownloadCount", SqlDbType.Int,4)};
			parameters[0].Value = MonDownloadCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新PostTime
		/// </summary>
		public void UpdatePostTime(int BookID, DateTime PostTime)
		{
			// Sets PostTime for one book. The DateTime is rounded to SQL datetime precision on the
			// way in.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set PostTime=@PostTime ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@PostTime", SqlDbType.DateTime)};
			parameters[0].Value = BookID;
			parameters[1].Value = PostTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新PostTime
		/// </summary>
		public void UpdatePostTimeByStrWhere(DateTime PostTime,string strWhere)
		{
			// Writes one PostTime to every matched row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set PostTime=@PostTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@PostTime", SqlDbType.DateTime)};
			parameters[0].Value = PostTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新Introduction
		/// </summary>
		public void UpdateIntroduction(int BookID, string Introduction)
		{
			// Sets Introduction for one book. Text beyond 500 characters is cut by the parameter
			// size.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Introduction=@Introduction ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = BookID;
			parameters[1].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新Introduction
		/// </summary>
		public void UpdateIntroductionByStrWhere(string Introduction,string strWhere)
		{
			// Writes one Introduction to all rows matched by strWhere.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Introduction=@Introduction ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
			parameters[0].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新PageCount
		/// </summary>
		public void UpdatePageCount(int BookID, int PageCount)
		{
			// Sets PageCount for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set PageCount=@PageCount ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@PageCount", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = PageCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新PageCount
		/// </summary>
		public void UpdatePageCountByStrWhere(int PageCount,string strWhere)
		{
			// Bulk PageCount assignment under the usual strWhere rules.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set PageCount=@PageCount ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@PageCount", SqlDbType.Int,4)};
			parameters[0].Value = PageCount;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新BookOrder
		/// </summary>
		public void UpdateBookOrder(int BookID, int BookOrder)
		{
			// Sets BookOrder for one book. Other books' orders are not shifted, so two books can
			// end up with the same value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BookOrder=@BookOrder ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@BookOrder", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = BookOrder;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新BookOrder
		/// </summary>
		public void UpdateBookOrderByStrWhere(int BookOrder,string strWhere)
		{
			// Writes one BookOrder to every matched row, which makes all of them equal in that
			// ordering.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BookOrder=@BookOrder ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BookOrder", SqlDbType.Int,4)};
			parameters[0].Value = BookOrder;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新BookState
		/// </summary>
		public void UpdateBookState(int BookID, string BookState)
		{
			// Sets the BookState text for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BookState=@BookState ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)};
			parameters[0].Value = BookID;
			parameters[1].Value = BookState;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新BookState
		/// </summary>
		public void UpdateBookStateByStrWhere(string BookState,string strWhere)
		{
			// Sets the same BookState on all matched rows. For example, ("x", "ChannelID=3")
			// touches every book in channel 3.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BookState=@BookState ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)};
			parameters[0].Value = BookState;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新Sources
		/// </summary>
		public void UpdateSources(int BookID, string Sources)
		{
			// Sets Sources for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Sources=@Sources ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)};
			parameters[0].Value = BookID;
			parameters[1].Value = Sources;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新Sources
		/// </summary>
		public void UpdateSourcesByStrWhere(string Sources,string strWhere)
		{
			// Bulk Sources assignment. A blank strWhere reaches every row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Sources=@Sources ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)};
			parameters[0].Value = Sources;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新ChapterNumber
		/// </summary>
		public void UpdateChapterNumber(int BookID, int ChapterNumber)
		{
			// Sets ChapterNumber for one book. Nothing here ties it to any other column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set ChapterNumber=@ChapterNumber ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = ChapterNumber;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新ChapterNumber
		/// </summary>
		public void UpdateChapterNumberByStrWhere(int ChapterNumber,string strWhere)
		{
			// Bulk ChapterNumber assignment.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set ChapterNumber=@ChapterNumber ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4)};
			parameters[0].Value = ChapterNumber;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新ChargesSection
		/// </summary>
		public void UpdateChargesSection(int BookID, int ChargesSection)
		{
			// Sets ChargesSection for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set ChargesSection=@ChargesSection ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ChargesSection", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = ChargesSection;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新ChargesSection
		/// </summary>
		public void UpdateChargesSectionByStrWhere(int ChargesSection,string strWhere)
		{
			// Bulk ChargesSection assignment under the usual strWhere rules.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set ChargesSection=@ChargesSection ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ChargesSection", SqlDbType.Int,4)};
			parameters[0].Value = ChargesSection;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新BillingUrl
		/// </summary>
		public void UpdateBillingUrl(int BookID, string BillingUrl)
		{
			// Sets BillingUrl for one book, up to 250 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BillingUrl=@BillingUrl ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250)};
			parameters[0].Value = BookID;
			parameters[1].Value = BillingUrl;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新BillingUrl
		/// </summary>
		public void UpdateBillingUrlByStrWhere(string BillingUrl,string strWhere)
		{
			// Writes one BillingUrl to every matched row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BillingUrl=@BillingUrl ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250)};
			parameters[0].Value = BillingUrl;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新ReleaseTime
		/// </summary>
		public void UpdateReleaseTime(int BookID, DateTime ReleaseTime)
		{
			// Sets ReleaseTime for one book, with datetime rounding.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set ReleaseTime=@ReleaseTime ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime)};
			parameters[0].Value = BookID;
			parameters[1].Value = ReleaseTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新ReleaseTime
		/// </summary>
		public void UpdateReleaseTimeByStrWhere(DateTime ReleaseTime,string strWhere)
		{
			// Writes one ReleaseTime to every matched row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set ReleaseTime=@ReleaseTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime)};
			parameters[0].Value = ReleaseTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新StorageTime
		/// </summary>
		public void UpdateStorageTime(int BookID, DateTime StorageTime)
		{
			// Sets StorageTime for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set StorageTime=@StorageTime ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@StorageTime", SqlDbType.DateTime)};
			parameters[0].Value = BookID;
			parameters[1].Value = StorageTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新StorageTime
		/// </summary>
		public void UpdateStorageTimeByStrWhere(DateTime StorageTime,string strWhere)
		{
			// Writes one StorageTime to every matched row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set StorageTime=@StorageTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@StorageTime", SqlDbType.DateTime)};
			parameters[0].Value = StorageTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新UpdateTime
		/// </summary>
		public void UpdateUpdateTime(int BookID, DateTime UpdateTime)
		{
			// Sets UpdateTime for one book. Nothing in this class stamps it automatically, so
			// Update and the other setters leave it unchanged unless given a value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set UpdateTime=@UpdateTime ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = BookID;
			parameters[1].Value = UpdateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新UpdateTime
		/// </summary>
		public void UpdateUpdateTimeByStrWhere(DateTime UpdateTime,string strWhere)
		{
			// Writes one UpdateTime to every matched row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set UpdateTime=@UpdateTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = UpdateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新SynchronousTime
		/// </summary>
		public void UpdateSynchronousTime(int BookID, DateTime SynchronousTime)
		{
			// Sets SynchronousTime for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set SynchronousTime=@SynchronousTime ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime)};
			parameters[0].Value = BookID;
			parameters[1].Value = SynchronousTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新SynchronousTime
		/// </summary>
		public void UpdateSynchronousTimeByStrWhere(DateTime SynchronousTime,string strWhere)
		{
			// Writes one SynchronousTime to every matched row. With a blank strWhere, every book
			// gets the same time.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set SynchronousTime=@SynchronousTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime)};
			parameters[0].Value = SynchronousTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新sectionDirectory
		/// </summary>
		public void UpdatesectionDirectory(int BookID, string sectionDirectory)
		{
			// Sets sectionDirectory for one book, up to 500 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set sectionDirectory=@sectionDirectory ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500)};
			parameters[0].Value = BookID;
			parameters[1].Value = sectionDirectory;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新sectionDirectory
		/// </summary>
		public void UpdatesectionDirectoryByStrWhere(string sectionDirectory,string strWhere)
		{
			// Bulk sectionDirectory assignment.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set sectionDirectory=@sectionDirectory ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500)};
			parameters[0].Value = sectionDirectory;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新BookText
		/// </summary>
		public void UpdateBookText(int BookID, string BookText)
		{
			// Replaces BookText for one book. NText has no size limit on the parameter, so the
			// whole string is sent.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BookText=@BookText ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@BookText", SqlDbType.NText)};
			parameters[0].Value = BookID;
			parameters[1].Value = BookText;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新BookText
		/// </summary>
		public void UpdateBookTextByStrWhere(string BookText,string strWhere)
		{
			// Writes the same BookText to every matched row. The full text is stored once per row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set BookText=@BookText ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BookText", SqlDbType.NText)};
			parameters[0].Value = BookText;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新Words
		/// </summary>
		public void UpdateWords(int BookID, int Words)
		{
			// Sets Words for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Words=@Words ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@Words", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = Words;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新Words
		/// </summary>
		public void UpdateWordsByStrWhere(int Words,string strWhere)
		{
			// Bulk Words assignment.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Words=@Words ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Words", SqlDbType.Int,4)};
			parameters[0].Value = Words;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新Weight
		/// </summary>
		public void UpdateWeight(int BookID, string Weight)
		{
			// Sets the Weight text for one book. Only 10 characters fit in the parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Weight=@Weight ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@Weight", SqlDbType.NVarChar,10)};
			parameters[0].Value = BookID;
			parameters[1].Value = Weight;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新Weight
		/// </summary>
		public void UpdateWeightByStrWhere(string Weight,string strWhere)
		{
			// Writes one Weight to all matched rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Weight=@Weight ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Weight", SqlDbType.NVarChar,10)};
			parameters[0].Value = Weight;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新PromoteWrd
		/// </summary>
		public void UpdatePromoteWrd(int BookID, string PromoteWrd)
		{
			// Sets PromoteWrd for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set PromoteWrd=@PromoteWrd ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@PromoteWrd", SqlDbType.NVarChar,50)};
			parameters[0].Value = BookID;
			parameters[1].Value = PromoteWrd;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新PromoteWrd
		/// </summary>
		public void UpdatePromoteWrdByStrWhere(string PromoteWrd,string strWhere)
		{
			// Bulk PromoteWrd assignment.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set PromoteWrd=@PromoteWrd ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@PromoteWrd", SqlDbType.NVarChar,50)};
			parameters[0].Value = PromoteWrd;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新Tags
		/// </summary>
		public void UpdateTags(int BookID, string Tags)
		{
			// Replaces the whole Tags string for one book. It does not add to existing tags.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Tags=@Tags ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@Tags", SqlDbType.NVarChar,50)};
			parameters[0].Value = BookID;
			parameters[1].Value = Tags;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新Tags
		/// </summary>
		public void UpdateTagsByStrWhere(string Tags,string strWhere)
		{
			// Overwrites Tags on every matched row with the same string.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set Tags=@Tags ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Tags", SqlDbType.NVarChar,50)};
			parameters[0].Value = Tags;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新OperationState
		/// </summary>
		public void UpdateOperationState(int BookID, string OperationState)
		{
			// Sets OperationState for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set OperationState=@OperationState ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@OperationState", SqlDbType.NVarChar,50)};
			parameters[0].Value = BookID;
			parameters[1].Value = OperationState;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新OperationState
		/// </summary>
		public void UpdateOperationStateByStrWhere(string OperationState,string strWhere)
		{
			// Bulk OperationState assignment. For example, ("x", "BookState='y'") updates every
			// book in that state.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set OperationState=@OperationState ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@OperationState", SqlDbType.NVarChar,50)};
			parameters[0].Value = OperationState;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新IsChapters
		/// </summary>
		public void UpdateIsChapters(int BookID, int IsChapters)
		{
			// Sets IsChapters for one book.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set IsChapters=@IsChapters ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@IsChapters", SqlDbType.Int,4)};
			parameters[0].Value = BookID;
			parameters[1].Value = IsChapters;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新IsChapters
		/// </summary>
		public void UpdateIsChaptersByStrWhere(int IsChapters,string strWhere)
		{
			// Bulk IsChapters assignment under the usual strWhere rules.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book Set IsChapters=@IsChapters ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@IsChapters", SqlDbType.Int,4)};
			parameters[0].Value = IsChapters;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int BookID)
		{
			
			// Deletes the single row with this BookID. A missing id deletes nothing and raises no
			// error here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Book ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = BookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere )
		{
			// Deletes every row matched by strWhere. For example, "ChannelID=3" removes that
			// channel's books. A blank or whitespace strWhere omits the where clause and empties
			// the Book table. A null strWhere throws from Trim first.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Book ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // No parameter array is passed, so values in strWhere must be written inline.
            DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Book GetModel(int BookID)
		{
			
			// Reads 32 columns straight from Book, not from SelectTable, so the view-only columns
			// are not loaded. GetModel(DataSet, int) does not read those columns anyway.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select BookID,ChannelID,CPID,BookName,CoverPic,AuthorID,Author,ReadCount,DayDownloadCount,WeekDownloadCount,MonDownloadCount,PostTime,Introduction,PageCount,BookOrder,BookState,Sources,ChapterNumber,ChargesSection,BillingUrl,ReleaseTime,StorageTime,UpdateTime,SynchronousTime,sectionDirectory,BookText,Words,Weight,PromoteWrd,Tags,OperationState,IsChapters From Book ");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = BookID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Always converts row 0. When no row matches, the table is empty and the result is
			// null.
			return GetModel(ds,0);
		}




		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Book GetModel(DataSet ds, int RowNum)
		{
			// Only emptiness is checked. RowNum must be below Rows.Count, or the row indexer
			// throws. This overload works on any DataSet whose first table has these 32 column
			// names, including GetList and GetDataSetList results.
			if(ds.Tables[0].Rows.Count > 0)
			{
				Model.Book model=new Model.Book();
				// A NULL column converts to DBNull, whose ToString() is "". The non-empty test
				// skips parsing, so the property keeps the default Model.Book gives it.
				if(ds.Tables[0].Rows[RowNum]["BookID"].ToString()!="")
				{
					// Integers go through ToString and int.Parse. Any non-numeric text in an int
					// column would throw FormatException here.
					model.BookID=int.Parse(ds.Tables[0].Rows[RowNum]["BookID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["ChannelID"].ToString()!="")
				{
					model.ChannelID=int.Parse(ds.Tables[0].Rows[RowNum]["ChannelID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["CPID"].ToString()!="")
				{
					model.CPID=int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
				}
				// String columns are copied without a null test, so a NULL becomes "" rather than
				// null on the model.
				model.BookName=ds.Tables[0].Rows[RowNum]["BookName"].ToString();
				model.CoverPic=ds.Tables[0].Rows[RowNum]["CoverPic"].ToString();
				if(ds.Tables[0].Rows[RowNum]["AuthorID"].ToString()!="")
				{
					model.AuthorID=int.Parse(ds.Tables[0].Rows[RowNum]["AuthorID"].ToString());
				}
				model.Author=ds.Tables[0].Rows[RowNum]["Author"].ToString();
				if(ds.Tables[0].Rows[RowNum]["ReadCount"].ToString()!="")
				{
					model.ReadCount=int.Parse(ds.Tables[0].Rows[RowNum]["ReadCount"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["DayDownloadCount"].ToString()!="")
				{
					model.DayDownloadCount=int.Parse(ds.Tables[0].Rows[RowNum]["DayDownloadCount"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["WeekDownloadCount"].ToString()!="")
				{
					model.WeekDownloadCount=int.Parse(ds.Tables[0].Rows[RowNum]["WeekDownloadCount"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["MonDownloadCount"].ToString()!="")
				{
					model.MonDownloadCount=int.Parse(ds.Tables[0].Rows[RowNum]["MonDownloadCount"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["PostTime"].ToString()!="")
				{
					// The date is turned into text and parsed back. Both steps use the current
					// culture, so the round trip yields the same instant within one process.
					model.PostTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["PostTime"].ToString());
				}
				model.Introduction=ds.Tables[0].Rows[RowNum]["Introduction"].ToString();
				if(ds.Tables[0].Rows[RowNum]["PageCount"].ToString()!="")
				{
					model.PageCount=int.Parse(ds.Tables[0].Rows[RowNum]["PageCount"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["BookOrder"].ToString()!="")
				{
					model.BookOrder=int.Parse(ds.Tables[0].Rows[RowNum]["BookOrder"].ToString());
				}
				model.BookState=ds.Tables[0].Rows[RowNum]["BookState"].ToString();
				model.Sources=ds.Tables[0].Rows[RowNum]["Sources"].ToString();
				if(ds.Tables[0].Rows[RowNum]["ChapterNumber"].ToString()!="")
				{
					model.ChapterNumber=int.Parse(ds.Tables[0].Rows[RowNum]["ChapterNumber"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["ChargesSection"].ToString()!="")
				{
					model.ChargesSection=int.Parse(ds.Tables[0].Rows[RowNum]["ChargesSection"].ToString());
				}
				model.BillingUrl=ds.Tables[0].Rows[RowNum]["BillingUrl"].ToString();
				if(ds.Tables[0].Rows[RowNum]["ReleaseTime"].ToString()!="")
				{
					model.ReleaseTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["ReleaseTime"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["StorageTime"].ToString()!="")
				{
					model.StorageTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["StorageTime"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["UpdateTime"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["SynchronousTime"].ToString()!="")
				{
					model.SynchronousTime=DateTime.Parse(ds.Tables[0].Rows[RowNum]["SynchronousTime"].ToString());
				}
				model.sectionDirectory=ds.Tables[0].Rows[RowNum]["sectionDirectory"].ToString();
				// Loads the entire BookText for the row. GetModel(int) therefore always brings the
				// full text back.
				model.BookText=ds.Tables[0].Rows[RowNum]["BookText"].ToString();
				if(ds.Tables[0].Rows[RowNum]["Words"].ToString()!="")
				{
					model.Words=int.Parse(ds.Tables[0].Rows[RowNum]["Words"].ToString());
				}
				model.Weight=ds.Tables[0].Rows[RowNum]["Weight"].ToString();
				model.PromoteWrd=ds.Tables[0].Rows[RowNum]["PromoteWrd"].ToString();
				model.Tags=ds.Tables[0].Rows[RowNum]["Tags"].ToString();
				model.OperationState=ds.Tables[0].Rows[RowNum]["OperationState"].ToString();
				if(ds.Tables[0].Rows[RowNum]["IsChapters"].ToString()!="")
				{
					model.IsChapters=int.Parse(ds.Tables[0].Rows[RowNum]["IsChapters"].ToString());
				}
				// Every mapped column has been copied. The columns from SelectFile that are not in
				// this list are ignored.
				return model;
			}
			else
			{
				// null is returned only when the first table has no rows.
				return null;
			}
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every matching row from SelectTable in one DataSet, unpaged. strWhere
            // follows " where " directly with no "and"; for example, "ChannelID=3" gives "select
            // BookID,... From V_Book  where ChannelID=3". A blank strWhere returns all rows.
            StringBuilder strSql = new StringBuilder();
            // BookID is prepended because SelectFile leaves it out. Without it, GetModel could not
            // read this result.
            strSql.Append("select BookID," + SelectFile + " From " + SelectTable + " ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The parameterless Query overload runs the text, so values in strWhere are inline.
            return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion

        #region 存储过程操作


        /// <summary>
        /// Page from startIndex to endIndex with no filter, newest BookID first, through the
        /// defaulting chain below.
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            return GetDataSetList(startIndex, endIndex, "");
        }

        /// <summary>
        /// Adds the default order column, BookID.
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "BookID");
        }

        /// <summary>
        /// Adds the default direction, "desc".
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }


        /// <summary>
        /// Composes the paging request for CommonSql.GetDataSetListBySp. The filter, order column
        /// and direction are all carried inside the table-name argument. startIndex and endIndex
        /// pass through unchanged, so their base and inclusiveness are decided by CommonSql.
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            string strWhere = " where  BookID >0 ";
            strWhere += SearchCondition;
            // BookID is wrapped as Convert(int,BookID) and aliased back to BookID, so the result
            // column keeps the name GetModel expects.
            string file = "Convert(int,BookID) As BookID," + SelectFile + "";
            // With SearchCondition " and ChannelID=3", strorder "BookID" and Sort "desc", this
            // yields "V_Book where  BookID >0  and ChannelID=3 order by BookID desc".
            // SearchCondition must begin with "and", and strorder and Sort are inserted verbatim.
            string tableName = SelectTable + strWhere +" order by "+strorder+" "+Sort;
            return CommonSql.GetDataSetListBySp(file, tableName, startIndex, endIndex);
        }

        /// <summary>
        /// Reader form of the unfiltered page, defaulting through the chain below.
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            return GetDataReaderList(startIndex, endIndex, "");
        }

        /// <summary>
        /// Adds the default order column, BookID.
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "BookID");
        }

        /// <summary>
        /// Adds the default direction, "desc".
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }

        /// <summary>
        /// Builds the same field and table strings as GetDataSetList but returns a SqlDataReader
        /// from CommonSql.GetListBySp. A SqlDataReader keeps its connection busy until it is
        /// closed, so the caller owns it and must close or dispose it.
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            string strWhere = " where  BookID >0 ";
            strWhere += SearchCondition;
            string file = "Convert(int,BookID) As BookID," + SelectFile + "";
            string tableName = SelectTable + strWhere +" order by "+strorder+" "+Sort;
            return CommonSql.GetListBySp(file, tableName, startIndex, endIndex);
        }

        /// <summary>
        /// Counts rows in SelectTable, not in Book as Exists(SearchCondition) does. With the same
        /// SearchCondition, the two methods can therefore disagree if the sources hold different
        /// rows. The condition follows the fixed "BookID &gt;0" and must start with "and".
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string strWhere = " where  BookID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
            // CommonSql.GetintResultForSql runs the count text and returns its value as an int.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }

        #endregion
	}
}
