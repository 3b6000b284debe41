/*
 * Maps rows of the Book_Classification table, each linking a BookID to a ClassID under the key
 * Book_ClassificationID, to and from Model.Book_Classification objects. Most methods build SQL
 * text with StringBuilder, bind typed int values as SqlParameter and pass the text to DbHelperSQL
 * or CommonSql to run. Methods taking a SearchCondition append it after a fixed " where
 * Book_ClassificationID >0 " filter, while methods taking strWhere use it as the whole where
 * clause, or add none when it is blank. GetModel(int) queries one row and hands the DataSet to
 * GetModel(DataSet,int) for parsing, and the shorter GetDataSetList and GetDataReaderList
 * overloads fill in defaults and chain down to the five-argument form.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Book_Classification
	/// </summary>
	public class Book_Classification
	{
		/// <summary>
		/// Column list that GetList and the paged list methods put after Book_ClassificationID; it
		/// is public and writable, so changing it changes what those queries return, while Exists,
		/// Add, Update and GetModel keep their own fixed column names.
		/// </summary>
		public  string SelectFile = "BookID,ClassID";
		/// <summary>
		/// Table name read by GetList, the paged list methods and GetCount; every other method
		/// names Book_Classification directly in its SQL.
		/// </summary>
		public  string SelectTable = "Book_Classification";
		public Book_Classification()
		{}
	
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBook_ClassificationID(int Book_ClassificationID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book_Classification");
			strSql.Append(" where Book_ClassificationID=@Book_ClassificationID ");
			// The size of 4 matches a 32-bit SQL int, and the value is set on index 0 once the
			// array exists.
			SqlParameter[] parameters = {
					new SqlParameter("@Book_ClassificationID", SqlDbType.Int,4)			};parameters[0].Value = Book_ClassificationID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBookID(int BookID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book_Classification");
			strSql.Append(" where BookID=@BookID ");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};parameters[0].Value = BookID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsClassID(int ClassID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book_Classification");
			strSql.Append(" where ClassID=@ClassID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassID", SqlDbType.Int,4)			};parameters[0].Value = ClassID;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Book_Classification");
			// SearchCondition is appended as-is, so it must begin with a connector, e.g. " and
			// ClassID=3" giving "where  Book_ClassificationID >0 and ClassID=3"; an empty string
			// checks for any row with a positive id.
			string strWhere=" where  Book_ClassificationID >0 ";
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
			// No parameters are passed because the condition is already part of the SQL text.
			return DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Book_Classification model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Book_Classification(");
			strSql.Append("BookID,ClassID)");
			strSql.Append(" values (");
			strSql.Append("@BookID,@ClassID)");
			// The batch ends by selecting @@IDENTITY, the last identity value created in this
			// session, so the new Book_ClassificationID comes back from the same call as the
			// insert.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ClassID", SqlDbType.Int,4)};
			parameters[0].Value = model.BookID;
			parameters[1].Value = model.ClassID;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result gives 0; otherwise the identity value, which SQL Server returns as a
			// numeric type, is converted to int.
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
		public void Update(Model.Book_Classification model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  Book_Classification Set ");
			strSql.Append("BookID=@BookID,");
			strSql.Append("ClassID=@ClassID");
			// Book_ClassificationID only selects the row, while BookID and ClassID are both
			// overwritten from the model.
			strSql.Append(" where Book_ClassificationID=@Book_ClassificationID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Book_ClassificationID", SqlDbType.Int,4),
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ClassID", SqlDbType.Int,4)};
			parameters[0].Value = model.Book_ClassificationID;
			parameters[1].Value = model.BookID;
			parameters[2].Value = model.ClassID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新某一列的值
		/// </summary>
		public void UpdateBookID(int Book_ClassificationID,	int BookID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book_Classification Set BookID=@BookID ");
			strSql.Append(" where Book_ClassificationID=@Book_ClassificationID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Book_ClassificationID", SqlDbType.Int,4),
					new SqlParameter("@BookID", SqlDbType.Int,4)};
			parameters[0].Value = Book_ClassificationID;
			parameters[1].Value = BookID;


			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新数据
		/// </summary>
		public void UpdateBookIDByStrWhere(int BookID,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book_Classification Set BookID=@BookID ");
			// strWhere is the clause without the word "where"; a blank or whitespace value leaves
			// the update without a where clause, so every row gets the new BookID, and a null
			// value throws at Trim.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
			parameters[0].Value = BookID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新某一列的值
		/// </summary>
		public void UpdateClassID(int Book_ClassificationID,	int ClassID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book_Classification Set ClassID=@ClassID ");
			strSql.Append(" where Book_ClassificationID=@Book_ClassificationID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Book_ClassificationID", SqlDbType.Int,4),
					new SqlParameter("@ClassID", SqlDbType.Int,4)};
			parameters[0].Value = Book_ClassificationID;
			parameters[1].Value = ClassID;


			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 按条件更新数据
		/// </summary>
		public void UpdateClassIDByStrWhere(int ClassID,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Book_Classification Set ClassID=@ClassID ");
			// The same rule as UpdateBookIDByStrWhere applies: a blank strWhere sets ClassID on
			// every row.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@ClassID", SqlDbType.Int,4)			};
			parameters[0].Value = ClassID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int Book_ClassificationID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Book_Classification ");
			strSql.Append(" where Book_ClassificationID=@Book_ClassificationID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Book_ClassificationID", SqlDbType.Int,4)			};
			parameters[0].Value = Book_ClassificationID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Book_Classification ");
			// A blank strWhere leaves the delete without a where clause, so every row in the table
			// is removed.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Book_Classification GetModel(int Book_ClassificationID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Book_ClassificationID,BookID,ClassID From Book_Classification ");
			strSql.Append(" where Book_ClassificationID=@Book_ClassificationID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Book_ClassificationID", SqlDbType.Int,4)			};
			parameters[0].Value = Book_ClassificationID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Only row 0 is read; when no row matches, GetModel(DataSet,int) returns null.
			return GetModel(ds,0);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Book_Classification GetModel(DataSet ds,int RowNum)
		{
			
			// The check only tests that the first table has rows, so the caller must pass a RowNum
			// below Rows.Count.
			if(ds.Tables[0].Rows.Count>0)
			{
				Model.Book_Classification model=new Model.Book_Classification();
				// A DBNull column gives "" from ToString, so the model field keeps its default
				// value; any other text goes through int.Parse.
				if(ds.Tables[0].Rows[RowNum]["Book_ClassificationID"].ToString()!="")
				{
					model.Book_ClassificationID=int.Parse(ds.Tables[0].Rows[RowNum]["Book_ClassificationID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["BookID"].ToString()!="")
				{
					model.BookID=int.Parse(ds.Tables[0].Rows[RowNum]["BookID"].ToString());
				}
				if(ds.Tables[0].Rows[RowNum]["ClassID"].ToString()!="")
				{
					model.ClassID=int.Parse(ds.Tables[0].Rows[RowNum]["ClassID"].ToString());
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
			StringBuilder strSql=new StringBuilder();
			// With the default fields this builds "select Book_ClassificationID,BookID,ClassID
			// From Book_Classification ".
			strSql.Append("select Book_ClassificationID,"+SelectFile+" From "+SelectTable+" ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表底层存储过程性能更好
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
			// The defaults down the chain are an empty condition, ordering by
			// Book_ClassificationID, and desc.
			return GetDataSetList(startIndex,endIndex,"");
		}

		/// <summary>
		/// 获得数据列表底层存储过程性能更好
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataSetList(startIndex,endIndex,SearchCondition,"Book_ClassificationID");
		}


		/// <summary>
		/// 获得数据列表底层存储过程性能更好
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			// Descending order puts the highest keys first when the default order column is used.
			return GetDataSetList(startIndex,endIndex,SearchCondition,strorder,"desc");
		}

		/// <summary>
		/// 获得数据列表底层存储过程性能更好
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition,string strorder,string Sort)
		{
			string strWhere=" where  Book_ClassificationID >0 ";
			strWhere+=SearchCondition;
			// The key is converted to int and aliased back to its own name, so it comes first in
			// the column list, ahead of SelectFile.
			string tempSelectFile="Convert(int,Book_ClassificationID) As Book_ClassificationID,"+SelectFile+"";
			// The where clause and order by ride inside the table argument, e.g.
			// "Book_Classification where  Book_ClassificationID >0  and ClassID=3 order by
			// Book_ClassificationID desc"; strorder and Sort go in as plain text, so they must be
			// a valid column and a sort direction.
			string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";

			// startIndex and endIndex are passed on unchanged, and the paging itself happens in
			// CommonSql.GetDataSetListBySp.
			return CommonSql.GetDataSetListBySp(tempSelectFile,tempSelectTable,startIndex,endIndex);
		}

		/// <summary>
		/// 获得数据列表底层存储过程性能更好
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
			return GetDataReaderList(startIndex,endIndex,"");
		}

		/// <summary>
		/// 获得数据列表底层存储过程性能更好
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataReaderList(startIndex,endIndex,SearchCondition,"Book_ClassificationID");
		}


		/// <summary>
		/// 获得数据列表底层存储过程性能更好
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			return GetDataReaderList(startIndex,endIndex,SearchCondition,strorder,"desc");
		}

		/// <summary>
		/// 获得数据列表底层存储过程性能更好
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder,string Sort)
		{
			string strWhere=" where  Book_ClassificationID >0 ";
			strWhere+=SearchCondition;
			string tempSelectFile="Convert(int,Book_ClassificationID) As Book_ClassificationID,"+SelectFile+"";
			string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";

			// The query text matches GetDataSetList, but CommonSql.GetListBySp returns a
			// SqlDataReader instead of a DataSet.
			return CommonSql.GetListBySp(tempSelectFile,tempSelectTable,startIndex,endIndex);
		}
        


		/// <summary>
		/// 获得数据列表总条目数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("Select Count(0) From "+SelectTable+" ");
			// The same SearchCondition rule applies as in Exists and the paged lists, so one
			// condition string serves for counting and for paging.
			string  strWhere=" where  Book_ClassificationID >0 ";
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
			// The count query text goes to CommonSql.GetintResultForSql, whose int result is
			// returned unchanged.
			return CommonSql.GetintResultForSql(strSql.ToString());
		}
	}
}
