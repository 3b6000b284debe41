/*
 * Maps rows of the SynchronousBook table to and from Model.SynchronousBook objects on SQL Server.
 * Each method builds its SQL statement as text and hands it to DbHelperSQL or CommonSql to run.
 * Single-row reads, inserts, full updates and single deletes are keyed on SynchronousBookID, while
 * every other column gets an existence check and two single-column setters: one keyed on the ID
 * and one driven by a where clause the caller writes. List reads come as GetList for all matching
 * rows, the GetDataSetList and GetDataReaderList overload chains that pass a column list, filter,
 * order and start/end index to CommonSql, and GetCount using the same filter. The only state is
 * the public strings SelectFile and SelectTable, read at call time by GetList, the paging methods
 * and GetCount.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using SQLServerDAL;
using Common;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:SynchronousBook
	/// </summary>
	public class SynchronousBook
	{
		/// <summary>
		/// Comma-separated column list shared by GetList and both paging chains. It leaves out
		/// SynchronousBookID because each of those callers puts its own SynchronousBookID
		/// expression in front of it. GetModel(DataSet,int) reads every one of these names plus
		/// SynchronousBookID, so removing a name here makes that mapper fail on the missing column
		/// when given a result built from this list. Being a public instance field, one instance
		/// can change its projection without affecting others.
		/// </summary>
		public string SelectFile="CPBookID,ChannelID,ClasslID,CPID,synchronousBookName,CoverPic,Author,Introduction,BookState,Sources,ChapterNumber,ChargesSection,ReleaseTime,StorageTime,UpdateTime,SynchronousTime,sectionDirectory,BookText,Words,BillingUrl,IsProcessing";
		/// <summary>
		/// Table name read only by GetList, the two paging chains and GetCount. The Exists, Add,
		/// Update, Delete and GetModel(int) statements spell the table name out themselves, so
		/// changing this field redirects only those three groups.
		/// </summary>
		public string SelectTable="SynchronousBook";
		/// <summary>
		/// Does nothing; each instance starts with the SelectFile and SelectTable values above.
		/// </summary>
		public SynchronousBook()
		{}
		#region  BasicMethod
		/// <summary>
		/// 根据ID判定是否存在该记录
		/// </summary>
		public bool ExistsSynchronousBookID(int SynchronousBookID)
		{
			// Counts rows whose key equals the given ID with count(1), which always yields one
			// number. DbHelperSQL.Exists turns that count query into the returned bool. The ID is
			// bound as a 4-byte Int parameter, so its value never becomes part of the SQL text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据CPBookID判定是否存在该记录
		/// </summary>
		public bool ExistsCPBookID(int CPBookID)
		{
			// Same count-and-ask pattern as ExistsSynchronousBookID, but matched on CPBookID.
			// CPBookID is not the key, so several rows may share one value and the count can
			// exceed one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where CPBookID=@CPBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPBookID", SqlDbType.Int,4)			};
			parameters[0].Value = CPBookID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据ChannelID判定是否存在该记录
		/// </summary>
		public bool ExistsChannelID(int ChannelID)
		{
			// Matches on ChannelID with the same count query. Because the column is not the key,
			// the count reflects every row in that channel value, not a single record.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where ChannelID=@ChannelID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ChannelID", SqlDbType.Int,4)			};
			parameters[0].Value = ChannelID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据ClasslID判定是否存在该记录
		/// </summary>
		public bool ExistsClasslID(int ClasslID)
		{
			// Checks for rows with the given ClasslID. The parameter name must match the @ClasslID
			// placeholder in the text exactly, spelling included, or the statement fails for an
			// undeclared variable.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where ClasslID=@ClasslID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ClasslID", SqlDbType.Int,4)			};
			parameters[0].Value = ClasslID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据CPID判定是否存在该记录
		/// </summary>
		public bool ExistsCPID(int CPID)
		{
			// Checks for rows with the given CPID, bound as a 4-byte Int like the other integer
			// columns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据synchronousBookName判定是否存在该记录
		/// </summary>
		public bool ExistssynchronousBookName(string synchronousBookName)
		{
			// The name is bound as NVarChar with a declared size of 250 characters. SqlClient
			// sends at most the declared size of a variable-length value, so a longer name is
			// compared on its first 250 characters only. A null string leaves the parameter
			// unsent, and the query then fails for a missing parameter value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where synchronousBookName=@synchronousBookName ");
			SqlParameter[] parameters = {
					new SqlParameter("@synchronousBookName", SqlDbType.NVarChar,250)			};
			parameters[0].Value = synchronousBookName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据CoverPic判定是否存在该记录
		/// </summary>
		public bool ExistsCoverPic(string CoverPic)
		{
			// Looks for rows whose CoverPic text equals the argument, also with a 250-character
			// NVarChar parameter. Equality follows the column's collation, so case sensitivity
			// depends on the database and not on this code.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where CoverPic=@CoverPic ");
			SqlParameter[] parameters = {
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250)			};
			parameters[0].Value = CoverPic;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据Author判定是否存在该记录
		/// </summary>
		public bool ExistsAuthor(string Author)
		{
			// Author is declared with only 20 characters. For example, a 25-character author
			// string is sent as its first 20 characters, so it can match a stored value that
			// equals just that prefix.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where Author=@Author ");
			SqlParameter[] parameters = {
					new SqlParameter("@Author", SqlDbType.NVarChar,20)			};
			parameters[0].Value = Author;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据Introduction判定是否存在该记录
		/// </summary>
		public bool ExistsIntroduction(string Introduction)
		{
			// Introduction uses a 500-character parameter; longer arguments are compared on their
			// first 500 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where Introduction=@Introduction ");
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = Introduction;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据BookState判定是否存在该记录
		/// </summary>
		public bool ExistsBookState(string BookState)
		{
			// BookState is matched as text with a 50-character parameter, so the state values are
			// whatever strings the table holds, compared by collation.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where BookState=@BookState ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)			};
			parameters[0].Value = BookState;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据Sources判定是否存在该记录
		/// </summary>
		public bool ExistsSources(string Sources)
		{
			// Sources is matched with a 50-character NVarChar parameter, the same size Add and
			// Update use for this column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where Sources=@Sources ");
			SqlParameter[] parameters = {
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Sources;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据ChapterNumber判定是否存在该记录
		/// </summary>
		public bool ExistsChapterNumber(int ChapterNumber)
		{
			// ChapterNumber is an Int comparison; for example, ExistsChapterNumber(0) checks for
			// rows whose column is exactly 0, and never for rows where the column is NULL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where ChapterNumber=@ChapterNumber ");
			SqlParameter[] parameters = {
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4)			};
			parameters[0].Value = ChapterNumber;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据ChargesSection判定是否存在该记录
		/// </summary>
		public bool ExistsChargesSection(int ChargesSection)
		{
			// ChargesSection is compared as a plain Int equality in the same way.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where ChargesSection=@ChargesSection ");
			SqlParameter[] parameters = {
					new SqlParameter("@ChargesSection", SqlDbType.Int,4)			};
			parameters[0].Value = ChargesSection;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据ReleaseTime判定是否存在该记录
		/// </summary>
		public bool ExistsReleaseTime(DateTime ReleaseTime)
		{
			// The value is sent as SQL datetime, which stores times in steps of about 1/300 of a
			// second, so only a row whose stored time equals the rounded argument counts. A
			// DateTime outside the datetime range, such as DateTime.MinValue, is rejected by
			// SqlClient before the query runs.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where ReleaseTime=@ReleaseTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime)			};
			parameters[0].Value = ReleaseTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据StorageTime判定是否存在该记录
		/// </summary>
		public bool ExistsStorageTime(DateTime StorageTime)
		{
			// Exact datetime match on StorageTime, following the same precision and range rules as
			// ExistsReleaseTime.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where StorageTime=@StorageTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@StorageTime", SqlDbType.DateTime)			};
			parameters[0].Value = StorageTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据UpdateTime判定是否存在该记录
		/// </summary>
		public bool ExistsUpdateTime(DateTime UpdateTime)
		{
			// Exact datetime match on UpdateTime; a time that differs only in seconds from the
			// stored value finds no row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where UpdateTime=@UpdateTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)			};
			parameters[0].Value = UpdateTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据SynchronousTime判定是否存在该记录
		/// </summary>
		public bool ExistsSynchronousTime(DateTime SynchronousTime)
		{
			// Exact datetime match on SynchronousTime, with the same datetime rounding and range
			// limits.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where SynchronousTime=@SynchronousTime ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime)			};
			parameters[0].Value = SynchronousTime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据sectionDirectory判定是否存在该记录
		/// </summary>
		public bool ExistssectionDirectory(string sectionDirectory)
		{
			// sectionDirectory is compared with a 500-character parameter, the size Add and Update
			// use for this column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where sectionDirectory=@sectionDirectory ");
			SqlParameter[] parameters = {
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500)			};
			parameters[0].Value = sectionDirectory;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据BookText判定是否存在该记录
		/// </summary>
		public bool ExistsBookText(string BookText)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			// The column is converted to nvarchar(max) before comparing. SQL Server does not allow
			// = on ntext columns, and Add and Update bind this column as NText.
			strSql.Append(" where convert(nvarchar(max),BookText)=@BookText ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookText", SqlDbType.NVarChar)			};
			parameters[0].Value = BookText;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据Words判定是否存在该记录
		/// </summary>
		public bool ExistsWords(int Words)
		{
			// Words is matched by exact Int equality.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where Words=@Words ");
			SqlParameter[] parameters = {
					new SqlParameter("@Words", SqlDbType.Int,4)			};
			parameters[0].Value = Words;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据BillingUrl判定是否存在该记录
		/// </summary>
		public bool ExistsBillingUrl(string BillingUrl)
		{
			// BillingUrl is matched with a 250-character parameter; longer values are compared on
			// that prefix.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where BillingUrl=@BillingUrl ");
			SqlParameter[] parameters = {
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250)			};
			parameters[0].Value = BillingUrl;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据IsProcessing判定是否存在该记录
		/// </summary>
		public bool ExistsIsProcessing(int IsProcessing)
		{
			// IsProcessing is an Int column matched by equality. The meaning of its values is not
			// defined in this class.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SynchronousBook");
			strSql.Append(" where IsProcessing=@IsProcessing ");
			SqlParameter[] parameters = {
					new SqlParameter("@IsProcessing", SqlDbType.Int,4)			};
			parameters[0].Value = IsProcessing;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
        /// 根据其他条件判定是否存在该记录
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            // Counts rows using a fixed base filter plus raw SQL text from the caller.
            // SearchCondition is appended straight after the base predicate, so it must start with
            // a connector. For example, " and CPID=3" gives "select count(1) from SynchronousBook
            // where  SynchronousBookID >0  and CPID=3". An empty string counts every row with a
            // positive key.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from SynchronousBook");
            string strWhere=" where  SynchronousBookID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
			// This overload of DbHelperSQL.Exists takes no parameters, because every value in the
			// condition is already part of the SQL text.
			return DbHelperSQL.Exists(strSql.ToString());
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.SynchronousBook model)
		{
			// Inserts one row from the model and returns the new identity value in the same round
			// trip. SynchronousBookID is left out of the column list because the identity
			// generates it. The column list, the placeholder list and the parameter array below
			// must stay in the same order and count, 21 each.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into SynchronousBook(");
			strSql.Append("CPBookID,ChannelID,ClasslID,CPID,synchronousBookName,CoverPic,Author,Introduction,BookState,Sources,ChapterNumber,ChargesSection,ReleaseTime,StorageTime,UpdateTime,SynchronousTime,sectionDirectory,BookText,Words,BillingUrl,IsProcessing)");
			strSql.Append(" values (");
			strSql.Append("@CPBookID,@ChannelID,@ClasslID,@CPID,@synchronousBookName,@CoverPic,@Author,@Introduction,@BookState,@Sources,@ChapterNumber,@ChargesSection,@ReleaseTime,@StorageTime,@UpdateTime,@SynchronousTime,@sectionDirectory,@BookText,@Words,@BillingUrl,@IsProcessing)");
			// Appending select @@IDENTITY in the same batch makes the statement's single result
			// the identity value the insert just produced. DbHelperSQL.GetSingle reads that value
			// back.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@CPBookID", SqlDbType.Int,4),
					new SqlParameter("@ChannelID", SqlDbType.Int,4),
					new SqlParameter("@ClasslID", SqlDbType.Int,4),
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@synchronousBookName", SqlDbType.NVarChar,250),
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250),
					new SqlParameter("@Author", SqlDbType.NVarChar,20),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50),
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4),
					new SqlParameter("@ChargesSection", SqlDbType.Int,4),
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime),
					new SqlParameter("@StorageTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime),
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500),
					new SqlParameter("@BookText", SqlDbType.NText),
					new SqlParameter("@Words", SqlDbType.Int,4),
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@IsProcessing", SqlDbType.Int,4)};
			// Array positions map one-to-one onto the declaration order above; inserting a
			// parameter in the middle shifts every later index. String properties left null are
			// not sent by SqlClient and make the insert fail. DateTime properties must lie in the
			// SQL datetime range.
			parameters[0].Value = model.CPBookID;
			parameters[1].Value = model.ChannelID;
			parameters[2].Value = model.ClasslID;
			parameters[3].Value = model.CPID;
			parameters[4].Value = model.synchronousBookName;
			parameters[5].Value = model.CoverPic;
			parameters[6].Value = model.Author;
			parameters[7].Value = model.Introduction;
			parameters[8].Value = model.BookState;
			parameters[9].Value = model.Sources;
			parameters[10].Value = model.ChapterNumber;
			parameters[11].Value = model.ChargesSection;
			parameters[12].Value = model.ReleaseTime;
			parameters[13].Value = model.StorageTime;
			parameters[14].Value = model.UpdateTime;
			parameters[15].Value = model.SynchronousTime;
			parameters[16].Value = model.sectionDirectory;
			parameters[17].Value = model.BookText;
			parameters[18].Value = model.Words;
			parameters[19].Value = model.BillingUrl;
			parameters[20].Value = model.IsProcessing;

			// GetSingle returns the first column of the first row. When it comes back null the
			// method returns 0, so a caller can treat 0 as "no identity obtained".
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// @@IDENTITY comes back as a numeric value, not an int, so Convert.ToInt32
				// converts it. For example, a numeric 57 becomes the int 57.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.SynchronousBook model)
		{
			// Overwrites all 21 non-key columns of the row whose key is model.SynchronousBookID.
			// Every model property must hold the intended value, including ones the caller did not
			// mean to change, or the stored value is replaced. A model first read with GetModel
			// and then edited keeps the untouched columns as read.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  SynchronousBook Set ");
			strSql.Append("CPBookID=@CPBookID,");
			strSql.Append("ChannelID=@ChannelID,");
			strSql.Append("ClasslID=@ClasslID,");
			strSql.Append("CPID=@CPID,");
			strSql.Append("synchronousBookName=@synchronousBookName,");
			strSql.Append("CoverPic=@CoverPic,");
			strSql.Append("Author=@Author,");
			strSql.Append("Introduction=@Introduction,");
			strSql.Append("BookState=@BookState,");
			strSql.Append("Sources=@Sources,");
			strSql.Append("ChapterNumber=@ChapterNumber,");
			strSql.Append("ChargesSection=@ChargesSection,");
			strSql.Append("ReleaseTime=@ReleaseTime,");
			strSql.Append("StorageTime=@StorageTime,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("SynchronousTime=@SynchronousTime,");
			strSql.Append("sectionDirectory=@sectionDirectory,");
			strSql.Append("BookText=@BookText,");
			strSql.Append("Words=@Words,");
			strSql.Append("BillingUrl=@BillingUrl,");
			strSql.Append("IsProcessing=@IsProcessing");
			// The key only appears in the where clause and is never assigned, so this method
			// cannot change a row's ID.
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@CPBookID", SqlDbType.Int,4),
					new SqlParameter("@ChannelID", SqlDbType.Int,4),
					new SqlParameter("@ClasslID", SqlDbType.Int,4),
					new SqlParameter("@CPID", SqlDbType.Int,4),
					new SqlParameter("@synchronousBookName", SqlDbType.NVarChar,250),
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250),
					new SqlParameter("@Author", SqlDbType.NVarChar,20),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50),
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4),
					new SqlParameter("@ChargesSection", SqlDbType.Int,4),
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime),
					new SqlParameter("@StorageTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime),
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500),
					new SqlParameter("@BookText", SqlDbType.NText),
					new SqlParameter("@Words", SqlDbType.Int,4),
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250),
					new SqlParameter("@IsProcessing", SqlDbType.Int,4)};
			// Unlike Add, index 0 here is the key, so every column index sits one higher than in
			// Add. For example, BookText is index 18 here and 17 there.
			parameters[0].Value = model.SynchronousBookID;
			parameters[1].Value = model.CPBookID;
			parameters[2].Value = model.ChannelID;
			parameters[3].Value = model.ClasslID;
			parameters[4].Value = model.CPID;
			parameters[5].Value = model.synchronousBookName;
			parameters[6].Value = model.CoverPic;
			parameters[7].Value = model.Author;
			parameters[8].Value = model.Introduction;
			parameters[9].Value = model.BookState;
			parameters[10].Value = model.Sources;
			parameters[11].Value = model.ChapterNumber;
			parameters[12].Value = model.ChargesSection;
			parameters[13].Value = model.ReleaseTime;
			parameters[14].Value = model.StorageTime;
			parameters[15].Value = model.UpdateTime;
			parameters[16].Value = model.SynchronousTime;
			parameters[17].Value = model.sectionDirectory;
			parameters[18].Value = model.BookText;
			parameters[19].Value = model.Words;
			parameters[20].Value = model.BillingUrl;
			parameters[21].Value = model.IsProcessing;

			// The affected-row count is not returned, so an ID with no matching row finishes
			// silently with nothing changed.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateCPBookID(int SynchronousBookID,int CPBookID)
		{
			// Sets one column on the row picked by key; the other 20 columns stay as stored,
			// unlike the full Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("CPBookID=@CPBookID ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@CPBookID", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = CPBookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateCPBookIDByStrWhere(int CPBookID,string strWhere)
		{
			// Sets CPBookID on every row that strWhere selects. strWhere is raw SQL without the
			// word "where", for example "ChannelID=2". A blank or whitespace-only strWhere adds no
			// where clause, so every row in the table is updated. A null strWhere throws at Trim
			// before any SQL runs.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("CPBookID=@CPBookID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CPBookID", SqlDbType.Int,4)			};
			parameters[0].Value = CPBookID;

			// Only the new value is a parameter; any values inside strWhere are already part of
			// the SQL text.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateChannelID(int SynchronousBookID,int ChannelID)
		{
			// Key-based setter for ChannelID, following the same two-parameter pattern as
			// UpdateCPBookID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ChannelID=@ChannelID ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@ChannelID", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = ChannelID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateChannelIDByStrWhere(int ChannelID,string strWhere)
		{
			// Blank strWhere updates ChannelID on all rows; otherwise it is appended verbatim
			// after " where ".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ChannelID=@ChannelID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ChannelID", SqlDbType.Int,4)			};
			parameters[0].Value = ChannelID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateClasslID(int SynchronousBookID,int ClasslID)
		{
			// Key-based setter for ClasslID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ClasslID=@ClasslID ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@ClasslID", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = ClasslID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateClasslIDByStrWhere(int ClasslID,string strWhere)
		{
			// ClasslID setter driven by a caller-written predicate, with the same
			// blank-means-all-rows rule.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ClasslID=@ClasslID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ClasslID", SqlDbType.Int,4)			};
			parameters[0].Value = ClasslID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateCPID(int SynchronousBookID,int CPID)
		{
			// Key-based setter for CPID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("CPID=@CPID ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = CPID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateCPIDByStrWhere(int CPID,string strWhere)
		{
			// CPID setter by raw predicate; for example, strWhere "ChannelID=4" reassigns CPID on
			// every row in that channel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("CPID=@CPID ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdatesynchronousBookName(int SynchronousBookID,string synchronousBookName)
		{
			// Renames one row. The 250-character parameter size means a longer name is stored cut
			// to its first 250 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("synchronousBookName=@synchronousBookName ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@synchronousBookName", SqlDbType.NVarChar,250)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = synchronousBookName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdatesynchronousBookNameByStrWhere(string synchronousBookName,string strWhere)
		{
			// Writes the same name to every row that strWhere selects, or to all rows when it is
			// blank.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("synchronousBookName=@synchronousBookName ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@synchronousBookName", SqlDbType.NVarChar,250)			};
			parameters[0].Value = synchronousBookName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateCoverPic(int SynchronousBookID,string CoverPic)
		{
			// Key-based setter for CoverPic with a 250-character parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("CoverPic=@CoverPic ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = CoverPic;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateCoverPicByStrWhere(string CoverPic,string strWhere)
		{
			// CoverPic setter by predicate; blank strWhere touches all rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("CoverPic=@CoverPic ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@CoverPic", SqlDbType.NVarChar,250)			};
			parameters[0].Value = CoverPic;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateAuthor(int SynchronousBookID,string Author)
		{
			// Author is sent with a 20-character parameter, so a longer author string is stored
			// cut to 20 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("Author=@Author ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@Author", SqlDbType.NVarChar,20)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = Author;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateAuthorByStrWhere(string Author,string strWhere)
		{
			// Author setter by predicate, with the same 20-character limit and the same
			// blank-means-all-rows rule.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("Author=@Author ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Author", SqlDbType.NVarChar,20)			};
			parameters[0].Value = Author;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateIntroduction(int SynchronousBookID,string Introduction)
		{
			// Key-based setter for Introduction, up to 500 characters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("Introduction=@Introduction ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateIntroductionByStrWhere(string Introduction,string strWhere)
		{
			// Introduction setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("Introduction=@Introduction ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
			parameters[0].Value = Introduction;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateBookState(int SynchronousBookID,string BookState)
		{
			// Key-based setter for BookState with a 50-character parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("BookState=@BookState ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = BookState;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateBookStateByStrWhere(string BookState,string strWhere)
		{
			// BookState setter by predicate; a blank strWhere changes the state of every row at
			// once.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("BookState=@BookState ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BookState", SqlDbType.NVarChar,50)			};
			parameters[0].Value = BookState;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateSources(int SynchronousBookID,string Sources)
		{
			// Key-based setter for Sources.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("Sources=@Sources ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = Sources;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateSourcesByStrWhere(string Sources,string strWhere)
		{
			// Sources setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("Sources=@Sources ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Sources", SqlDbType.NVarChar,50)			};
			parameters[0].Value = Sources;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateChapterNumber(int SynchronousBookID,int ChapterNumber)
		{
			// Key-based setter for ChapterNumber.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ChapterNumber=@ChapterNumber ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = ChapterNumber;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateChapterNumberByStrWhere(int ChapterNumber,string strWhere)
		{
			// ChapterNumber setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ChapterNumber=@ChapterNumber ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ChapterNumber", SqlDbType.Int,4)			};
			parameters[0].Value = ChapterNumber;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateChargesSection(int SynchronousBookID,int ChargesSection)
		{
			// Key-based setter for ChargesSection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ChargesSection=@ChargesSection ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@ChargesSection", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = ChargesSection;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateChargesSectionByStrWhere(int ChargesSection,string strWhere)
		{
			// ChargesSection setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ChargesSection=@ChargesSection ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ChargesSection", SqlDbType.Int,4)			};
			parameters[0].Value = ChargesSection;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateReleaseTime(int SynchronousBookID,DateTime ReleaseTime)
		{
			// Key-based setter for ReleaseTime. The value must lie in the SQL datetime range, or
			// SqlClient rejects it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ReleaseTime=@ReleaseTime ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = ReleaseTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateReleaseTimeByStrWhere(DateTime ReleaseTime,string strWhere)
		{
			// ReleaseTime setter by predicate, with the same range rule.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("ReleaseTime=@ReleaseTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ReleaseTime", SqlDbType.DateTime)			};
			parameters[0].Value = ReleaseTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateStorageTime(int SynchronousBookID,DateTime StorageTime)
		{
			// Key-based setter for StorageTime.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("StorageTime=@StorageTime ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@StorageTime", SqlDbType.DateTime)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = StorageTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateStorageTimeByStrWhere(DateTime StorageTime,string strWhere)
		{
			// StorageTime setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("StorageTime=@StorageTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@StorageTime", SqlDbType.DateTime)			};
			parameters[0].Value = StorageTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateUpdateTime(int SynchronousBookID,DateTime UpdateTime)
		{
			// Key-based setter for UpdateTime. The caller supplies the time; nothing here stamps
			// the current time on other updates.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("UpdateTime=@UpdateTime ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = UpdateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateUpdateTimeByStrWhere(DateTime UpdateTime,string strWhere)
		{
			// UpdateTime setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("UpdateTime=@UpdateTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)			};
			parameters[0].Value = UpdateTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateSynchronousTime(int SynchronousBookID,DateTime SynchronousTime)
		{
			// Key-based setter for SynchronousTime.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("SynchronousTime=@SynchronousTime ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = SynchronousTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateSynchronousTimeByStrWhere(DateTime SynchronousTime,string strWhere)
		{
			// SynchronousTime setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("SynchronousTime=@SynchronousTime ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousTime", SqlDbType.DateTime)			};
			parameters[0].Value = SynchronousTime;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdatesectionDirectory(int SynchronousBookID,string sectionDirectory)
		{
			// Key-based setter for sectionDirectory with a 500-character parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("sectionDirectory=@sectionDirectory ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = sectionDirectory;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdatesectionDirectoryByStrWhere(string sectionDirectory,string strWhere)
		{
			// sectionDirectory setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("sectionDirectory=@sectionDirectory ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@sectionDirectory", SqlDbType.NVarChar,500)			};
			parameters[0].Value = sectionDirectory;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateBookText(int SynchronousBookID,string BookText)
		{
			// Writes the full text through an NText parameter, matching how Add and Update bind
			// this column, so the text is not cut to a fixed length.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("BookText=@BookText ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@BookText", SqlDbType.NText)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = BookText;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateBookTextByStrWhere(string BookText,string strWhere)
		{
			// BookText setter by predicate; every selected row receives the same full text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("BookText=@BookText ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BookText", SqlDbType.NText)			};
			parameters[0].Value = BookText;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateWords(int SynchronousBookID,int Words)
		{
			// Key-based setter for Words.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("Words=@Words ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@Words", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = Words;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateWordsByStrWhere(int Words,string strWhere)
		{
			// Words setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("Words=@Words ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@Words", SqlDbType.Int,4)			};
			parameters[0].Value = Words;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateBillingUrl(int SynchronousBookID,string BillingUrl)
		{
			// Key-based setter for BillingUrl with a 250-character parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("BillingUrl=@BillingUrl ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = BillingUrl;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateBillingUrlByStrWhere(string BillingUrl,string strWhere)
		{
			// BillingUrl setter by predicate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("BillingUrl=@BillingUrl ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BillingUrl", SqlDbType.NVarChar,250)			};
			parameters[0].Value = BillingUrl;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新指定字段的值
		/// </summary>
		public  void UpdateIsProcessing(int SynchronousBookID,int IsProcessing)
		{
			// Key-based setter for IsProcessing, which lets a caller change this one flag-like
			// column without rewriting the row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("IsProcessing=@IsProcessing ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4),
					new SqlParameter("@IsProcessing", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;
			parameters[1].Value = IsProcessing;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新指定字段的值
		/// </summary>
		public  void UpdateIsProcessingByStrWhere(int IsProcessing,string strWhere)
		{
			// IsProcessing setter by predicate. For example, value 0 with a blank strWhere resets
			// the column on every row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SynchronousBook Set ");
			strSql.Append("IsProcessing=@IsProcessing ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@IsProcessing", SqlDbType.Int,4)			};
			parameters[0].Value = IsProcessing;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int SynchronousBookID)
		{
			
			// Deletes at most the one row whose key matches; a missing ID deletes nothing and
			// reports nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From SynchronousBook ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			// Deletes every row that strWhere selects. A blank strWhere leaves off the where
			// clause and empties the table, and a null one throws at Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From SynchronousBook ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Runs without parameters, since the whole condition is SQL text.
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.SynchronousBook GetModel(int SynchronousBookID)
		{
			
			// Selects SynchronousBookID plus the same 21 columns SelectFile lists, so the result
			// fits GetModel(DataSet,int).
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select SynchronousBookID,CPBookID,ChannelID,ClasslID,CPID,synchronousBookName,CoverPic,Author,Introduction,BookState,Sources,ChapterNumber,ChargesSection,ReleaseTime,StorageTime,UpdateTime,SynchronousTime,sectionDirectory,BookText,Words,BillingUrl,IsProcessing From SynchronousBook ");
			strSql.Append(" where SynchronousBookID=@SynchronousBookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SynchronousBookID", SqlDbType.Int,4)			};
			parameters[0].Value = SynchronousBookID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Maps row 0; when no row has this ID the table is empty and the result is null.
			return GetModel(ds,0);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.SynchronousBook GetModel(DataSet ds,int RowNum)
		{
			// Returns null only when the first table is empty. RowNum is not checked, so it must
			// be below the row count, or the row lookup throws.
			if(ds.Tables[0].Rows.Count>0)
			{
				Model.SynchronousBook model=new Model.SynchronousBook();
				// A database NULL becomes DBNull in the DataSet, and its ToString() is the empty
				// string. This test therefore leaves the model's default value in place for NULL
				// columns and parses everything else.
				if(ds.Tables[0].Rows[RowNum]["SynchronousBookID"].ToString()!="")
				{
					model.SynchronousBookID=int.Parse(ds.Tables[0].Rows[RowNum]["SynchronousBookID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["CPBookID"].ToString()!="")
				{
					model.CPBookID=int.Parse(ds.Tables[0].Rows[RowNum]["CPBookID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["ChannelID"].ToString()!="")
				{
					model.ChannelID=int.Parse(ds.Tables[0].Rows[RowNum]["ChannelID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["ClasslID"].ToString()!="")
				{
					model.ClasslID=int.Parse(ds.Tables[0].Rows[RowNum]["ClasslID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["CPID"].ToString()!="")
				{
					model.CPID=int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
				}
				// Text columns are copied without a NULL test; DBNull.ToString() turns a NULL into
				// an empty string, so these properties are never null after mapping.
				model.synchronousBookName=ds.Tables[0].Rows[RowNum]["synchronousBookName"].ToString();
				model.CoverPic=ds.Tables[0].Rows[RowNum]["CoverPic"].ToString();
				model.Author=ds.Tables[0].Rows[RowNum]["Author"].ToString();
				model.Introduction=ds.Tables[0].Rows[RowNum]["Introduction"].ToString();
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
				// The value goes through its text form and back with DateTime.Parse, both using
				// the current culture, so the same culture applies to both steps.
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
				// BookText is copied in full as text, which can make models from wide GetList
				// results large.
				model.BookText=ds.Tables[0].Rows[RowNum]["BookText"].ToString();
				if(ds.Tables[0].Rows[RowNum]["Words"].ToString()!="")
				{
					model.Words=int.Parse(ds.Tables[0].Rows[RowNum]["Words"].ToString());
				}
				model.BillingUrl=ds.Tables[0].Rows[RowNum]["BillingUrl"].ToString();
				if(ds.Tables[0].Rows[RowNum]["IsProcessing"].ToString()!="")
				{
					model.IsProcessing=int.Parse(ds.Tables[0].Rows[RowNum]["IsProcessing"].ToString());
				}
				// Every column name above must exist in the DataSet's first table, so the DataSet
				// must come from a query selecting the full column set.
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
			// SynchronousBookID is placed before SelectFile so the result carries every column
			// GetModel(DataSet,int) reads.
			strSql.Append("select SynchronousBookID,"+SelectFile+" From "+SelectTable+" ");
			// A blank strWhere returns the whole table. Unlike Exists, the paging methods and
			// GetCount, there is no SynchronousBookID >0 base filter here, and no order by.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// All matching rows are loaded into memory in one DataSet.
			return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // Start of a defaulting chain: no extra condition, ordered by SynchronousBookID,
            // descending.
            return GetDataSetList(startIndex, endIndex, "");

        }
		 /// <summary>
        /// 获得数据列表
        /// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            // Supplies the default order column SynchronousBookID.
            return GetDataSetList(startIndex, endIndex, SearchCondition, "SynchronousBookID");
        }
		 /// <summary>
        /// 获得数据列表
        /// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Supplies the default direction "desc", so the highest IDs come first unless the
            // caller passes another Sort.
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
		
		/// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Same base filter as Exists and GetCount, so SearchCondition must start with a
            // connector such as " and ". Counts from GetCount and pages from here therefore cover
            // the same rows.
            string strWhere = " where  SynchronousBookID >0 ";
            strWhere += SearchCondition;

            // The key is converted to int and aliased back to SynchronousBookID, so rows keep the
            // column name GetModel(DataSet,int) expects.
            string fileList = "Convert(int,SynchronousBookID) As SynchronousBookID," + SelectFile + "";
            // Not a full select: it holds the table name, where clause and order clause, which
            // CommonSql combines with fileList. For example, start 1, end 20 and condition " and
            // CPID=7" give "SynchronousBook where  SynchronousBookID >0  and CPID=7 order by
            // SynchronousBookID desc". strorder and Sort are raw SQL text.
            string strSql = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";

            // startIndex and endIndex are passed through unchanged; CommonSql decides how they
            // select the page.
            return CommonSql.GetDataSetListBySp(fileList, strSql, startIndex, endIndex);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Same defaulting chain as GetDataSetList, ending in a SqlDataReader instead of a
            // DataSet.
            return GetDataReaderList(startIndex, endIndex, "");

        }
		 /// <summary>
        /// 获得数据列表
        /// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            // Supplies the default order column SynchronousBookID.
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "SynchronousBookID");
        }
		 /// <summary>
        /// 获得数据列表
        /// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // Supplies the default direction "desc".
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
		/// <summary>
        /// 获得数据列表
        /// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the same filter, column list and order text as GetDataSetList, so both result
            // shapes cover the same rows in the same order.
            string strWhere = " where  SynchronousBookID >0 ";
            strWhere += SearchCondition;

            string fileList = "Convert(int,SynchronousBookID) As SynchronousBookID," + SelectFile + "";
            string strSql = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";

            // A SqlDataReader holds its connection while open, so the caller closes or disposes
            // the returned reader after reading.
            return CommonSql.GetListBySp(fileList, strSql, startIndex, endIndex);
        }
		//记录总数
		public int GetCount(string SearchCondition)
		{
			StringBuilder strSql = new StringBuilder();
			// Counts rows with the same base filter and SearchCondition rules as the paging
			// methods, so this total matches the rows they page through. Count(0) counts rows just
			// like count(1).
			strSql.Append("Select Count(0) From " + SelectTable + " ");
			string strWhere = " where  SynchronousBookID >0 ";
			strWhere += SearchCondition;
			strSql.Append(strWhere);
			// CommonSql.GetintResultForSql runs the text and returns the count as an int; no
			// parameters are bound.
			return CommonSql.GetintResultForSql(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
