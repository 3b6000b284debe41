/*
 * Reads and writes rows of the SysLogType table, which holds SysLogTypeID and SysLogTypeName. It
 * follows the same scheme as the KeywordComplete class: typed parameters go through DbHelperSQL
 * for single-row work, and raw condition text is spliced into the list, count, bulk-update and
 * paging statements. Here GetModel maps the row inline instead of through a DataSet helper. The
 * paging overloads chain their defaults down to a five-argument form that calls CommonSql.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:SysLogType
	/// </summary>
	public class SysLogType
	{
		/// <summary>
		/// Only column listed after the ID in GetList and the paging methods. Changing this public
		/// field changes those result sets.
		/// </summary>
		public string SelectFile = "SysLogTypeName";
		/// <summary>
		/// Used by GetList, GetCount and the paging methods only. The other methods name SysLogType
		/// directly.
		/// </summary>
		public string SelectTable = "SysLogType";
		public SysLogType()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsSysLogTypeID(int SysLogTypeID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SysLogType");
			strSql.Append(" where SysLogTypeID=@SysLogTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysLogTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = SysLogTypeID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsSysLogTypeName(string SysLogTypeName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SysLogType");
			strSql.Append(" where SysLogTypeName=@SysLogTypeName ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysLogTypeName", SqlDbType.NVarChar,50)			};
			parameters[0].Value = SysLogTypeName;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SysLogType");
			// SearchCondition is appended after SysLogTypeID >0 and must start with a connective,
			// e.g. " and SysLogTypeName='x'". An empty string counts all rows with a positive ID.
			string strWhere=" where  SysLogTypeID >0 ";
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
			return DbHelperSQL.Exists(strSql.ToString());
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.SysLogType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into SysLogType(");
			strSql.Append("SysLogTypeName)");
			strSql.Append(" values (");
			strSql.Append("@SysLogTypeName)");
			// The inserted row's identity comes back through @@IDENTITY in the same batch.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@SysLogTypeName", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.SysLogTypeName;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// 0 is returned when GetSingle yields null. Otherwise the numeric identity is
			// converted to int.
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
		public void Update(Model.SysLogType model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update  SysLogType Set ");
			strSql.Append("SysLogTypeName=@SysLogTypeName");
			strSql.Append(" where SysLogTypeID=@SysLogTypeID ");
			// Binding is by parameter name, so the array order only needs to match the index
			// assignments below.
			SqlParameter[] parameters = {
					new SqlParameter("@SysLogTypeID", SqlDbType.Int,4),
					new SqlParameter("@SysLogTypeName", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.SysLogTypeID;
			parameters[1].Value = model.SysLogTypeName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateSysLogTypeName( int SysLogTypeID,string SysLogTypeName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SysLogType Set SysLogTypeName=@SysLogTypeName ");
			strSql.Append(" where SysLogTypeID=@SysLogTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysLogTypeID", SqlDbType.Int,4),
					new SqlParameter("@SysLogTypeName", SqlDbType.NVarChar,50)};
			parameters[0].Value = SysLogTypeID;
			parameters[1].Value = SysLogTypeName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateSysLogTypeNameByStrWhere( string SysLogTypeName,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SysLogType Set SysLogTypeName=@SysLogTypeName ");
			// A blank strWhere updates every row, and a null one throws at Trim. No SysLogTypeID
			// >0 prefix is added.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			SqlParameter[] parameters = {
					new SqlParameter("@SysLogTypeName", SqlDbType.NVarChar,50)};
			parameters[0].Value = SysLogTypeName;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int SysLogTypeID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From SysLogType ");
			strSql.Append(" where SysLogTypeID=@SysLogTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysLogTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = SysLogTypeID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void DeleteList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete From SysLogType ");
			// A blank strWhere removes every row of SysLogType. A non-blank one must be a full
			// condition.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.SysLogType GetModel(int SysLogTypeID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select SysLogTypeID,SysLogTypeName From SysLogType ");
			strSql.Append(" where SysLogTypeID=@SysLogTypeID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysLogTypeID", SqlDbType.Int,4)			};
			parameters[0].Value = SysLogTypeID;

			// The model is created before the query and is discarded when no row matches, in which
			// case null is returned.
			Model.SysLogType model=new Model.SysLogType();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// An ID read as DBNull converts to an empty string and leaves SysLogTypeID at its
				// default. A null name becomes an empty string.
				if(ds.Tables[0].Rows[0]["SysLogTypeID"].ToString()!="")
				{
					model.SysLogTypeID=int.Parse(ds.Tables[0].Rows[0]["SysLogTypeID"].ToString());
				}
				model.SysLogTypeName=ds.Tables[0].Rows[0]["SysLogTypeName"].ToString();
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
			// Builds "select SysLogTypeID,SysLogTypeName From SysLogType" with the default field,
			// and adds a where clause only for a non-blank strWhere.
			strSql.Append("select SysLogTypeID,"+SelectFile+" From "+SelectTable+" ");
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
            return GetDataSetList(startIndex, endIndex, "");
		}
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            // Default order column is SysLogTypeID. The next overload adds desc as the default
            // direction.
            return GetDataSetList(startIndex, endIndex, SearchCondition, "SysLogTypeID");
        }
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            string strWhere=" where  SysLogTypeID >0 ";
			strWhere+=SearchCondition;
			
            string tempSelectFile="Convert(int,SysLogTypeID) As SysLogTypeID,"+SelectFile+"";
            // With the defaults the table argument becomes "SysLogType where  SysLogTypeID >0
            // order by SysLogTypeID desc". CommonSql pages it by startIndex and endIndex.
            string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";
            return CommonSql.GetDataSetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
            return GetDataReaderList(startIndex, endIndex, "");
		}
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "SysLogTypeID");
        }
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            string strWhere=" where  SysLogTypeID >0 ";
			strWhere+=SearchCondition;
			
            string tempSelectFile="Convert(int,SysLogTypeID) As SysLogTypeID,"+SelectFile+"";
            string tempSelectTable=SelectTable+strWhere+" order by "+strorder+" "+Sort+"";
            // Builds the same strings as the DataSet form, but returns the page as a SqlDataReader
            // from CommonSql.GetListBySp.
            return CommonSql.GetListBySp(tempSelectFile, tempSelectTable, startIndex, endIndex);
        }
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("Select Count(0) From "+SelectTable+" ");
			// The count uses the same SysLogTypeID >0 prefix as Exists, so an empty
			// SearchCondition counts all rows with a positive ID.
			string strWhere=" where  SysLogTypeID >0 ";
			strWhere+=SearchCondition;
			strSql.Append(strWhere);
            return CommonSql.GetintResultForSql(strSql.ToString());
		}
		#endregion  BasicMethod
		#region ExtensionMethod

		#endregion  ExtensionMethod
	}
}
