/*
 * Reads rows from the table named by Tab. A single-row lookup by StatisticsID returns a DataSet
 * that GetModel(DataSet,int) maps onto Model.Statistics. The paged overloads fill in default
 * condition, order and direction and fall through to five-argument forms, which hand a column list
 * and a combined table-filter-order text to CommonSql. Counting and paging share the same
 * StatisticsID >0 filter shape, with the caller's tail appended to it.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Statistics
	/// </summary>
	public partial class Statistics
	{
        /// <summary>
        /// Holds the table name spliced into every statement in the class; the constructor leaves
        /// it null, so it must be assigned before the first query.
        /// </summary>
        private string _tab;
        public string Tab
        {
            get { return _tab; }
            set { _tab = value; }
        }

        /// <summary>
        /// Column list for GetList and the paged methods, which prepend StatisticsID themselves;
        /// GetModel(DataSet,int) reads every one of these columns by name, so removing one here
        /// makes it throw on those results.
        /// </summary>
        public string SelectFile = "Y,M,D,H,CPID,CPName,BookID,BookName,QudaoID,QudaoName,PV,UV,StarTime,EndTime";
		public Statistics()
		{}
        /// <summary>
        /// Read-only alias for Tab, used by the list and count queries.
        /// </summary>
        public string SelectTable
        {
            get { return Tab; }
        }
	
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Statistics GetModel(int StatisticsID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select StatisticsID,Y,M,D,H,CPID,CPName,BookID,BookName,QudaoID,QudaoName,PV,UV,StarTime,EndTime from "+Tab+"");
			strSql.Append(" where StatisticsID=@StatisticsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@StatisticsID", SqlDbType.Int,4)			};
			parameters[0].Value = StatisticsID;

			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// An empty result makes GetModel(ds,0) return null, so a missing StatisticsID gives
			// null rather than an exception.
			return GetModel(ds,0);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Statistics GetModel(DataSet ds, int RowNum)
        {
            // Only emptiness is checked: RowNum must still be below Rows.Count, and only Tables[0]
            // is read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.Statistics model = new Model.Statistics();
                // ToString on a DBNull cell gives an empty string, so each numeric test skips null
                // columns and leaves the model's default in place.
                if (ds.Tables[0].Rows[RowNum]["StatisticsID"].ToString() != "")
                {
                    model.StatisticsID = int.Parse(ds.Tables[0].Rows[RowNum]["StatisticsID"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["Y"].ToString() != "")
                {
                    model.Y = int.Parse(ds.Tables[0].Rows[RowNum]["Y"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["M"].ToString() != "")
                {
                    model.M = int.Parse(ds.Tables[0].Rows[RowNum]["M"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["D"].ToString() != "")
                {
                    model.D = int.Parse(ds.Tables[0].Rows[RowNum]["D"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["H"].ToString() != "")
                {
                    model.H = int.Parse(ds.Tables[0].Rows[RowNum]["H"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["CPID"].ToString() != "")
                {
                    model.CPID = int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
                }
                // String columns are copied without a test, so a null cell becomes an empty string
                // rather than null.
                model.CPName = ds.Tables[0].Rows[RowNum]["CPName"].ToString();
                if (ds.Tables[0].Rows[RowNum]["BookID"].ToString() != "")
                {
                    model.BookID = int.Parse(ds.Tables[0].Rows[RowNum]["BookID"].ToString());
                }
                model.BookName = ds.Tables[0].Rows[RowNum]["BookName"].ToString();
                if (ds.Tables[0].Rows[RowNum]["QudaoID"].ToString() != "")
                {
                    model.QudaoID = int.Parse(ds.Tables[0].Rows[RowNum]["QudaoID"].ToString());
                }
                model.QudaoName = ds.Tables[0].Rows[RowNum]["QudaoName"].ToString();
                if (ds.Tables[0].Rows[RowNum]["PV"].ToString() != "")
                {
                    model.PV = int.Parse(ds.Tables[0].Rows[RowNum]["PV"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["UV"].ToString() != "")
                {
                    model.UV = int.Parse(ds.Tables[0].Rows[RowNum]["UV"].ToString());
                }
                // DateTime.Parse reads the text written by the cell's ToString, and both steps use
                // the current culture.
                if (ds.Tables[0].Rows[RowNum]["StarTime"].ToString() != "")
                {
                    model.StarTime = DateTime.Parse(ds.Tables[0].Rows[RowNum]["StarTime"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["EndTime"].ToString() != "")
                {
                    model.EndTime = DateTime.Parse(ds.Tables[0].Rows[RowNum]["EndTime"].ToString());
                }

                return model;
            }
            return null;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			
            strSql.Append("select StatisticsID," + SelectFile + " From " + SelectTable + " ");
			// An empty strWhere returns every row; unlike the paged methods, no StatisticsID >0
			// filter is added, so strWhere takes no leading and.
			if(strWhere.Trim()!="")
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
            // The defaults are no condition, order by StatisticsID, then desc, each filled in by
            // the next overload.
            return GetDataSetList(startIndex, endIndex, "");
       }

        /// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex,string SearchCondition)
		{
            return GetDataSetList(startIndex,endIndex,SearchCondition,"StatisticsID");
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder ,string Sort)
        {
            // Filter and order are packed into the table argument: Tab "T", SearchCondition " and
            // PV>3" and the defaults give "T where  StatisticsID >0  and PV>3 order by
            // StatisticsID desc". startIndex and endIndex are passed on unchanged.
            string strWhere = " where  StatisticsID >0 ";
            strWhere += SearchCondition;
        
            // Convert(int,...) fixes the key column's type in the returned rows, and the alias
            // keeps its name as StatisticsID.
            return CommonSql.GetDataSetListBySp("Convert(int,StatisticsID) As StatisticsID," + SelectFile + "", SelectTable+strWhere+" order by " + strorder + " "+Sort+"", startIndex, endIndex);
        }
        
        
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
		{
            // Follows the same default chain as GetDataSetList but ends in a SqlDataReader instead
            // of a DataSet.
            return GetDataReaderList(startIndex, endIndex, "");
		}
          /// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex,string SearchCondition)
		{
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "StatisticsID");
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
		public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder ,string Sort)
		{
            string strWhere = " where  StatisticsID >0 ";
            strWhere += SearchCondition;
            return CommonSql.GetListBySp("Convert(int,StatisticsID) As StatisticsID," + SelectFile + "", SelectTable + strWhere + " order by " + strorder + " " + Sort + "", startIndex, endIndex);
		}

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            // Count(0) counts rows; the condition tail follows the StatisticsID >0 filter, so it
            // needs a leading and, and CommonSql turns the result into an int.
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string strWhere = " where  StatisticsID >0 ";
                strWhere+=SearchCondition;
            strSql.Append(strWhere);
            return CommonSql.GetintResultForSql(strSql.ToString());
        }
	}
}
