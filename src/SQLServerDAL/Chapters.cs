/*
 * Reads and writes rows of the Chapters table in SQL Server by building SQL text in StringBuilder
 * objects and handing it, with typed SqlParameter arrays where values are bound, to the
 * DbHelperSQL and CommonSql helpers. Single-row operations bind ChaptersID or the column value as
 * a parameter. The batch update, batch delete, search, paging and count methods instead splice a
 * caller-supplied SQL fragment into the where clause. GetModel(ChaptersID) runs a query and passes
 * the resulting DataSet to GetModel(ds, RowNum), which maps one row onto a Model.Chapters. The
 * only shared state is the public SelectFile and SelectTable fields, which steer GetList, the
 * paging methods and GetCount.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
        /// <summary>
        /// 数据访问类:Chapters
        /// </summary>
        public class Chapters
        {

            /// <summary>
            /// Column list, without ChaptersID, used by GetList, GetDataSetList, GetDataReaderList
            /// and GetCount; each of them adds ChaptersID separately. Changing this public field
            /// changes what those queries return. Exists, Add, Update, Delete and GetModel name
            /// their columns themselves and ignore it.
            /// </summary>
            public string SelectFile = "BookID,ChaptersNum,ReCount,ChaptersName,ChaptersContent,ContentNum,PageCount";
            /// <summary>
            /// Table name read by GetList, the paging methods and GetCount; every other method
            /// hardcodes "Chapters", so a different value here makes the two groups query different
            /// tables.
            /// </summary>
            public string SelectTable = "Chapters";


        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsChaptersID(int ChaptersID)
        {
            StringBuilder strSql=new StringBuilder();
            // Only the row count is selected; the query text and the bound value go to
            // DbHelperSQL.Exists, which turns the count into the bool result.
            strSql.Append("select count(1) from Chapters");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            // The Int parameter with size 4 matches the 4-byte SQL int key column. The same
            // pattern repeats in each Exists method that takes an int column value.
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4)			};
            parameters[0].Value = ChaptersID;
            return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBookID(int BookID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Chapters");
            strSql.Append(" where BookID=@BookID ");
            SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)			};
            parameters[0].Value = BookID;
            return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsChaptersNum(int ChaptersNum)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Chapters");
            strSql.Append(" where ChaptersNum=@ChaptersNum ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersNum", SqlDbType.Int,4)			};
            parameters[0].Value = ChaptersNum;
            return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsReCount(int ReCount)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Chapters");
            strSql.Append(" where ReCount=@ReCount ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReCount", SqlDbType.Int,4)			};
            parameters[0].Value = ReCount;
            return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsChaptersName(string ChaptersName)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Chapters");
            // Equality against an NVarChar(250) parameter; the same size is used wherever
            // ChaptersName is written below.
            strSql.Append(" where ChaptersName=@ChaptersName ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersName", SqlDbType.NVarChar,250)			};
            parameters[0].Value = ChaptersName;
            return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsChaptersContent(string ChaptersContent)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Chapters");
            // Content is compared with an equals sign only after conversion to nvarchar(max). SQL
            // Server does not allow = on ntext values, and this column is written through NText
            // parameters elsewhere in this class.
            strSql.Append(" where convert(nvarchar(max),ChaptersContent)=@ChaptersContent ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersContent", SqlDbType.NVarChar)			};
            parameters[0].Value = ChaptersContent;
            return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsContentNum(int ContentNum)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Chapters");
            strSql.Append(" where ContentNum=@ContentNum ");
            SqlParameter[] parameters = {
					new SqlParameter("@ContentNum", SqlDbType.Int,4)			};
            parameters[0].Value = ContentNum;
            return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsPageCount(int PageCount)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Chapters");
            strSql.Append(" where PageCount=@PageCount ");
            SqlParameter[] parameters = {
					new SqlParameter("@PageCount", SqlDbType.Int,4)			};
            parameters[0].Value = PageCount;
            return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Chapters");
            // The fixed "ChaptersID >0" predicate gives SearchCondition something to attach to.
            // The caller's text is appended with no separator, so it must start with a space and a
            // connective, for example " and BookID=3". An empty string counts every row with a
            // positive ChaptersID.
            string sqlWhere = " where  ChaptersID >0 ";
            sqlWhere += SearchCondition;
            strSql.Append(sqlWhere);
            // This overload binds no parameters; every value in SearchCondition is already part of
            // the SQL text.
            return DbHelperSQL.Exists(strSql.ToString());
        }

        /// <summary>
        /// Adds one to ReCount for a single chapter. The increment happens inside one UPDATE
        /// statement, so no current value is read back to the client first. Nothing changes if no
        /// row has this ChaptersID.
        /// </summary>
        public void AddCountReCount(int ChaptersID)
        {
             StringBuilder strSql=new StringBuilder();
            strSql.Append("Update Chapters Set ReCount=ReCount+1   ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters =  {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4)			};
            parameters[0].Value = ChaptersID;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Chapters model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into Chapters(");
            // The column list leaves out ChaptersID, so the database generates it; its value is
            // returned by the trailing select below.
            strSql.Append("BookID,ChaptersNum,ReCount,ChaptersName,ChaptersContent,ContentNum,PageCount)");
            strSql.Append(" values (");
            strSql.Append("@BookID,@ChaptersNum,@ReCount,@ChaptersName,@ChaptersContent,@ContentNum,@PageCount)");
            // Running the insert and "select @@IDENTITY" as one batch returns the identity value
            // created in this session, which GetSingle hands back as the first column of the first
            // row.
            strSql.Append(";select @@IDENTITY");
            // Parameter order only has to match the index assignments below; SQL Server binds by
            // name, not by position.
            SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ChaptersNum", SqlDbType.Int,4),
					new SqlParameter("@ReCount", SqlDbType.Int,4),
					new SqlParameter("@ChaptersName", SqlDbType.NVarChar,250),
					new SqlParameter("@ChaptersContent", SqlDbType.NText),
					new SqlParameter("@ContentNum", SqlDbType.Int,4),
					new SqlParameter("@PageCount", SqlDbType.Int,4)};
            parameters[0].Value = model.BookID;
            parameters[1].Value = model.ChaptersNum;
            parameters[2].Value = model.ReCount;
            parameters[3].Value = model.ChaptersName;
            parameters[4].Value = model.ChaptersContent;
            parameters[5].Value = model.ContentNum;
            parameters[6].Value = model.PageCount;
            // A null result yields 0, so a caller can treat 0 as "no new ID". Otherwise
            // Convert.ToInt32 turns the numeric identity value into an int, for example a returned
            // 57 becomes 57.
            object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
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
        public void Update(Model.Chapters model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update  Chapters Set ");
            strSql.Append("BookID=@BookID,");
            strSql.Append("ChaptersNum=@ChaptersNum,");
            strSql.Append("ReCount=@ReCount,");
            strSql.Append("ChaptersName=@ChaptersName,");
            strSql.Append("ChaptersContent=@ChaptersContent,");
            strSql.Append("ContentNum=@ContentNum,");
            strSql.Append("PageCount=@PageCount");
            // Every column except ChaptersID is overwritten from the model. Fields the caller
            // never set are written with whatever default values the model holds.
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters =  {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4),
					new SqlParameter("@BookID", SqlDbType.Int,4),
					new SqlParameter("@ChaptersNum", SqlDbType.Int,4),
					new SqlParameter("@ReCount", SqlDbType.Int,4),
					new SqlParameter("@ChaptersName", SqlDbType.NVarChar,250),
					new SqlParameter("@ChaptersContent", SqlDbType.NText),
					new SqlParameter("@ContentNum", SqlDbType.Int,4),
					new SqlParameter("@PageCount", SqlDbType.Int,4)};
            // Index 0 is the key used in the where clause. If no row has this ChaptersID, the
            // statement changes nothing and no error is raised here.
            parameters[0].Value = model.ChaptersID;
            parameters[1].Value = model.BookID;
            parameters[2].Value = model.ChaptersNum;
            parameters[3].Value = model.ReCount;
            parameters[4].Value = model.ChaptersName;
            parameters[5].Value = model.ChaptersContent;
            parameters[6].Value = model.ContentNum;
            parameters[7].Value = model.PageCount;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 根据ChaptersID修改BookID
        /// </summary>
        public void UpdateBookID(int ChaptersID,int BookID )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set BookID=@BookID ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4),
					new SqlParameter("@BookID", SqlDbType.Int,4)};
            parameters[0].Value = ChaptersID;
            parameters[1].Value = BookID;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        ///批量修改BookID
        /// </summary>
        public void UpdateBookIDByStrWhere(int BookID,string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set BookID=@BookID ");
            // strWhere.Trim() throws if strWhere is null. A blank or whitespace-only string skips
            // the where clause, so the new BookID is written to every row in the table.
            if(strWhere.Trim()!="")
            {
                // The caller's fragment follows "where" directly, for example "BookID=5 and
                // ChaptersNum>10". Unlike the paging methods, no leading "and" is expected here.
                strSql.Append(" where "+strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@BookID", SqlDbType.Int,4)};
            parameters[0].Value = BookID;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 根据ChaptersID修改ChaptersNum
        /// </summary>
        public void UpdateChaptersNum(int ChaptersID,int ChaptersNum )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ChaptersNum=@ChaptersNum ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4),
					new SqlParameter("@ChaptersNum", SqlDbType.Int,4)};
            parameters[0].Value = ChaptersID;
            parameters[1].Value = ChaptersNum;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        ///批量修改ChaptersNum
        /// </summary>
        public void UpdateChaptersNumByStrWhere(int ChaptersNum,string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ChaptersNum=@ChaptersNum ");
            // Same rule as the other ByStrWhere methods: a blank strWhere updates ChaptersNum on
            // all rows, and a null strWhere throws before any SQL runs.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersNum", SqlDbType.Int,4)};
            parameters[0].Value = ChaptersNum;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 根据ChaptersID修改ReCount
        /// </summary>
        public void UpdateReCount(int ChaptersID,int ReCount )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ReCount=@ReCount ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4),
					new SqlParameter("@ReCount", SqlDbType.Int,4)};
            parameters[0].Value = ChaptersID;
            parameters[1].Value = ReCount;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        ///批量修改ReCount
        /// </summary>
        public void UpdateReCountByStrWhere(int ReCount,string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ReCount=@ReCount ");
            // A blank condition here resets ReCount to the given value on every chapter.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ReCount", SqlDbType.Int,4)};
            parameters[0].Value = ReCount;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 根据ChaptersID修改ChaptersName
        /// </summary>
        public void UpdateChaptersName(int ChaptersID,string ChaptersName )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ChaptersName=@ChaptersName ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4),
					new SqlParameter("@ChaptersName", SqlDbType.NVarChar,250)};
            parameters[0].Value = ChaptersID;
            parameters[1].Value = ChaptersName;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        ///批量修改ChaptersName
        /// </summary>
        public void UpdateChaptersNameByStrWhere(string ChaptersName,string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ChaptersName=@ChaptersName ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersName", SqlDbType.NVarChar,250)};
            parameters[0].Value = ChaptersName;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 根据ChaptersID修改ChaptersContent
        /// </summary>
        public void UpdateChaptersContent(int ChaptersID,string ChaptersContent )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ChaptersContent=@ChaptersContent ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4),
					new SqlParameter("@ChaptersContent", SqlDbType.NText)};
            parameters[0].Value = ChaptersID;
            parameters[1].Value = ChaptersContent;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        ///批量修改ChaptersContent
        /// </summary>
        public void UpdateChaptersContentByStrWhere(string ChaptersContent,string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ChaptersContent=@ChaptersContent ");
            if(strWhere.Trim()!="")
            {
                // Only the new content is bound as a parameter; the where fragment becomes part of
                // the SQL text exactly as written.
                strSql.Append(" where "+strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersContent", SqlDbType.NText)};
            parameters[0].Value = ChaptersContent;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 根据ChaptersID修改ContentNum
        /// </summary>
        public void UpdateContentNum(int ChaptersID,int ContentNum )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ContentNum=@ContentNum ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4),
					new SqlParameter("@ContentNum", SqlDbType.Int,4)};
            parameters[0].Value = ChaptersID;
            parameters[1].Value = ContentNum;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        ///批量修改ContentNum
        /// </summary>
        public void UpdateContentNumByStrWhere(int ContentNum,string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set ContentNum=@ContentNum ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@ContentNum", SqlDbType.Int,4)};
            parameters[0].Value = ContentNum;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 根据ChaptersID修改PageCount
        /// </summary>
        public void UpdatePageCount(int ChaptersID,int PageCount )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set PageCount=@PageCount ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4),
					new SqlParameter("@PageCount", SqlDbType.Int,4)};
            parameters[0].Value = ChaptersID;
            parameters[1].Value = PageCount;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        ///批量修改PageCount
        /// </summary>
        public void UpdatePageCountByStrWhere(int PageCount,string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update Chapters Set PageCount=@PageCount ");
            // Follows the same blank-means-all-rows rule as the other batch updates.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            SqlParameter[] parameters = {
					new SqlParameter("@PageCount", SqlDbType.Int,4)};
            parameters[0].Value = PageCount;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ChaptersID)
        {
            // The StringBuilder is seeded with the delete verb; only the ChaptersID filter is
            // appended, so at most the row with that key is removed.
            StringBuilder strSql=new StringBuilder("delete From Chapters ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4)			};
            parameters[0].Value = ChaptersID;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        ///批量删除数据
        /// </summary>
        public void DeleteList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder("delete From Chapters ");
            // A blank strWhere leaves the statement as "delete From Chapters", which removes every
            // row. A null strWhere throws at Trim before anything runs.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // No parameters are passed; the whole condition lives in the SQL text.
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Chapters GetModel(int ChaptersID)
        {
            StringBuilder strSql = new StringBuilder();
            // ChaptersID comes first, then every column that GetModel(ds, RowNum) reads by name;
            // removing any of them makes the mapping throw.
            strSql.Append("select ChaptersID,BookID,ChaptersNum,ReCount,ChaptersName,ChaptersContent,ContentNum,PageCount From Chapters ");
            strSql.Append(" where ChaptersID=@ChaptersID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ChaptersID", SqlDbType.Int,4)			};
            parameters[0].Value = ChaptersID;

            DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
            // Row 0 is the only row the key lookup can produce. When nothing matches, the table is
            // empty and the mapper returns null.
            return GetModel(ds, 0);
        }


        /// <summary>
        /// Maps row RowNum of the first table onto a new Model.Chapters. The check below only tests
        /// that the table has rows, so RowNum must be less than Rows.Count or the indexer throws.
        /// The DataSet must contain every named column, as the key lookup above and GetList both
        /// provide.
        /// </summary>
        public Model.Chapters GetModel(DataSet ds, int RowNum)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.Chapters model = new Model.Chapters();

                // A database NULL becomes DBNull, whose ToString() is "". Such columns are skipped
                // and keep the model's default value instead of making int.Parse throw. For
                // example, a NULL BookID leaves model.BookID unchanged.
                if (ds.Tables[0].Rows[RowNum]["ChaptersID"].ToString() != "")
                {
                    model.ChaptersID = int.Parse(ds.Tables[0].Rows[RowNum]["ChaptersID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["BookID"].ToString() != "")
                {
                    model.BookID = int.Parse(ds.Tables[0].Rows[RowNum]["BookID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["ChaptersNum"].ToString() != "")
                {
                    model.ChaptersNum = int.Parse(ds.Tables[0].Rows[RowNum]["ChaptersNum"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["ReCount"].ToString() != "")
                {
                    model.ReCount = int.Parse(ds.Tables[0].Rows[RowNum]["ReCount"].ToString());
                }
                // The string columns skip the empty check, so a NULL name or content becomes ""
                // rather than null.
                model.ChaptersName = ds.Tables[0].Rows[RowNum]["ChaptersName"].ToString();
                model.ChaptersContent = ds.Tables[0].Rows[RowNum]["ChaptersContent"].ToString();
                if (ds.Tables[0].Rows[RowNum]["ContentNum"].ToString() != "")
                {
                    model.ContentNum = int.Parse(ds.Tables[0].Rows[RowNum]["ContentNum"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["PageCount"].ToString() != "")
                {
                    model.PageCount = int.Parse(ds.Tables[0].Rows[RowNum]["PageCount"].ToString());
                }
                return model;
            }
            else
            {
                // An empty first table yields null, so callers must check the result before using
                // it.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            // The select and from parts come from SelectFile and SelectTable, so this result
            // follows any changes made to those fields. ChaptersID is always listed first.
            strSql.Append("select ChaptersID," + SelectFile + " From " + SelectTable + " ");
            // A blank or whitespace-only strWhere returns every row; a null strWhere throws. A
            // non-blank fragment follows "where" with no leading connective.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页查询 需要对应的存储过程名字为：Sp_SYS_YPartitionView
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // Each shorter overload fills in one default and calls the next: an empty condition
            // here, then ordering by ChaptersID, then "desc".
            return GetDataSetList(startIndex, endIndex, "");
        }

        /// <summary>
        /// 分页查询 需要对应的存储过程名字为：Sp_SYS_YPartitionView
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            // The default sort column is ChaptersID.
            return GetDataSetList(startIndex, endIndex, SearchCondition, "ChaptersID");
        }

        /// <summary>
        /// 分页查询 需要对应的存储过程名字为：Sp_SYS_YPartitionView
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            // The default direction is descending, so the highest ChaptersID comes first.
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }

        /// <summary>
        /// 分页查询 需要对应的存储过程名字为：Sp_SYS_YPartitionView
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder,string Sort)
        {
            // As in Exists, SearchCondition is appended to the fixed positive-ID predicate and
            // must start with " and ..." when it is not empty.
            string sqlWhere = " where  ChaptersID >0 ";
            sqlWhere += SearchCondition;
            // ChaptersID is converted to int and given its own name back as an alias, so readers
            // of the result find it under "ChaptersID" ahead of the SelectFile columns.
            string sqlSelect = "Convert(int,ChaptersID) As ChaptersID," + SelectFile + "";
            // The from part carries the table, the where clause and the ordering together.
            // Example: SearchCondition " and BookID=3" with the defaults gives "Chapters where
            // ChaptersID >0  and BookID=3 order by ChaptersID desc". strorder and Sort enter the
            // text as given.
            string sqlFrom = SelectTable + sqlWhere + " order by " + strorder + " " + Sort + "";
            // The select text, the from-plus-order text and the index range go to
            // CommonSql.GetDataSetListBySp, which returns the selected rows as a DataSet.
            return CommonSql.GetDataSetListBySp(sqlSelect, sqlFrom, startIndex, endIndex);
        }

       #region 分页
       /// <summary>
       /// 分页查询 需要对应的存储过程名字为：Sp_SYS_YPartitionView
       /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
       {
           // These overloads take the same defaults as the DataSet versions: no extra condition,
           // then ChaptersID, then "desc".
           return GetDataReaderList(startIndex, endIndex, "");
       }
       /// <summary>
        /// 分页查询 需要对应的存储过程名字为：Sp_SYS_YPartitionView
       /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
       {
           return GetDataReaderList(startIndex, endIndex, SearchCondition, "ChaptersID");
       }
       /// <summary>
        /// 分页查询 需要对应的存储过程名字为：Sp_SYS_YPartitionView
       /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
       {
           return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
       }
       /// <summary>
        /// 分页查询 需要对应的存储过程名字为：Sp_SYS_YPartitionView
       /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder,string Sort)
       {
           // The select, from and order text is built exactly as in GetDataSetList, so both paths
           // return the same columns in the same order for the same arguments.
           string sqlWhere = " where  ChaptersID >0 ";
           sqlWhere += SearchCondition;
           string sqlSelect = "Convert(int,ChaptersID) As ChaptersID," + SelectFile + "";
           string sqlFrom = SelectTable + sqlWhere + " order by " + strorder + " " + Sort + "";
           // A SqlDataReader stays bound to its open connection until it is closed, so the caller
           // must dispose the returned reader when done.
           return CommonSql.GetListBySp(sqlSelect, sqlFrom, startIndex, endIndex);
       }
       #endregion
      /// <summary>
        /// 查询总记录数量
      /// </summary>
      public int GetCount(string SearchCondition)
      {
          StringBuilder strSql = new StringBuilder();
          // Count(0) counts rows the same way as count(*), and the query reads from SelectTable
          // rather than the hardcoded table name.
          strSql.Append("Select Count(0) From " + SelectTable + " ");
          // Using the same positive-ID predicate as the paging methods makes this total match the
          // rows they page through for the same SearchCondition, for example when working out a
          // page count.
          string sqlWhere = " where  ChaptersID >0 ";
          sqlWhere += SearchCondition;
          strSql.Append(sqlWhere);
          // The finished SQL goes to CommonSql.GetintResultForSql, which returns the count as an
          // int.
          return CommonSql.GetintResultForSql(strSql.ToString());
      }
		#endregion  BasicMethod
	}
}
