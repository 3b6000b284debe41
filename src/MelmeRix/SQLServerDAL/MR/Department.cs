/*
 * Maps department records to and from SQL Server stored procedures, with one procedure per
 * operation. Each method builds a fixed SqlParameter array, fills it by index from a model or an
 * argument, and passes it to DbHelperSQL.RunProcedure. The insert methods read the new key back
 * from an output parameter. GetModel copies the first returned row into a new model, and the list
 * methods hand back the DataSet or reader they receive. The class has no fields, so its methods
 * can be called in any order.
 */
using System.Data;
using System.Data.SqlClient;
using MelmeRix.Model.MR;

namespace MelmeRix.SQLServerDAL.MR
{
	/// <summary>
	/// 数据访问类:Department
	/// </summary>
	public class Department
	{
		#region  BasicMethod

		public Department()
		{}
	
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MelmeRix.Model.MR.Department model)
        {
            int result = 0;
			// Values are assigned by array index below, so this order must stay in step with those
			// assignments. @DepID is the one slot not filled from the model, because the procedure
			// supplies it.
			SqlParameter[] parameters = {
					new SqlParameter("@DepID", SqlDbType.Int,4),
					new SqlParameter("@BranchID", SqlDbType.Int,4),
					new SqlParameter("@DepParentID", SqlDbType.Int,4),
					new SqlParameter("@DepName", SqlDbType.VarChar,50),
					new SqlParameter("@Manager", SqlDbType.VarChar,50),
					new SqlParameter("@Tel", SqlDbType.VarChar,50),
					new SqlParameter("@Fax", SqlDbType.VarChar,50),
					new SqlParameter("@PostCode", SqlDbType.VarChar,50),
					new SqlParameter("@Address", SqlDbType.VarChar,500),
					new SqlParameter("@DepSortID", SqlDbType.Int,4)};
			// Marking @DepID as output lets the procedure send back the new key. The value
			// returned after the call is read from this parameter, not from the out result.
			parameters[0].Direction = ParameterDirection.Output;
			parameters[1].Value = model.BranchID;
			parameters[2].Value = model.DepParentID;
			parameters[3].Value = model.DepName;
			parameters[4].Value = model.Manager;
			parameters[5].Value = model.Tel;
			parameters[6].Value = model.Fax;
			parameters[7].Value = model.PostCode;
			parameters[8].Value = model.Address;
			parameters[9].Value = model.DepSortID;

            DbHelperSQL.RunProcedure("UP_MR_Department_ADD", parameters,out result);
            // The unboxing cast expects an int, so a DBNull left in the output parameter makes it
            // throw InvalidCastException instead of returning.
            return (int)parameters[0].Value;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_ForZhanWang(MelmeRix.Model.MR.Department model)
        {
            int result = 0;
            // This insert is narrower than Add: it sends only branch, parent, name and DepTypeID,
            // and leaves the other department columns to the procedure. The new id again comes
            // back through @DepID.
            SqlParameter[] parameters = {
					new SqlParameter("@DepID", SqlDbType.Int,4),
					new SqlParameter("@BranchID", SqlDbType.Int,4),
					new SqlParameter("@DepParentID", SqlDbType.Int,4),
					new SqlParameter("@DepName", SqlDbType.VarChar,50),
					new SqlParameter("@DepTypeID", SqlDbType.Int,4)};
            parameters[0].Direction = ParameterDirection.Output;
            parameters[1].Value = model.BranchID;
            parameters[2].Value = model.DepParentID;
            parameters[3].Value = model.DepName;
            parameters[4].Value = model.DepTypeID;
            DbHelperSQL.RunProcedure("UP_MR_Department_ADD_ForZhanWang", parameters, out result);
            return (int)parameters[0].Value;
        }
                
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public int Exists(string DepName)
        {
            int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("DepID", SqlDbType.Int,4),
					new SqlParameter("DepName", SqlDbType.VarChar,50)			};
            // Despite its name, Exists returns an int: whatever the procedure writes into the
            // DepID output for the given name. Callers compare that value rather than test a
            // boolean.
            parameters[0].Direction = ParameterDirection.Output;
			parameters[1].Value = DepName;

            DbHelperSQL.RunProcedure("UP_MR_Department_Exists", parameters, out result);
            return (int)parameters[0].Value;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MelmeRix.Model.MR.Department model)
        {
            int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@DepID", SqlDbType.Int,4),
					new SqlParameter("@BranchID", SqlDbType.Int,4),
					new SqlParameter("@DepParentID", SqlDbType.Int,4),
					new SqlParameter("@DepName", SqlDbType.VarChar,50),
					new SqlParameter("@Manager", SqlDbType.VarChar,50),
					new SqlParameter("@Tel", SqlDbType.VarChar,50),
					new SqlParameter("@Fax", SqlDbType.VarChar,50),
					new SqlParameter("@PostCode", SqlDbType.VarChar,50),
					new SqlParameter("@Address", SqlDbType.VarChar,500),
					new SqlParameter("@DepSortID", SqlDbType.Int,4)};
			// These are the same ten parameters as Add, but here @DepID is an input that picks the
			// row to change, so the model must carry an existing id.
			parameters[0].Value = model.DepID;
			parameters[1].Value = model.BranchID;
			parameters[2].Value = model.DepParentID;
			parameters[3].Value = model.DepName;
			parameters[4].Value = model.Manager;
			parameters[5].Value = model.Tel;
			parameters[6].Value = model.Fax;
			parameters[7].Value = model.PostCode;
			parameters[8].Value = model.Address;
			parameters[9].Value = model.DepSortID;

