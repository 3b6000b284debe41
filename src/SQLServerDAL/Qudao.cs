/*
 * Reads and writes rows of the Qudao table through the DbHelperSQL and CommonSql helpers, and maps
 * them to and from Model.Qudao. Each method builds its own SQL text, binds typed SqlParameter
 * values for single inputs, and makes one helper call, so the only shared state is the public
 * SelectFile and SelectTable strings. GetModel(int) queries one row and passes the DataSet to
 * GetModel(DataSet, int) for mapping. The list methods go through overload chains that fill in a
 * default condition, sort column and direction. Any strWhere or SearchCondition argument is
 * spliced into the SQL as text, so callers supply a complete SQL fragment.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using SQLServerDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Qudao
	/// </summary>
	public class Qudao
	{
		public Qudao()
		{}

        /// <summary>
        /// Column list read at call time by GetList, GetDataSetList and GetDataReaderList, which
        /// put QudaoID in front of it themselves. So it should not contain QudaoID, and it must
        /// keep every column that GetModel(DataSet, int) reads by name if those results are mapped
        /// with it. Add, Update and GetModel(int) write their column names directly and ignore this
        /// field.
        /// </summary>
        public string SelectFile = "ParentID,pLevel,pPath,QudaoName,Introduction";
        /// <summary>
        /// Table name read only by GetList, the paged list methods and GetCount; every other method
        /// writes Qudao into its SQL text, so changing this field points those methods at a
        /// different table than the rest.
        /// </summary>
        public string SelectTable = "Qudao";


        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsQudaoID(int QudaoID)
        {
            // The Exists* methods that take a value each count the rows where one column equals
            // that value and let DbHelperSQL.Exists turn the count into a bool. They differ only
            // in the column, its SqlDbType and its declared size.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Qudao");
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4)			};
            parameters[0].Value = QudaoID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsParentID(int ParentID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Qudao");
            strSql.Append(" where ParentID=@ParentID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ParentID", SqlDbType.Int,4)			};
            parameters[0].Value = ParentID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistspLevel(int pLevel)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Qudao");
            strSql.Append(" where pLevel=@pLevel ");
            SqlParameter[] parameters = {
					new SqlParameter("@pLevel", SqlDbType.Int,4)			};
            parameters[0].Value = pLevel;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistspPath(string pPath)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Qudao");
            // Add and Update bind pPath as NText, and SQL Server cannot compare ntext with =, so
            // the column is converted to nvarchar(max) before the equality test.
            strSql.Append(" where convert(nvarchar(max),pPath)=@pPath ");
            SqlParameter[] parameters = {
					new SqlParameter("@pPath", SqlDbType.NVarChar)			};
            parameters[0].Value = pPath;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsQudaoName(string QudaoName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Qudao");
            strSql.Append(" where QudaoName=@QudaoName ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoName", SqlDbType.NVarChar,50)			};
            parameters[0].Value = QudaoName;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsIntroduction(string Introduction)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Qudao");
            strSql.Append(" where Introduction=@Introduction ");
            SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)			};
            parameters[0].Value = Introduction;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool Exists(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Qudao");
            // The fixed QudaoID >0 gives the WHERE clause a first term, so SearchCondition must
            // begin with a connector. Passing " and pLevel=2" yields "... where  QudaoID >0  and
            // pLevel=2", and an empty string checks for any row with a positive QudaoID.
            string strWhere = " where  QudaoID >0 ";
            strWhere += SearchCondition;

            strSql.Append(strWhere);
            // No parameters are bound here: the whole condition is already part of the text.
            return DbHelperSQL.Exists(strSql.ToString());
        }
        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Qudao model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Qudao(");
            // QudaoID is left out of the column list because the database assigns it.
            strSql.Append("ParentID,pLevel,pPath,QudaoName,Introduction)");
            strSql.Append(" values (");
            strSql.Append("@ParentID,@pLevel,@pPath,@QudaoName,@Introduction)");
            // @@IDENTITY runs in the same batch as the insert and returns the QudaoID that the
            // insert generated. The value comes back as an object, which Convert.ToInt32 turns
            // into the return value.
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText),
					new SqlParameter("@QudaoName", SqlDbType.NVarChar,50),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
            parameters[0].Value = model.ParentID;
            parameters[1].Value = model.pLevel;
            parameters[2].Value = model.pPath;
            parameters[3].Value = model.QudaoName;
            parameters[4].Value = model.Introduction;

            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result from GetSingle is reported as 0, so callers can treat 0 as meaning no
            // id came back.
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
        public void Update(Model.Qudao model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update  Qudao Set ");
            strSql.Append("ParentID=@ParentID,");
            strSql.Append("pLevel=@pLevel,");
            strSql.Append("pPath=@pPath,");
            strSql.Append("QudaoName=@QudaoName,");
            strSql.Append("Introduction=@Introduction");
            strSql.Append(" where QudaoID=@QudaoID ");
            // Parameters are matched to the SQL text by name, so @QudaoID can sit first in the
            // array even though it appears last in the statement. Every column except QudaoID is
            // overwritten from the model, so fields left unset on the model overwrite the stored
            // values too.
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@ParentID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText),
					new SqlParameter("@QudaoName", SqlDbType.NVarChar,50),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
            parameters[0].Value = model.QudaoID;
            parameters[1].Value = model.ParentID;
            parameters[2].Value = model.pLevel;
            parameters[3].Value = model.pPath;
            parameters[4].Value = model.QudaoName;
            parameters[5].Value = model.Introduction;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新ParentID
        /// </summary>
        public void UpdateParentID(int QudaoID, int ParentID)
        {
            // Each Update<column>(QudaoID, value) method changes one column of one row and leaves
            // the other columns alone. Nothing here checks whether any row matched the QudaoID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set ParentID=@ParentID ");
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@ParentID", SqlDbType.Int,4)};
            parameters[0].Value = QudaoID;
            parameters[1].Value = ParentID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新ParentID
        /// </summary>
        public void UpdateParentIDByStrWhere(int ParentID, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set ParentID=@ParentID ");
            // Only ParentID is bound as a parameter; strWhere is appended as text after " where ".
            // A blank or whitespace-only strWhere adds no WHERE clause, so
            // UpdateParentIDByStrWhere(0, "") sets ParentID to 0 on every row. A null strWhere
            // throws on Trim before any SQL runs.
            if (strWhere.Trim() != "") { strSql.Append(" where " + strWhere); }
            SqlParameter[] parameters = {
					new SqlParameter("@ParentID", SqlDbType.Int,4)};
            parameters[0].Value = ParentID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新pLevel
        /// </summary>
        public void UpdatepLevel(int QudaoID, int pLevel)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set pLevel=@pLevel ");
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@pLevel", SqlDbType.Int,4)};
            parameters[0].Value = QudaoID;
            parameters[1].Value = pLevel;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新pLevel
        /// </summary>
        public void UpdatepLevelByStrWhere(int pLevel, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set pLevel=@pLevel ");
            // As in UpdateParentIDByStrWhere, a blank strWhere writes this pLevel into every row.
            if (strWhere.Trim() != "") { strSql.Append(" where " + strWhere); }
            SqlParameter[] parameters = {
					new SqlParameter("@pLevel", SqlDbType.Int,4)};
            parameters[0].Value = pLevel;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新pPath
        /// </summary>
        public void UpdatepPath(int QudaoID, string pPath)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set pPath=@pPath ");
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@pPath", SqlDbType.NText)};
            parameters[0].Value = QudaoID;
            parameters[1].Value = pPath;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新pPath
        /// </summary>
        public void UpdatepPathByStrWhere(string pPath, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set pPath=@pPath ");
            // A blank strWhere writes this pPath into every row of the table.
            if (strWhere.Trim() != "") { strSql.Append(" where " + strWhere); }
            SqlParameter[] parameters = {
					new SqlParameter("@pPath", SqlDbType.NText)};
            parameters[0].Value = pPath;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新QudaoName
        /// </summary>
        public void UpdateQudaoName(int QudaoID, string QudaoName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set QudaoName=@QudaoName ");
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@QudaoName", SqlDbType.NVarChar,50)};
            parameters[0].Value = QudaoID;
            parameters[1].Value = QudaoName;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新QudaoName
        /// </summary>
        public void UpdateQudaoNameByStrWhere(string QudaoName, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set QudaoName=@QudaoName ");
            // A blank strWhere renames every row to this QudaoName.
            if (strWhere.Trim() != "") { strSql.Append(" where " + strWhere); }
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoName", SqlDbType.NVarChar,50)};
            parameters[0].Value = QudaoName;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新Introduction
        /// </summary>
        public void UpdateIntroduction(int QudaoID, string Introduction)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set Introduction=@Introduction ");
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4),
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
            parameters[0].Value = QudaoID;
            parameters[1].Value = Introduction;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新Introduction
        /// </summary>
        public void UpdateIntroductionByStrWhere(string Introduction, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Qudao Set Introduction=@Introduction ");
            // A blank strWhere writes this Introduction into every row.
            if (strWhere.Trim() != "") { strSql.Append(" where " + strWhere); }
            SqlParameter[] parameters = {
					new SqlParameter("@Introduction", SqlDbType.NVarChar,500)};
            parameters[0].Value = Introduction;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int QudaoID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete From Qudao ");
            // This deletes by key only; nothing here touches rows that name this QudaoID as their
            // ParentID.
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4)			};
            parameters[0].Value = QudaoID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void DeleteList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete From Qudao ");
            // A blank strWhere deletes every row in Qudao. A non-blank one, such as "pLevel=3", is
            // appended after " where " unchanged.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Qudao GetModel(int QudaoID)
        {

            StringBuilder strSql = new StringBuilder();
            // QudaoID is selected along with the other columns so that the mapper can fill the
            // key.
            strSql.Append("select QudaoID,ParentID,pLevel,pPath,QudaoName,Introduction From Qudao ");
            strSql.Append(" where QudaoID=@QudaoID ");
            SqlParameter[] parameters = {
					new SqlParameter("@QudaoID", SqlDbType.Int,4)			};
            parameters[0].Value = QudaoID;

            DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
            // Row 0 is handed to the mapper, which returns null when no row has this QudaoID.
            return GetModel(ds, 0);

        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Qudao GetModel(DataSet ds, int RowNum)
        {
            // Only emptiness is checked, so RowNum must be below Rows.Count or the row lookup
            // throws. With a DataSet from GetList, row i can be mapped with GetModel(ds, i).
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.Qudao model = new Model.Qudao();

                // A database NULL arrives as DBNull, whose ToString is empty. The int fields are
                // then left at the model's defaults instead of being passed to int.Parse, which
                // would throw on an empty string.
                if (ds.Tables[0].Rows[RowNum]["QudaoID"].ToString() != "")
                {
                    model.QudaoID = int.Parse(ds.Tables[0].Rows[RowNum]["QudaoID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["ParentID"].ToString() != "")
                {
                    model.ParentID = int.Parse(ds.Tables[0].Rows[RowNum]["ParentID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["pLevel"].ToString() != "")
                {
                    model.pLevel = int.Parse(ds.Tables[0].Rows[RowNum]["pLevel"].ToString());
                }
                // String columns are copied through ToString, so a NULL becomes an empty string,
                // not null.
                model.pPath = ds.Tables[0].Rows[RowNum]["pPath"].ToString();
                model.QudaoName = ds.Tables[0].Rows[RowNum]["QudaoName"].ToString();
                model.Introduction = ds.Tables[0].Rows[RowNum]["Introduction"].ToString();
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
            StringBuilder strSql = new StringBuilder();
            // QudaoID is put in front of SelectFile so that every row carries the key
            // GetModel(DataSet, int) reads. A blank strWhere returns the whole table.
            strSql.Append("select QudaoID," + SelectFile + " From " + SelectTable + " ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // The overloads fill in the missing arguments one at a time: an empty condition, then
            // QudaoID as the sort column, then desc as the direction. So GetDataSetList(1, 10)
            // ends as GetDataSetList(1, 10, "", "QudaoID", "desc").
            return GetDataSetList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "QudaoID");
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
            string strWhere = " where  QudaoID >0 ";
            strWhere += SearchCondition;

            // The key is cast with Convert(int, ...) and aliased back to QudaoID, so the column
            // keeps its name in the result. The helper takes this field list separately from the
            // rest of the query.
            string strField = "Convert(int,QudaoID) As QudaoID," + SelectFile + "";
            // With SearchCondition " and pLevel=1" and the default order, this gives "Qudao where
            // QudaoID >0  and pLevel=1 order by QudaoID desc". The text starts at the table name,
            // with no SELECT or FROM, and startIndex and endIndex pass through unchanged.
            string strSql = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetDataSetListBySp(strField, strSql, startIndex, endIndex);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // The same default chain as GetDataSetList applies: empty condition, QudaoID, desc.
            return GetDataReaderList(startIndex, endIndex, "");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "QudaoID");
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
            string strWhere = " where  QudaoID >0 ";
            strWhere += SearchCondition;

            string strField = "Convert(int,QudaoID) As QudaoID," + SelectFile + "";
            string strSql = SelectTable + strWhere + " order by " + strorder + " " + Sort + "";
            // This builds the same field list and query text as GetDataSetList but returns a
            // SqlDataReader from CommonSql.GetListBySp. A SqlDataReader keeps its connection busy
            // until it is closed, so callers close it once they have read the rows.
            return CommonSql.GetListBySp(strField, strSql, startIndex, endIndex);
        }
        /// <summary>
        /// 得到获得数据行数
        /// <param name="SearchCondition">条件</param>
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            // The same QudaoID >0 prefix as the list methods is used, so passing the same
            // SearchCondition to GetCount and to GetDataSetList counts exactly the rows those
            // lists draw from.
            string strWhere = " where  QudaoID >0 ";
            strWhere += SearchCondition;

            strSql.Append(strWhere);
            // The count query is plain text with no parameters, run through
            // CommonSql.GetintResultForSql to get an int.
            return CommonSql.GetintResultForSql(strSql.ToString());
        }

        #endregion  ExtensionMethod
    }
}
