/*
 * Reads and writes Permissions_Role rows, each pairing a PermissionsID with a RoleID, by building
 * SQL text and passing it to DbHelperSQL or CommonSql. The existence checks, insert, updates and
 * deletes work on the Permissions_Role table with typed parameters. The list, paging and count
 * queries instead read the source in SelectTable, using the column list in SelectFile. The paging
 * overloads each fill one default and call the next, ending in a five-argument form that adds the
 * Permissions_RoleID >0 filter and the ordering. No state is kept between calls other than the two
 * public string fields.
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
	/// 数据访问类:Permissions_Role
	/// </summary>
	public class Permissions_Role
	{
		/// <summary>
		/// Column list shared by GetList and the paging and count queries. It leaves out
		/// Permissions_RoleID, which each of those queries prepends itself. Being a public field, a
		/// caller can change it for later calls on the same instance.
		/// </summary>
		public string SelectFile="PermissionsID, ParentID, ParentName, pPath, pLevel, ChildNodesNum, PermissionsName, LogoRights, RoleID, RoleName";
		/// <summary>
		/// Source for the list, paging and count queries. It differs from the Permissions_Role
		/// table used by the Exists, Add, Update, Delete and GetModel methods, so columns such as
		/// ParentName or RoleName come only through this source.
		/// </summary>
		public string SelectTable="V_Permissions_Role";
		
		public Permissions_Role()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPermissions_RoleID(int Permissions_RoleID)
		{
			// Counts matching rows with a typed Int parameter and lets DbHelperSQL.Exists turn the
			// count into a bool. The other two Exists methods follow the same shape on another
			// column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions_Role");
			strSql.Append(" where Permissions_RoleID=@Permissions_RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Permissions_RoleID", SqlDbType.Int,4)
			};
			parameters[0].Value = Permissions_RoleID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsPermissionsID(int PermissionsID)
		{
			// Matches on PermissionsID alone, whatever the RoleID, so several rows can satisfy it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions_Role");
			strSql.Append(" where PermissionsID=@PermissionsID ");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)
			};
			parameters[0].Value = PermissionsID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsRoleID(int RoleID)
		{
			// Matches on RoleID alone, across all of its PermissionsID values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Permissions_Role");
			strSql.Append(" where RoleID=@RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleID", SqlDbType.Int,4)
			};
			parameters[0].Value = RoleID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Permissions_Role model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Permissions_Role(");
			strSql.Append("PermissionsID,RoleID)");
			strSql.Append(" values (");
			strSql.Append("@PermissionsID,@RoleID)");
			// Adds a second statement to the same batch, so the new row's identity value comes
			// back as the scalar that GetSingle reads.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@RoleID", SqlDbType.Int,4)};
			parameters[0].Value = model.PermissionsID;
			parameters[1].Value = model.RoleID;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar yields 0. Otherwise the identity value, which SQL Server returns as a
			// decimal, is narrowed with Convert.ToInt32; for example, 42.0 becomes 42.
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
		public void Update(Model.Permissions_Role model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  Permissions_Role Set ");
			strSql.Append("PermissionsID=@PermissionsID,");
			strSql.Append("RoleID=@RoleID ");
			// Permissions_RoleID only selects the row and is never itself changed. An id with no
			// row makes the statement affect zero rows, and the void return does not report that.
			strSql.Append(" where Permissions_RoleID=@Permissions_RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Permissions_RoleID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@RoleID", SqlDbType.Int,4)};
			// The array order need not follow the SQL text, because SqlClient binds parameters by
			// name.
			parameters[0].Value = model.Permissions_RoleID;
			parameters[1].Value = model.PermissionsID;
			parameters[2].Value = model.RoleID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdatePermissionsID(int Permissions_RoleID,int PermissionsID)
		{
			// Changes only PermissionsID of one row and leaves its RoleID as stored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions_Role Set ");
			strSql.Append("PermissionsID=@PermissionsID ");
			strSql.Append(" where Permissions_RoleID=@Permissions_RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Permissions_RoleID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)};
			parameters[0].Value = Permissions_RoleID;
			parameters[1].Value = PermissionsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateRoleID(int Permissions_RoleID,int RoleID)
		{
			// Changes only RoleID of one row and leaves its PermissionsID as stored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions_Role Set ");
			strSql.Append("RoleID=@RoleID ");
			strSql.Append(" where Permissions_RoleID=@Permissions_RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Permissions_RoleID", SqlDbType.Int,4),
					new SqlParameter("@RoleID", SqlDbType.Int,4)};
			parameters[0].Value = Permissions_RoleID;
			parameters[1].Value = RoleID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新多条数据
		/// </summary>
		public void UpdatePermissionsIDByStrWhere(int PermissionsID,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions_Role Set ");
			strSql.Append("PermissionsID=@PermissionsID ");
			// strWhere is raw SQL text placed after " where "; for example, "RoleID=3" limits the
			// update to that role. A blank condition adds no where clause, so every row gets this
			// PermissionsID. A null strWhere throws at Trim before any SQL runs.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)
			};
			parameters[0].Value = PermissionsID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新多条数据
		/// </summary>
		public void UpdateRoleIDByStrWhere(int RoleID,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions_Role Set ");
			strSql.Append("RoleID=@RoleID ");
			// Same rule for RoleID: a blank condition sets the RoleID of every row in the table.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@RoleID", SqlDbType.Int,4)
			};
			parameters[0].Value = RoleID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(int Permissions_RoleID,int PermissionsID,int RoleID)
		{
			// Runs the same statement as Update(model), taking the three values as separate
			// arguments instead of a model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions_Role Set ");
			strSql.Append("PermissionsID=@PermissionsID,");
			strSql.Append("RoleID=@RoleID ");
			strSql.Append(" where Permissions_RoleID=@Permissions_RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Permissions_RoleID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@RoleID", SqlDbType.Int,4)};
			parameters[0].Value = Permissions_RoleID;
			parameters[1].Value = PermissionsID;
			parameters[2].Value = RoleID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdatePart(Model.Permissions_Role model)
		{
			// Writes both PermissionsID and RoleID, the same columns that Update(model) writes.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Permissions_Role Set ");
			strSql.Append("PermissionsID=@PermissionsID,");
			strSql.Append("RoleID=@RoleID ");
			strSql.Append(" where Permissions_RoleID=@Permissions_RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Permissions_RoleID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@RoleID", SqlDbType.Int,4)};
			parameters[0].Value = model.Permissions_RoleID;
			parameters[1].Value = model.PermissionsID;
			parameters[2].Value = model.RoleID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int Permissions_RoleID)
		{
			
			// Deletes by key; an unknown id affects no rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Permissions_Role ");
			strSql.Append(" where Permissions_RoleID=@Permissions_RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Permissions_RoleID", SqlDbType.Int,4)
			};
			parameters[0].Value = Permissions_RoleID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From Permissions_Role ");
			// A blank condition removes every row in Permissions_Role. No parameters are passed,
			// so the condition must carry its values inline.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Permissions_Role GetModel(int Permissions_RoleID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Reads the base table, not SelectTable, so only the three stored columns fill the
			// model.
			strSql.Append("select Permissions_RoleID,PermissionsID,RoleID From Permissions_Role ");
			strSql.Append(" where Permissions_RoleID=@Permissions_RoleID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Permissions_RoleID", SqlDbType.Int,4)
			};
			parameters[0].Value = Permissions_RoleID;

			Model.Permissions_Role model=new Model.Permissions_Role();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// No matching row gives null rather than an empty model. Within a row, a DBNull column
			// renders as "" and leaves that property at its default.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["Permissions_RoleID"].ToString()!="")
				{
					model.Permissions_RoleID=int.Parse(ds.Tables[0].Rows[0]["Permissions_RoleID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PermissionsID"].ToString()!="")
				{
					model.PermissionsID=int.Parse(ds.Tables[0].Rows[0]["PermissionsID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RoleID"].ToString()!="")
				{
					model.RoleID=int.Parse(ds.Tables[0].Rows[0]["RoleID"].ToString());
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
			// Prepends Permissions_RoleID because SelectFile lacks it. A blank strWhere returns
			// every row of the source.
			strSql.Append("select Permissions_RoleID," + SelectFile+ " From " + SelectTable + " ");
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
			// column Permissions_RoleID and direction "desc".
			return GetDataSetList(startIndex, endIndex, "");
		}

		/// <summary>
		/// 获得某一页的所有数据
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
		{
			return GetDataSetList(startIndex, endIndex, SearchCondition, "Permissions_RoleID");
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
			// Only rows with a positive id are kept, so SearchCondition must begin with a joining
			// keyword. For example, " and RoleID=3" yields " where  Permissions_RoleID >0  and
			// RoleID=3".
			string strWhere = " where  Permissions_RoleID >0 ";
			strWhere += SearchCondition;
			// Casts the key to int under its own name, placed ahead of the shared column list.
			string tempSelectFile ="Convert(int,Permissions_RoleID) As Permissions_RoleID," + SelectFile + "";
			// The source, filter and ordering travel as one string, which goes to CommonSql with
			// the start and end indexes. With the defaults it reads "V_Permissions_Role where
			// Permissions_RoleID >0  order by Permissions_RoleID desc".
			string tempSelectTable =SelectTable+ strWhere+ " order by " + strorder + " " + Sort + "";
		
			return CommonSql.GetDataSetListBySp(tempSelectFile,tempSelectTable,startIndex,endIndex);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
			// Follows the same default chain as GetDataSetList, but ends in CommonSql.GetListBySp
			// and returns a SqlDataReader instead of a DataSet.
			return GetDataReaderList(startIndex, endIndex,"");
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
		{
			return GetDataReaderList(startIndex, endIndex, SearchCondition, "Permissions_RoleID");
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
			string strWhere = " where  Permissions_RoleID >0 ";
			strWhere += SearchCondition;
			string tempSelectFile ="Convert(int,Permissions_RoleID) As Permissions_RoleID," + SelectFile + "";
			string tempSelectTable = SelectTable + strWhere + " order by " + strorder + " " +Sort + "";
			return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
		// Counts SelectTable rows under the same positive-id filter and SearchCondition rule as
		// the paging queries. Given the same condition, the total therefore matches the rows those
		// pages draw from.
		StringBuilder strSql=new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
			string strWhere = " where  Permissions_RoleID >0 ";
			strWhere += SearchCondition;
            strSql.Append(strWhere);
			return CommonSql.GetintResultForSql(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
