/*
 * Reads and writes rows that pair a MenuID with a PermissionsID under their own Menu_PermissionsID
 * key. The methods build SQL text and run it through DbHelperSQL, passing int parameters where the
 * statement has them. Existence checks, the insert, updates, deletes and GetModel work on the
 * Menu_Permissions table itself. The list, paging and count methods read the view named in
 * SelectTable, using the column list in SelectFile. The paging overloads each fill in one default
 * and pass the call on, ending in one method that builds a "view + where + order" string for
 * CommonSql. Any strWhere or SearchCondition argument is raw SQL text joined straight into the
 * statement.
 */
using System; 
using System.Data; 
using System.Text; 
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Menu_Permissions
    /// </summary>
    public class Menu_Permissions
    {
        #region// 字段定义
        /// <summary>
        /// Column list shared by GetList and both paging families. Menu_PermissionsID is always put
        /// in front of it separately, so adding it here would make it appear twice.
        /// </summary>
        public string SelectFile = "MenuID, MenuParentID, MenuParentName, MenuName, ImgUrl, MenuUrl, MenuView, MenuContent, MenuOrder, HelpUrl, PermissionsID, ParentID, ParentName, pPath, pLevel, ChildNodesNum, PermissionsName, LogoRights";
        /// <summary>
        /// Source for the list, paging and count reads only. Changing it does not redirect the
        /// writes, the Exists checks or GetModel, which name the Menu_PermissionsID table directly.
        /// </summary>
        public string SelectTable = "V_Menu_Permissions";
        #endregion//

        #region//验证数据是否存在

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsMenu_PermissionsID(int Menu_PermissionsID)
        {
             // Counts matching rows and lets DbHelperSQL.Exists turn the count into a bool. The
             // key is sent as a typed Int parameter rather than joined into the text.
             StringBuilder strSql=new StringBuilder();
                strSql.Append("select count(1) from Menu_Permissions");
                strSql.Append(" where Menu_PermissionsID=@Menu_PermissionsID ");
                SqlParameter[] parameters = {
					new SqlParameter("@Menu_PermissionsID", SqlDbType.Int,4)
			};
                parameters[0].Value = Menu_PermissionsID;
              return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsMenuID(int MenuID)
        {
             // Checks whether any link row references this MenuID, not whether the menu itself
             // exists. Several rows can match, so the count may be above one.
             StringBuilder strSql=new StringBuilder();
                strSql.Append("select count(1) from Menu_Permissions");
                strSql.Append(" where MenuID=@MenuID ");
                SqlParameter[] parameters = {
					new SqlParameter("@MenuID", SqlDbType.Int,4)
			};
                parameters[0].Value = MenuID;
              return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsPermissionsID(int PermissionsID)
        {
             // Same count-and-Exists pattern as the two checks above, keyed on PermissionsID, so
             // it tells whether the permission is linked to any menu.
             StringBuilder strSql=new StringBuilder();
                strSql.Append("select count(1) from Menu_Permissions");
                strSql.Append(" where PermissionsID=@PermissionsID ");
                SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)
			};
                parameters[0].Value = PermissionsID;
              return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        #endregion//

        #region//增、删、改
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Menu_Permissions model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Menu_Permissions(");
            strSql.Append("MenuID,PermissionsID)");
            strSql.Append(" values (");
            strSql.Append("@MenuID,@PermissionsID)");
            // The batch ends with select @@IDENTITY so the same round trip returns the new row's
            // key, and GetSingle reads that single value.
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)};
            parameters[0].Value = model.MenuID;
            parameters[1].Value = model.PermissionsID;

            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result from GetSingle maps to 0. Otherwise Convert.ToInt32 turns the value
            // into an int; @@IDENTITY comes back as a numeric value, not as an int.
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
        public void Update(Model.Menu_Permissions model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update  Menu_Permissions Set ");
            strSql.Append("MenuID=@MenuID,");
            strSql.Append("PermissionsID=@PermissionsID ");
            strSql.Append(" where Menu_PermissionsID=@Menu_PermissionsID ");
            // Parameters bind by name, so their order in the array need not follow their order in
            // the SQL text. Only the three names must match.
            SqlParameter[] parameters = {
					new SqlParameter("@Menu_PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@MenuID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)};
            // model.Menu_PermissionsID only picks the row; it is never written. If no row has that
            // key, the statement changes nothing and this method does not check for that.
            parameters[0].Value = model.Menu_PermissionsID;
            parameters[1].Value = model.MenuID;
            parameters[2].Value = model.PermissionsID;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }
         ///<summary>
        /// 更新某一个菜单ID值
        ///</summary>
        public void UpdateMenuID(int Menu_PermissionsID,int MenuID)
        {
        StringBuilder strSql=new StringBuilder();
            // Only MenuID changes; the row's PermissionsID keeps its value.
            strSql.Append("update Menu_Permissions Set MenuID=@MenuID ");
            strSql.Append(" where Menu_PermissionsID=@Menu_PermissionsID ");
    SqlParameter[] parameters = {
					new SqlParameter("@Menu_PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@MenuID", SqlDbType.Int,4)			};
    parameters[0].Value = Menu_PermissionsID;
    parameters[1].Value = MenuID;

               DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }
         ///<summary>
        /// 更新某一个功能权限ID值
        ///</summary>
        public void UpdatePermissionsID(int Menu_PermissionsID,int PermissionsID)
        {
        StringBuilder strSql=new StringBuilder();
            // Mirror of UpdateMenuID: only PermissionsID is set, on the one row picked by
            // Menu_PermissionsID.
            strSql.Append("update Menu_Permissions Set PermissionsID=@PermissionsID ");
            strSql.Append(" where Menu_PermissionsID=@Menu_PermissionsID ");
    SqlParameter[] parameters = {
					new SqlParameter("@Menu_PermissionsID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)			};
    parameters[0].Value = Menu_PermissionsID;
    parameters[1].Value = PermissionsID;

               DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

         ///<summary>
        /// 按条件更新某一个菜单ID值
        ///</summary>
        public void UpdateMenuIDByStrWhere(int MenuID,string strWhere)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("update Menu_Permissions Set MenuID=@MenuID ");
             // A null strWhere throws on Trim(). An empty or blank one adds no where clause, so
             // every row gets the new MenuID. For example, strWhere "PermissionsID=5" gives
             // "update Menu_Permissions Set MenuID=@MenuID  where PermissionsID=5".
             if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
    SqlParameter[] parameters = {
					new SqlParameter("@MenuID", SqlDbType.Int,4)			};
    parameters[0].Value = MenuID;

               DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }
         ///<summary>
        /// 按条件更新某一个功能权限ID值      
        ///</summary>
        public void UpdatePermissionsIDByStrWhere (int PermissionsID,string strWhere)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("update Menu_Permissions Set PermissionsID=@PermissionsID ");
             // Same rule as UpdateMenuIDByStrWhere: a blank condition sets PermissionsID on all
             // rows. The condition cannot use parameters, since only @PermissionsID is bound.
             if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
    SqlParameter[] parameters = {
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)			};
    parameters[0].Value = PermissionsID;

               DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }
        /// <summary>
        /// Runs the same statement as Update(model), but takes the three values as separate ints
        /// instead of a model object.
        /// </summary>
        public void Update(int Menu_PermissionsID,int MenuID,int PermissionsID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Menu_Permissions Set ");
            strSql.Append("MenuID=@MenuID,");
            strSql.Append("PermissionsID=@PermissionsID ");
            strSql.Append(" where Menu_PermissionsID=@Menu_PermissionsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@Menu_PermissionsID", SqlDbType.Int,4),	
					new SqlParameter("@MenuID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)};
            parameters[0].Value = Menu_PermissionsID;   
            parameters[1].Value = MenuID;
            parameters[2].Value = PermissionsID;
            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }
		
		/// <summary>
		/// Builds the same statement as Update(model), setting both MenuID and PermissionsID from
		/// the model on the row picked by its Menu_PermissionsID.
		/// </summary>
		public void UpdatePart(Model.Menu_Permissions model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Menu_Permissions Set ");
            strSql.Append("MenuID=@MenuID,");
            strSql.Append("PermissionsID=@PermissionsID ");
            strSql.Append(" where Menu_PermissionsID=@Menu_PermissionsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@Menu_PermissionsID", SqlDbType.Int,4),	
					new SqlParameter("@MenuID", SqlDbType.Int,4),
					new SqlParameter("@PermissionsID", SqlDbType.Int,4)};
            parameters[0].Value = model.Menu_PermissionsID;   
            parameters[1].Value = model.MenuID;
            parameters[2].Value = model.PermissionsID;
            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int Menu_PermissionsID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete From Menu_Permissions ");
            // Removes at most one row, because Menu_PermissionsID is the key used by Add, GetModel
            // and the updates.
            strSql.Append(" where Menu_PermissionsID=@Menu_PermissionsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@Menu_PermissionsID", SqlDbType.Int,4)			};
            parameters[0].Value = Menu_PermissionsID;

            DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void DeleteList(string strWhere )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete From Menu_Permissions ");
            // With a blank strWhere the statement has no where clause and deletes every row. No
            // parameters are passed, so the condition must hold literal values.
            if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
		
		#endregion//
 
		#region//得到一个对象实体

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Menu_Permissions GetModel(int Menu_PermissionsID)
		{
			   StringBuilder strSql=new StringBuilder();
            strSql.Append("select Menu_PermissionsID,MenuID,PermissionsID From Menu_Permissions ");
            strSql.Append(" where Menu_PermissionsID=@Menu_PermissionsID ");
            SqlParameter[] parameters = {
					new SqlParameter("@Menu_PermissionsID", SqlDbType.Int,4)			};
            parameters[0].Value = Menu_PermissionsID;

			// The model is created before the query but returned only when a row comes back. With
			// no row, the caller gets null rather than an empty model.
			Model.Menu_Permissions model=new Model.Menu_Permissions();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Each column is checked against "" because a DBNull value turns into an empty string,
			// which leaves that model field at its default. int.Parse runs only on non-empty text.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["Menu_PermissionsID"].ToString()!="")
				{
					model.Menu_PermissionsID=int.Parse(ds.Tables[0].Rows[0]["Menu_PermissionsID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["MenuID"].ToString()!="")
				{
					model.MenuID=int.Parse(ds.Tables[0].Rows[0]["MenuID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PermissionsID"].ToString()!="")
				{
					model.PermissionsID=int.Parse(ds.Tables[0].Rows[0]["PermissionsID"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}
        #endregion//

		#region//得到对象实体

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            // Returns every matching row from the view, with no paging. With a blank strWhere that
            // is the whole view, for example "select Menu_PermissionsID,MenuID, MenuParentID, ...
            // From V_Menu_Permissions ".
            strSql.Append("select Menu_PermissionsID," + SelectFile + " From " + SelectTable + " ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
			return DbHelperSQL.Query(strSql.ToString());
        }
        		/// <summary>
		/// 获取数据转datase
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex)
        {
            // Overload chain defaults: no extra condition, then ordering by Menu_PermissionsID,
            // then sort "desc". So GetDataSetList(0, 9) ends up ordering by Menu_PermissionsID
            // desc.
            return GetDataSetList(startIndex, endIndex, "");
        }
		/// <summary>
		/// 获取数据转datase
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, "Menu_PermissionsID");
        }
		/// <summary>
		/// 获取数据转datase
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataSetList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
		/// <summary>
		/// 获取数据转datase
		/// </summary>
		public DataSet GetDataSetList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // The base filter "Menu_PermissionsID >0" is always present, so SearchCondition must
            // begin with a connector such as " and ". For example, " and MenuID=3" with strorder
            // "MenuOrder" and Sort "asc" gives "V_Menu_Permissions where  Menu_PermissionsID >0
            // and MenuID=3 order by MenuOrder asc".
            string strWhere = " where  Menu_PermissionsID >0 ";
            strWhere += SearchCondition;
            // The key is cast to int and given back its own name, so the result column is still
            // called Menu_PermissionsID.
            string strField = "Convert(int,Menu_PermissionsID) As Menu_PermissionsID," + SelectFile + "";
            string strSQL = SelectTable + strWhere  + " order by " + strorder + " " + Sort + "";
            // Passes a string that starts with the view name, not a full select, together with the
            // field list and index range. CommonSql.GetDataSetListBySp decides how startIndex and
            // endIndex bound the page.
            return CommonSql.GetDataSetListBySp(strField, strSQL, startIndex, endIndex);
        }
		
		/// <summary>
		/// 获得查询分页数据
		///
		/// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex)
        {
            // Same default chain as the DataSet overloads: empty condition, order by
            // Menu_PermissionsID, then "desc".
            return GetDataReaderList(startIndex, endIndex, "");
        }
		/// <summary>
		/// 获得查询分页数据
		///
		/// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, "Menu_PermissionsID");
        }
		/// <summary>
		/// 获得查询分页数据
		///
		/// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder)
        {
            return GetDataReaderList(startIndex, endIndex, SearchCondition, strorder, "desc");
        }
		/// <summary>
		/// 获得查询分页数据
		///
		/// </summary>
        public SqlDataReader GetDataReaderList(int startIndex, int endIndex, string SearchCondition, string strorder, string Sort)
        {
            // Builds the same field and source strings as the DataSet version. The only difference
            // is that CommonSql.GetListBySp returns a SqlDataReader, so rows are read one by one
            // as the caller advances it.
            string strWhere = " where  Menu_PermissionsID >0 ";
            strWhere += SearchCondition;
            string strField = "Convert(int,Menu_PermissionsID) As Menu_PermissionsID," + SelectFile + "";
            string strSQL = SelectTable + strWhere  + " order by " + strorder + " " + Sort + "";
            return CommonSql.GetListBySp(strField, strSQL, startIndex, endIndex);
        }
		
		/// <summary>
		/// 获得数据总数
		/// </summary>
		public int GetCount(string SearchCondition)
		{
            // Uses the same base filter as the paging methods, so the same SearchCondition gives a
            // total that matches the pages. For example, " and PermissionsID=2" gives "Select
            // Count(0) From V_Menu_Permissions  where  Menu_PermissionsID >0  and
            // PermissionsID=2".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(0) From " + SelectTable + " ");
            string strWhere = " where  Menu_PermissionsID >0 ";
            strWhere += SearchCondition;
            strSql.Append(strWhere);
            return CommonSql.GetintResultForSql(strSql.ToString());
		}
		#endregion//
    }
}