            DbHelperSQL.RunProcedure("UP_MR_Department_Update", parameters, out result);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateTelandFax(MelmeRix.Model.MR.Department model)
        {
            int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@DepID", SqlDbType.Int,4),
					new SqlParameter("@Tel", SqlDbType.VarChar,50),
					new SqlParameter("@Fax", SqlDbType.VarChar,50)};
			// Only the telephone and fax of the department chosen by DepID are sent; every other
			// field in the model is ignored.
			parameters[0].Value = model.DepID;
			parameters[1].Value = model.Tel;
			parameters[2].Value = model.Fax;

            DbHelperSQL.RunProcedure("UP_MR_Department_UpdateTelAndFax", parameters, out result);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int DepID)
        {
            int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@DepID", SqlDbType.Int,4)			};
			parameters[0].Value = DepID;

            DbHelperSQL.RunProcedure("UP_MR_Department_Delete", parameters, out result);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MelmeRix.Model.MR.Department GetModel(int DepID)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@DepID", SqlDbType.Int,4)			};
			parameters[0].Value = DepID;

			MelmeRix.Model.MR.Department model=new MelmeRix.Model.MR.Department();
            DataSet ds = DbHelperSQL.RunProcedure("UP_MR_Department_GetModel", parameters, "ds");
			// Only the first row is read. An empty result gives null rather than an empty model,
			// so callers must check for null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// The key is taken from the argument, not from the row, so the returned model
				// always carries the id that was asked for.
				model.DepID=DepID;
				// DBNull.ToString() yields an empty string, so a NULL BranchID skips the parse and
				// the field keeps the new model's starting value. A value such as "12" becomes 12.
				if(ds.Tables[0].Rows[0]["BranchID"].ToString()!="")
				{
					model.BranchID=int.Parse(ds.Tables[0].Rows[0]["BranchID"].ToString());
				}
				// BranchName is read back here but is never sent by Add or Update, so it comes
				// only from the procedure's result set.
				model.BranchName=ds.Tables[0].Rows[0]["BranchName"].ToString();
				if(ds.Tables[0].Rows[0]["DepParentID"].ToString()!="")
				{
					model.DepParentID=int.Parse(ds.Tables[0].Rows[0]["DepParentID"].ToString());
				}
				model.DepName=ds.Tables[0].Rows[0]["DepName"].ToString();
				model.Manager=ds.Tables[0].Rows[0]["Manager"].ToString();
				model.Tel=ds.Tables[0].Rows[0]["Tel"].ToString();
				model.Fax=ds.Tables[0].Rows[0]["Fax"].ToString();
				model.PostCode=ds.Tables[0].Rows[0]["PostCode"].ToString();
				model.Address=ds.Tables[0].Rows[0]["Address"].ToString();
				if(ds.Tables[0].Rows[0]["DepSortID"].ToString()!="")
				{
					model.DepSortID=int.Parse(ds.Tables[0].Rows[0]["DepSortID"].ToString());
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
		public DataSet GetList()
		{
            SqlParameter[] parameters = { };
            return DbHelperSQL.RunProcedure("UP_MR_Department_GetList", parameters, "ds");
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int BranchID)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@BranchID", SqlDbType.Int,4)			};
            parameters[0].Value = BranchID;
            return DbHelperSQL.RunProcedure("UP_MR_Department_GetListByBranchID", parameters, "ds");
        }

        /// <summary>
        /// 根据分公司的IDlist取所属部门
        /// </summary>
        public DataSet GetListByBranchIDList(string BranchID)
        {
            // The branch ids go in as a single string of up to 1000 characters; how that list is
            // split and matched is decided inside the procedure.
            SqlParameter[] parameters = {
					new SqlParameter("@BranchID", SqlDbType.VarChar,1000)	};
            parameters[0].Value = BranchID;
            return DbHelperSQL.RunProcedure("UP_MR_Department_GetListByBranchIDList", parameters, "ds");
        }

        public DataSet GetParentDepNameByBranchCode()
        {
            SqlParameter[] parameters = { };
            return DbHelperSQL.RunProcedure("UP_MR_Department_GetParentDepNameByBranchCode", parameters, "ds");
        }
        
        /// <summary>
        /// 按BranchID取值
        /// </summary>
        public SqlDataReader GetListReader(int BranchID)
        {
            // This uses the same procedure as GetList(int) but returns a SqlDataReader, which the
            // caller must close or dispose.
            SqlParameter[] parameters = {
					new SqlParameter("@BranchID", SqlDbType.Int,4)			};
            parameters[0].Value = BranchID;
            return DbHelperSQL.RunProcedure("UP_MR_Department_GetListByBranchID", parameters);
        }
		#endregion  BasicMethod
	}
}
