/*
 * Reads rows of the V_CP_H view from SQL Server. It offers per-column existence checks, single-row
 * loading into Model.V_CP_H, filtered lists, paged lists and counts. Every query is built as a
 * string and handed to DbHelperSQL or CommonSql to run. GetModel(int) runs its own one-row query
 * and passes the result to GetModel(DataSet, int), which turns a row into a model. The SelectFile
 * and SelectTable fields are shared by GetList, the paged lists and GetCount, while the Exists
 * methods and GetModel(int) name the view directly in their SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	public class V_CP_H
	{
        /// <summary>
        /// Column list without CPID; every method that uses it puts CPID in front itself, so adding
        /// CPID here would make it appear twice in the select list.
        /// </summary>
        public string SelectFile = "CPName,CPCode,CPTypeID,CPTypeName,Y,M,D,H,StarTime,EndTime,UV,PV";

        /// <summary>
        /// Source name for GetList, the paged lists and GetCount; changing it does not redirect the
        /// Exists methods or GetModel(int), which write V_CP_H into their SQL.
        /// </summary>
        public string SelectTable = "V_CP_H";
		#region  Method
		public V_CP_H()
		{}
		/// <summary>
		/// Each single-column Exists method counts rows whose one column equals the argument, sent
		/// as a typed parameter, and returns DbHelperSQL.Exists's answer; string parameters are
		/// declared NVarChar of size 100, integers Int of size 4.
		/// </summary>
		public bool ExistsCPID(int CPID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from V_CP_H");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        public bool ExistsCPName(string CPName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where CPName=@CPName ");
            SqlParameter[] parameters = {
					new SqlParameter("@CPName", SqlDbType.NVarChar,100)			};
            parameters[0].Value = CPName;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsCPCode(string CPCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where CPCode=@CPCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@CPCode", SqlDbType.NVarChar,100)			};
            parameters[0].Value = CPCode;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsCPTypeID(int CPTypeID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where CPTypeID=@CPTypeID ");
            SqlParameter[] parameters = {
					new SqlParameter("@CPTypeID", SqlDbType.Int,4)			};
            parameters[0].Value = CPTypeID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsCPTypeName(string CPTypeName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where CPTypeName=@CPTypeName ");
            SqlParameter[] parameters = {
					new SqlParameter("@CPTypeName", SqlDbType.NVarChar,100)			};
            parameters[0].Value = CPTypeName;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsY(int Y)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where Y=@Y ");
            SqlParameter[] parameters = {
					new SqlParameter("@Y", SqlDbType.Int,4)			};
            parameters[0].Value = Y;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsM(int M)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where M=@M ");
            SqlParameter[] parameters = {
					new SqlParameter("@M", SqlDbType.Int,4)			};
            parameters[0].Value = M;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsD(int D)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where D=@D ");
            SqlParameter[] parameters = {
					new SqlParameter("@D", SqlDbType.Int,4)			};
            parameters[0].Value = D;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsH(int H)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where H=@H ");
            SqlParameter[] parameters = {
					new SqlParameter("@H", SqlDbType.Int,4)			};
            parameters[0].Value = H;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Matches by exact equality on the DateTime value, so the time of day must match as well,
        /// not only the date.
        /// </summary>
        public bool ExistsStarTime(DateTime StarTime)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where StarTime=@StarTime ");
            SqlParameter[] parameters = {
					new SqlParameter("@StarTime", SqlDbType.DateTime)			};
            parameters[0].Value = StarTime;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsEndTime(DateTime EndTime)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where EndTime=@EndTime ");
            SqlParameter[] parameters = {
					new SqlParameter("@EndTime", SqlDbType.DateTime)			};
            parameters[0].Value = EndTime;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsUV(int UV)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where UV=@UV ");
            SqlParameter[] parameters = {
					new SqlParameter("@UV", SqlDbType.Int,4)			};
            parameters[0].Value = UV;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public bool ExistsPV(int PV)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            strSql.Append(" where PV=@PV ");
            SqlParameter[] parameters = {
					new SqlParameter("@PV", SqlDbType.Int,4)			};
            parameters[0].Value = PV;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// The caller's text is appended right after the fixed CPID &gt; 0 filter, so it must begin
        /// with a connector: " and M=3" gives "select count(1) from V_CP_H where  CPID &gt;0  and
        /// M=3", and an empty string checks only CPID &gt; 0. No parameters are sent with this
        /// query.
        /// </summary>
        public bool Exists(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from V_CP_H");
            string terms = " where  CPID >0 ";
            terms += SearchCondition;
            strSql.Append(terms);
            return DbHelperSQL.Exists(strSql.ToString());
        }
        /// <summary>
        /// Loads the row with the given CPID and maps row 0 of the result through GetModel(DataSet,
        /// int); when no row matches, the result is null.
        /// </summary>
        public Model.V_CP_H GetModel(int CPID)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select CPID,CPName,CPCode,CPTypeID,CPTypeName,Y,M,D,H,StarTime,EndTime,UV,PV From V_CP_H ");
			strSql.Append(" where CPID=@CPID ");
			SqlParameter[] parameters = {
					new SqlParameter("@CPID", SqlDbType.Int,4)			};
			parameters[0].Value = CPID;

			// If several rows share this CPID, only the first row returned is mapped.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
            return GetModel(ds, 0);
		}
        public Model.V_CP_H GetModel(DataSet ds, int RowNum)
        {
            // An empty first table yields null. Only emptiness is checked, so a RowNum that is
            // negative or not below the row count throws from the row indexer.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Model.V_CP_H model = new Model.V_CP_H();
                // A database NULL arrives as DBNull, whose ToString is empty, so that column is
                // skipped and the property keeps the value it had after construction. Non-empty
                // text that is not a valid number makes int.Parse throw.
                if (ds.Tables[0].Rows[RowNum]["CPID"].ToString() != "")
                {
                    model.CPID = int.Parse(ds.Tables[0].Rows[RowNum]["CPID"].ToString());
                }
                // String columns are copied without the empty check, so a NULL becomes an empty
                // string rather than null.
                model.CPName = ds.Tables[0].Rows[RowNum]["CPName"].ToString();
                model.CPCode = ds.Tables[0].Rows[RowNum]["CPCode"].ToString();
                if (ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString() != "")
                {
                    model.CPTypeID = int.Parse(ds.Tables[0].Rows[RowNum]["CPTypeID"].ToString());
                }
                model.CPTypeName = ds.Tables[0].Rows[RowNum]["CPTypeName"].ToString();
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
                if (ds.Tables[0].Rows[RowNum]["StarTime"].ToString() != "")
                {
                    // DateTime.Parse reads back the text produced by ToString; both use the
                    // current culture, so the round trip stays in one culture.
                    model.StarTime = DateTime.Parse(ds.Tables[0].Rows[RowNum]["StarTime"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["EndTime"].ToString() != "")
                {
                    model.EndTime = DateTime.Parse(ds.Tables[0].Rows[RowNum]["EndTime"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["UV"].ToString() != "")
                {
                    model.UV = int.Parse(ds.Tables[0].Rows[RowNum]["UV"].ToString());
                }
                if (ds.Tables[0].Rows[RowNum]["PV"].ToString() != "")
                {
                    model.PV = int.Parse(ds.Tables[0].Rows[RowNum]["PV"].ToString());
                }

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Unlike the paged lists, strWhere is the whole clause, with no CPID &gt; 0 filter and no
        /// leading connector, e.g. "M=3". A blank or whitespace-only value returns every row, and
        /// null throws at Trim.
        /// </summary>
        public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select CPID," + SelectFile + " From " + SelectTable + " ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// The overloads fill in defaults one at a time: no extra condition, order by CPID, then
        /// descending. So GetDataSetList(1, 20) reaches the five-argument form with condition "",
        /// order "CPID" and sort "desc".
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            return GetDataSetList(startIndex, endIndex, "");
        }
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "CPID");
        }
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// The where and order by text is folded into the table-name string. With defaults,
        /// CommonSql.GetDataSetListBySp receives "V_CP_H where  CPID &gt;0  order by CPID desc" as
        /// its table, along with the field list and the index range. strorder and Sort are inserted
        /// exactly as given.
        /// </summary>
        public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Because CPID > 0 is always present, a SearchCondition can start with " and " without
            // checking whether a where clause already exists.
            string terms=" where  CPID >0 ";
            terms += SearchCondition;
            // CPID is selected through Convert(int, ...) and given its own name back, so the
            // result column is still called CPID.
            string strGetFields = "Convert(int,CPID) As CPID," + SelectFile + "";
            string tablename = SelectTable + terms +" order by "+ strorder +" "+ Sort +"";
            return CommonSql.GetDataSetListBySp(strGetFields, tablename, startIndex, endIndex);
        }
        /// <summary>
        /// Same default chain as GetDataSetList: empty condition, then CPID, then desc.
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            return GetDataReaderList(startIndex, endIndex, "");
        }
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "CPID");
        }
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
        /// <summary>
        /// Builds the same field list and table text as the DataSet version but returns the reader
        /// from CommonSql.GetListBySp. This method does not close that reader.
        /// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            string terms = " where  CPID >0 ";
            terms += SearchCondition;
            string strGetFields = "Convert(int,CPID) As CPID," + SelectFile + "";
            string tablename = SelectTable + terms + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetListBySp(strGetFields, tablename, startIndex, endIndex);
        }
        /// <summary>
        /// Uses the same CPID &gt; 0 filter and SearchCondition form as the paged lists, so one
        /// condition counts exactly the rows those lists filter from. The number comes from
        /// CommonSql.GetintResultForSql.
        /// </summary>
        public int GetCount(string SearchCondition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string terms = " where  CPID >0 ";
            terms += SearchCondition;
            strSql.Append(terms);
            return CommonSql.GetintResultForSql(strSql.ToString());
        }

		#endregion  Method
	}
}
