/*
 * Reads and writes TempletsGroup rows, each holding a name and an IsOpen integer, by building SQL
 * text and passing it to DbHelperSQL or CommonSql. A single-row read goes through GetModel(int),
 * which queries by key and hands the DataSet to GetModel(DataSet, int) to map one row into a
 * Model.TempletsGroup. The list, paging and count queries build on the public SelectFile and
 * SelectTable fields. The paging overloads fill defaults step by step until the five-argument form
 * adds the TempletsGroupID >0 filter and the ordering. No other state is kept between calls.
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
	/// 数据访问类:TempletsGroup
	/// </summary>
	public class TempletsGroup
	{
		/// <summary>
		/// Columns shared by the list, paging and count queries. TempletsGroupID is prepended by
		/// each query rather than listed here.
		/// </summary>
		public string SelectFile="TempletsGroupName,IsOpen";
		/// <summary>
		/// Names the same table the write methods use, so list results show exactly what Add and
		/// the updates store.
		/// </summary>
		public string SelectTable="TempletsGroup";
		
		public TempletsGroup()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsTempletsGroupID(int TempletsGroupID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempletsGroup");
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
		public bool ExistsTempletsGroupName(string TempletsGroupName)
		{
			// Compares names through an NVarChar(50) parameter, so matching follows SQL Server
			// string equality under the column's collation.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempletsGroup");
			strSql.Append(" where TempletsGroupName=@TempletsGroupName ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupName", SqlDbType.NVarChar,50)
			};
			parameters[0].Value = TempletsGroupName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsIsOpen(int IsOpen)
		{
			// Matches any row with this IsOpen value, so it tells whether at least one group has
			// that state.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempletsGroup");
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
		public bool Exists(string SearchCondition)
		{
			// The fixed TempletsGroupID >0 filter comes first, so SearchCondition must start with
			// a joining keyword, such as " and IsOpen=1". With an empty string it checks for any
			// positive-id row. No parameters are passed, so values go inline.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from TempletsGroup");
			strSql.Append(" where  TempletsGroupID >0 ");
			strSql.Append(SearchCondition);
			return DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.TempletsGroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into TempletsGroup(");
			strSql.Append("TempletsGroupName,IsOpen)");
			strSql.Append(" values (");
			strSql.Append("@TempletsGroupName,@IsOpen)");
			// Adds a second statement to the same batch, so the new row's identity value is the
			// scalar that GetSingle returns.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
			parameters[0].Value = model.TempletsGroupName;
			parameters[1].Value = model.IsOpen;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar yields 0. Otherwise the decimal identity value is narrowed to int; for
			// example, 7.0 becomes 7.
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
		public void Update(Model.TempletsGroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  TempletsGroup Set ");
			strSql.Append("TempletsGroupName=@TempletsGroupName,");
			strSql.Append("IsOpen=@IsOpen");
			// TempletsGroupID only selects the row. An unknown id affects zero rows, and the void
			// return does not report that.
			strSql.Append(" where TempletsGroupID=@TempletsGroupID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4),
					new SqlParameter("@TempletsGroupName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
			parameters[0].Value = model.TempletsGroupID;
			parameters[1].Value = model.TempletsGroupName;
			parameters[2].Value = model.IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTempletsGroupName(int TempletsGroupID,string TempletsGroupName)
		{
			// Renames one group; no uniqueness check is made here before writing the name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsGroup Set ");
			strSql.Append("TempletsGroupName=@TempletsGroupName ");
			strSql.Append(" where TempletsGroupID=@TempletsGroupID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4),
					new SqlParameter("@TempletsGroupName", SqlDbType.NVarChar,50)};
			parameters[0].Value = TempletsGroupID;
			parameters[1].Value = TempletsGroupName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新多条数据
		/// </summary>
		public void UpdateTempletsGroupNameByStrWhere(string TempletsGroupName,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsGroup Set ");
			strSql.Append("TempletsGroupName=@TempletsGroupName ");
			// strWhere is raw SQL text placed after " where ". A blank value renames every group,
			// and a null value throws at Trim.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupName", SqlDbType.NVarChar,50)
			};
			parameters[0].Value = TempletsGroupName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateIsOpen(int TempletsGroupID,int IsOpen)
		{
			// Sets only IsOpen for one group and leaves its name as stored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsGroup Set ");
			strSql.Append("IsOpen=@IsOpen ");
			strSql.Append(" where TempletsGroupID=@TempletsGroupID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4),
					new SqlParameter("@IsOpen", SqlDbType.Int,4)};
			parameters[0].Value = TempletsGroupID;
			parameters[1].Value = IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新多条数据
		/// </summary>
		public void UpdateIsOpenByStrWhere(int IsOpen,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempletsGroup Set ");
			strSql.Append("IsOpen=@IsOpen ");
			// A blank condition sets IsOpen on every row in the table.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@IsOpen", SqlDbType.Int,4)
			};
			parameters[0].Value = IsOpen;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int TempletsGroupID)
		{
			
			// Deletes by key; an unknown id affects no rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From TempletsGroup ");
			strSql.Append(" where TempletsGroupID=@TempletsGroupID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsGroupID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From TempletsGroup ");
			// A blank condition removes every group. No parameters are passed, so the condition
			// must carry its values inline.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.TempletsGroup GetModel(int TempletsGroupID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TempletsGroupID,TempletsGroupName,IsOpen From TempletsGroup ");
			strSql.Append(" where TempletsGroupID=@TempletsGroupID ");
			SqlParameter[] parameters = {
					new SqlParameter("@TempletsGroupID", SqlDbType.Int,4)
			};
			parameters[0].Value = TempletsGroupID;

			// Hands the result to the DataSet overload with row 0, so an unknown id comes back as
			// null.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
            return GetModel(ds, 0);
		}
		public Model.TempletsGroup GetModel(DataSet ds, int RowNum)
		{
            // Only emptiness is checked, so RowNum must be below the row count or the row indexer
            // throws. TempletsGroupName is copied through ToString, so DBNull becomes "". The int
            // columns keep their defaults when empty.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.TempletsGroup model = new Model.TempletsGroup();
                if (ds.Tables[0].Rows[RowNum]["TempletsGroupID"].ToString() != "")
                { 
					model.TempletsGroupID= int.Parse(ds.Tables[0].Rows[RowNum]["TempletsGroupID"].ToString());
                }
				model.TempletsGroupName= ds.Tables[0].Rows[RowNum]["TempletsGroupName"].ToString();
                if (ds.Tables[0].Rows[RowNum]["IsOpen"].ToString() != "")
                { 
					model.IsOpen= int.Parse(ds.Tables[0].Rows[RowNum]["IsOpen"].ToString());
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
			// Prepends TempletsGroupID to SelectFile. A blank strWhere returns every row.
			strSql.Append("select TempletsGroupID," + SelectFile+ " From " + SelectTable + " ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得某一页的所有数据
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex)
		{
			// Each shorter overload supplies one default. The chain ends with search "", order
			// column TempletsGroupID and direction "desc".
			return GetDataSetList(startIndex, endIndex, "");
		}

		/// <summary>
		/// 获得某一页的所有数据
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
		{
			return GetDataSetList(startIndex, endIndex, SearchCondition, "TempletsGroupID");
		}

		/// <summary>
		/// 获得某一页的所有数据
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
		{
			return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
		}

		/// <summary>
		/// 获得某一页的所有数据
		/// </summary> 
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
		{
			// Keeps only positive ids, so SearchCondition needs a leading joining keyword. For
			// example, " and IsOpen=1" gives " where  TempletsGroupID >0  and IsOpen=1".
			string strWhere = " where  TempletsGroupID >0 ";
			strWhere += SearchCondition;
			string tempSelectFile ="Convert(int,TempletsGroupID) As TempletsGroupID," + SelectFile + "";
			// The source, filter and ordering go to CommonSql as one string. With the defaults it
			// reads "TempletsGroup where  TempletsGroupID >0  order by TempletsGroupID desc".
			string tempSelectTable =SelectTable+ strWhere+ " order by " + strorder + " " + Sort + "";
		
			return CommonSql.GetDataSetListBySp(tempSelectFile,tempSelectTable,startIndex,endIndex);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
			// Follows the same default chain as GetDataSetList, but ends in CommonSql.GetListBySp
			// and returns a SqlDataReader.
			return GetDataReaderList(startIndex, endIndex,"");
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataReaderList(startIndex, endIndex, SearchCondition, "TempletsGroupID");
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition,string strorder)
		{
			return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition, string strorder, string Sort)
		{
			string strWhere = " where  TempletsGroupID >0 ";
			strWhere += SearchCondition;
			string tempSelectFile ="Convert(int,TempletsGroupID) As TempletsGroupID," + SelectFile + "";
			string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " +Sort + "";
			return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
		// Counts rows under the same positive-id filter and SearchCondition rule as the paging
		// queries. Given the same condition, the total therefore matches the rows those pages draw
		// from.
		StringBuilder strSql=new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
			string strWhere = " where  TempletsGroupID >0 ";
			strWhere += SearchCondition;
            strSql.Append(strWhere);
			return CommonSql.GetintResultForSql(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
