/*
 * Reads and writes employee records by packing a model's properties, or plain arguments, into
 * SqlParameter arrays and passing them to a named stored procedure through
 * DbHelperSQL.RunProcedure. That helper is used in three shapes: with an out row count for writes,
 * with a table name "ds" to get a DataSet for lists, and with just the parameters to get a
 * SqlDataReader. The class keeps no fields, so each call builds its own parameter array and
 * nothing carries over between calls. Add and Update return a value the procedure writes into an
 * output parameter; the other writes return the helper's row count. GetModel turns the first
 * returned row back into a model, and readers from GetListReader and GetModelByEmpID go to the
 * caller, who has to close them, as GetDepInfoByUserID does with its own reader.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace MelmeRix.SQLServerDAL.MR
{
	/// <summary>
	/// 数据访问类:Employee
	/// </summary>
	public class Employee 
	{
		/// <summary>
		/// There is nothing to initialise, so one instance can serve any number of calls.
		/// </summary>
		public Employee()
		{}
		#region  BasicMethod

		/// <summary>
		/// 新增一条数据
		/// </summary>
		public int Add(MelmeRix.Model.MR.Employee model)
		{
			// Each value is bound by array index further down, so the order here must match those
			// assignments: 28 entries, with @EmpID at 0. Values longer than a VarChar size are cut
			// to that many characters when sent, for example an Address over 500 characters.
			// Unlike Update, this sends neither @Confirm nor @Resume.
			SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.Int,4),
					new SqlParameter("@DepID", SqlDbType.Int,4),
					new SqlParameter("@EmpName", SqlDbType.VarChar,50),
					new SqlParameter("@LoginName", SqlDbType.VarChar,50),
					new SqlParameter("@CjgzsjDate", SqlDbType.VarChar,50),
					new SqlParameter("@PromoteDate", SqlDbType.VarChar,50),
					new SqlParameter("@SexID", SqlDbType.Int,4),
					new SqlParameter("@BirthDay", SqlDbType.VarChar,50),
					new SqlParameter("@IdCardNo", SqlDbType.VarChar,50),
					new SqlParameter("@Tel", SqlDbType.VarChar,50),
					new SqlParameter("@Mobile", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
					new SqlParameter("@OfficeTel", SqlDbType.VarChar,50),
					new SqlParameter("@OfficeFax", SqlDbType.VarChar,50),
					new SqlParameter("@Address", SqlDbType.VarChar,500),
					new SqlParameter("@PositionID", SqlDbType.Int,4),
					new SqlParameter("@PartyID", SqlDbType.Int,4),
					new SqlParameter("@WedlockID", SqlDbType.Int,4),
					new SqlParameter("@NationID", SqlDbType.Int,4),
					new SqlParameter("@TechnicalLevelID", SqlDbType.Int,4),
					new SqlParameter("@EduCatID", SqlDbType.Int,4),
					new SqlParameter("@School", SqlDbType.VarChar,50),
					new SqlParameter("@GerTime", SqlDbType.VarChar,50),
					new SqlParameter("@GerSpecialty", SqlDbType.VarChar,50),
					new SqlParameter("@NativePlace", SqlDbType.VarChar,50),
					new SqlParameter("@EmployeeFlag", SqlDbType.Char,1),
                    new SqlParameter("@WorkConfine", SqlDbType.VarChar,500),
                    new SqlParameter("@WeaveID", SqlDbType.Int,4)};
            // @EmpID is an output parameter, so model.EmpID is never sent; the procedure fills it
            // with the key of the new row, and that key is read back after the call.
            parameters[0].Direction = ParameterDirection.Output;
			parameters[1].Value = model.DepID;
			parameters[2].Value = model.EmpName;
			parameters[3].Value = model.LoginName;
			parameters[4].Value = model.CjgzsjDate;
			parameters[5].Value = model.PromoteDate;
			parameters[6].Value = model.SexID;
			parameters[7].Value = model.BirthDay;
			parameters[8].Value = model.IdCardNo;
			parameters[9].Value = model.Tel;
			parameters[10].Value = model.Mobile;
			parameters[11].Value = model.Email;
			parameters[12].Value = model.OfficeTel;
			parameters[13].Value = model.OfficeFax;
			parameters[14].Value = model.Address;
			parameters[15].Value = model.PositionID;
			parameters[16].Value = model.PartyID;
			parameters[17].Value = model.WedlockID;
			parameters[18].Value = model.NationID;
			parameters[19].Value = model.TechnicalLevelID;
			parameters[20].Value = model.EduCatID;
			parameters[21].Value = model.School;
			parameters[22].Value = model.GerTime;
			parameters[23].Value = model.GerSpecialty;
			parameters[24].Value = model.NativePlace;
			parameters[25].Value = model.EmployeeFlag;
			parameters[26].Value = model.WorkConfine;
			parameters[27].Value = model.WeaveID;
            int rowsAffected;
            // The row count is taken only because this overload of RunProcedure requires it, and
            // it is then discarded.
            DbHelperSQL.RunProcedure("UP_MR_Employee_ADD", parameters, out rowsAffected);			
			// The procedure must set @EmpID to an integer, because the unboxing cast accepts
			// nothing else.
			return (int)parameters[0].Value;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(MelmeRix.Model.MR.Employee model)
		{
			// There are 30 entries. @Confirm sits at index 27, between @WorkConfine and @WeaveID,
			// so @WeaveID is at 28 here but at 27 in Add. Keep the index assignments below in step
			// with this order when adding or moving a parameter.
			SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.Int,4),
					new SqlParameter("@DepID", SqlDbType.Int,4),
					new SqlParameter("@EmpName", SqlDbType.VarChar,50),
					new SqlParameter("@LoginName", SqlDbType.VarChar,50),
					new SqlParameter("@CjgzsjDate", SqlDbType.VarChar,50),
					new SqlParameter("@PromoteDate", SqlDbType.VarChar,50),
					new SqlParameter("@SexID", SqlDbType.Int,4),
					new SqlParameter("@BirthDay", SqlDbType.VarChar,50),
					new SqlParameter("@IdCardNo", SqlDbType.VarChar,50),
					new SqlParameter("@Tel", SqlDbType.VarChar,50),
					new SqlParameter("@Mobile", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
					new SqlParameter("@OfficeTel", SqlDbType.VarChar,50),
					new SqlParameter("@OfficeFax", SqlDbType.VarChar,50),
					new SqlParameter("@Address", SqlDbType.VarChar,500),
					new SqlParameter("@PositionID", SqlDbType.Int,4),
					new SqlParameter("@PartyID", SqlDbType.Int,4),
					new SqlParameter("@WedlockID", SqlDbType.Int,4),
					new SqlParameter("@NationID", SqlDbType.Int,4),
					new SqlParameter("@TechnicalLevelID", SqlDbType.Int,4),
					new SqlParameter("@EduCatID", SqlDbType.Int,4),
					new SqlParameter("@School", SqlDbType.VarChar,50),
					new SqlParameter("@GerTime", SqlDbType.VarChar,50),
					new SqlParameter("@GerSpecialty", SqlDbType.VarChar,50),
					new SqlParameter("@NativePlace", SqlDbType.VarChar,50),
					new SqlParameter("@EmployeeFlag", SqlDbType.Char,1),
					new SqlParameter("@WorkConfine", SqlDbType.VarChar,500),
					new SqlParameter("@Confirm", SqlDbType.Int),
					new SqlParameter("@WeaveID", SqlDbType.Int,4),
					new SqlParameter("@Resume", SqlDbType.VarChar,500)};
			parameters[0].Value = model.EmpID;
			parameters[1].Value = model.DepID;
			parameters[2].Value = model.EmpName;
			parameters[3].Value = model.LoginName;
			parameters[4].Value = model.CjgzsjDate;
			parameters[5].Value = model.PromoteDate;
			parameters[6].Value = model.SexID;
			parameters[7].Value = model.BirthDay;
			parameters[8].Value = model.IdCardNo;
			parameters[9].Value = model.Tel;
			parameters[10].Value = model.Mobile;
			parameters[11].Value = model.Email;
			parameters[12].Value = model.OfficeTel;
			parameters[13].Value = model.OfficeFax;
			parameters[14].Value = model.Address;
			parameters[15].Value = model.PositionID;
			parameters[16].Value = model.PartyID;
			parameters[17].Value = model.WedlockID;
			parameters[18].Value = model.NationID;
			parameters[19].Value = model.TechnicalLevelID;
			parameters[20].Value = model.EduCatID;
			parameters[21].Value = model.School;
			parameters[22].Value = model.GerTime;
			parameters[23].Value = model.GerSpecialty;
			parameters[24].Value = model.NativePlace;
			parameters[25].Value = model.EmployeeFlag;
			parameters[26].Value = model.WorkConfine;
			// @Confirm is the only output parameter. Its value, not the row count, becomes the
			// method's result, so callers get whatever status code the procedure writes.
			parameters[27].Direction = ParameterDirection.Output;
			parameters[28].Value = model.WeaveID;
			parameters[29].Value = model.Resume;
            int rowsAffected;
            DbHelperSQL.RunProcedure("UP_MR_Employee_Update", parameters, out rowsAffected);
			// As in Add, the cast requires the procedure to assign @Confirm an integer.
			return (int)parameters[27].Value;
		}

        /// <summary>
        /// 更新电话和传真
        /// </summary>
        public void UpdateTelandFax(MelmeRix.Model.MR.Employee model)
        {
            // The procedure's @Tel and @Fax receive the model's OfficeTel and OfficeFax. The
            // model's Tel property is not sent at all.
            SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.Int,4),
					new SqlParameter("@Tel", SqlDbType.VarChar,50),
					new SqlParameter("@Fax", SqlDbType.VarChar,50)};
            parameters[0].Value = model.EmpID;
            parameters[1].Value = model.OfficeTel;
            parameters[2].Value = model.OfficeFax;
            int rowsAffected;
            // Nothing is returned, so callers cannot tell from this method whether any row matched
            // EmpID.
            DbHelperSQL.RunProcedure("UP_MR_Employee_UpdateTelAndFax", parameters,out rowsAffected);
        }

        /// <summary>
        /// Sends a 16-field subset to its own procedure and returns the helper's row count. DepID,
        /// PromoteDate, BirthDay, the contact fields, EmployeeFlag, WorkConfine and WeaveID are
        /// absent from the parameter list, so this path cannot change them.
        /// </summary>
        public int UpdateForOldMan(MelmeRix.Model.MR.Employee model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.Int,4),
					new SqlParameter("@EmpName", SqlDbType.VarChar,50),
					new SqlParameter("@LoginName", SqlDbType.VarChar,50),
					new SqlParameter("@CjgzsjDate", SqlDbType.VarChar,50),
					new SqlParameter("@SexID", SqlDbType.Int,4),				
					new SqlParameter("@IdCardNo", SqlDbType.VarChar,50),				
					new SqlParameter("@PositionID", SqlDbType.Int,4),
					new SqlParameter("@PartyID", SqlDbType.Int,4),
					new SqlParameter("@WedlockID", SqlDbType.Int,4),
					new SqlParameter("@NationID", SqlDbType.Int,4),
					new SqlParameter("@TechnicalLevelID", SqlDbType.Int,4),
					new SqlParameter("@EduCatID", SqlDbType.Int,4),
					new SqlParameter("@School", SqlDbType.VarChar,50),
					new SqlParameter("@GerTime", SqlDbType.VarChar,50),
					new SqlParameter("@GerSpecialty", SqlDbType.VarChar,50),
					new SqlParameter("@NativePlace", SqlDbType.VarChar,50)};
            parameters[0].Value = model.EmpID;
            parameters[1].Value = model.EmpName;
            parameters[2].Value = model.LoginName;
            parameters[3].Value = model.CjgzsjDate;
            parameters[4].Value = model.SexID;
            parameters[5].Value = model.IdCardNo;
            parameters[6].Value = model.PositionID;
            parameters[7].Value = model.PartyID;
            parameters[8].Value = model.WedlockID;
            parameters[9].Value = model.NationID;
            parameters[10].Value = model.TechnicalLevelID;
            parameters[11].Value = model.EduCatID;
            parameters[12].Value = model.School;
            parameters[13].Value = model.GerTime;
            parameters[14].Value = model.GerSpecialty;
            parameters[15].Value = model.NativePlace;
            int rowsAffected;
            DbHelperSQL.RunProcedure("UP_MR_Employee_UpdateForOldMan", parameters, out rowsAffected);
            return rowsAffected;
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int  Delete(int EmpID)
		{
			
			// Only the key is sent. The result is the affected-row count as reported by the
			// helper, which callers can test against zero.
			SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.Int,4)			};
			parameters[0].Value = EmpID;
            int rowsAffected;
            DbHelperSQL.RunProcedure("UP_MR_Employee_Delete", parameters,out rowsAffected);
			return rowsAffected;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MelmeRix.Model.MR.Employee GetModel(int EmpID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.Int,4)			};
			parameters[0].Value = EmpID;
			
			// The model is created before the query runs, but it is handed out only when a row
			// comes back. Otherwise the method returns null.
			MelmeRix.Model.MR.Employee model=new MelmeRix.Model.MR.Employee();
			DataSet ds=DbHelperSQL.RunProcedure("UP_MR_Employee_GetModel",parameters,"ds");

			// EmpID is copied from the argument rather than read from the row.
			model.EmpID = EmpID;
			// Only the first row is read; any further rows are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column arrives as DBNull, and its ToString() is an empty string. Testing
				// for "" skips int.Parse on NULLs, so the model property keeps its default. Text
				// that is non-empty but not a number would still make int.Parse throw
				// FormatException.
				if(ds.Tables[0].Rows[0]["DepID"].ToString()!="")
				{
					model.DepID=int.Parse(ds.Tables[0].Rows[0]["DepID"].ToString());
				}
				model.EmpName=ds.Tables[0].Rows[0]["EmpName"].ToString();
				model.LoginName=ds.Tables[0].Rows[0]["LoginName"].ToString();
				if(ds.Tables[0].Rows[0]["CjgzsjDate"].ToString()!="")
				{
					// Dates are parsed and written back as short date strings in the current
					// culture. For example, a stored 1990-05-01 becomes "5/1/1990" under en-US, so
					// the text format depends on the server's culture settings.
					model.CjgzsjDate=DateTime.Parse(ds.Tables[0].Rows[0]["CjgzsjDate"].ToString()).ToShortDateString();
				}
				if(ds.Tables[0].Rows[0]["PromoteDate"].ToString()!="")
				{
					model.PromoteDate=DateTime.Parse(ds.Tables[0].Rows[0]["PromoteDate"].ToString()).ToShortDateString();
				}
				if(ds.Tables[0].Rows[0]["SexID"].ToString()!="")
				{
					model.SexID=int.Parse(ds.Tables[0].Rows[0]["SexID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BirthDay"].ToString()!="")
				{
					model.BirthDay=DateTime.Parse(ds.Tables[0].Rows[0]["BirthDay"].ToString()).ToShortDateString();
				}
				// Plain text columns need no guard, because NULL simply becomes "".
				model.IdCardNo=ds.Tables[0].Rows[0]["IdCardNo"].ToString();
				model.Tel=ds.Tables[0].Rows[0]["Tel"].ToString();
				model.Mobile=ds.Tables[0].Rows[0]["Mobile"].ToString();
				model.Email=ds.Tables[0].Rows[0]["Email"].ToString();
				model.OfficeTel=ds.Tables[0].Rows[0]["OfficeTel"].ToString();
				model.OfficeFax=ds.Tables[0].Rows[0]["OfficeFax"].ToString();
				model.Address=ds.Tables[0].Rows[0]["Address"].ToString();
				if(ds.Tables[0].Rows[0]["PositionID"].ToString()!="")
				{
					model.PositionID=int.Parse(ds.Tables[0].Rows[0]["PositionID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PartyID"].ToString()!="")
				{
					model.PartyID=int.Parse(ds.Tables[0].Rows[0]["PartyID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WedlockID"].ToString()!="")
				{
					model.WedlockID=int.Parse(ds.Tables[0].Rows[0]["WedlockID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NationID"].ToString()!="")
				{
					model.NationID=int.Parse(ds.Tables[0].Rows[0]["NationID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TechnicalLevelID"].ToString()!="")
				{
					model.TechnicalLevelID=int.Parse(ds.Tables[0].Rows[0]["TechnicalLevelID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["EduCatID"].ToString()!="")
				{
					model.EduCatID=int.Parse(ds.Tables[0].Rows[0]["EduCatID"].ToString());
				}
				model.School=ds.Tables[0].Rows[0]["School"].ToString();
				if(ds.Tables[0].Rows[0]["GerTime"].ToString()!="")
				{
					// GerTime is stored on the model as text, but it is parsed here as a date and
					// reformatted in the same way as the other date columns.
					model.GerTime=DateTime.Parse(ds.Tables[0].Rows[0]["GerTime"].ToString()).ToShortDateString();
				}
                // The WeaveID check sits among the text fields but follows the same NULL-guard
                // pattern as the other integer ids.
                if (ds.Tables[0].Rows[0]["WeaveID"].ToString() != "")
                {
                    model.WeaveID = int.Parse(ds.Tables[0].Rows[0]["WeaveID"].ToString());
                }
				model.GerSpecialty=ds.Tables[0].Rows[0]["GerSpecialty"].ToString();
				model.NativePlace=ds.Tables[0].Rows[0]["NativePlace"].ToString();
				model.EmployeeFlag=ds.Tables[0].Rows[0]["EmployeeFlag"].ToString();
                model.WorkConfine = ds.Tables[0].Rows[0]["WorkConfine"].ToString();
                // Resume is read back here, and Update writes it, but Add never sends it.
                model.Resume = ds.Tables[0].Rows[0]["Resume"].ToString();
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
            // An empty array means the procedure runs with no filter arguments.
            SqlParameter[] parameters = {
            };            
            // The list comes back as a DataSet whose table is named "ds"; callers read its first
            // table.
            return DbHelperSQL.RunProcedure("UP_Employee_GetList", parameters,"ds");
		}

        /// <summary>
        /// Branch and department ids are passed as VarChar(50) strings, not ints, so the procedure
        /// does the matching or converting. This calls the procedure ending in "1", not the one
        /// used by the three-argument GetList.
        /// </summary>
        public DataSet GetListByDepID(string BranchID, string DepID)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@BranchID", SqlDbType.VarChar,50),
					new SqlParameter("@DepID", SqlDbType.VarChar,50)};
            parameters[0].Value = BranchID;
            parameters[1].Value = DepID;
            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetListByDepID1", parameters, "ds");
        }

        /// <summary>
        /// BranchID and DepID are sized 1000 here, against 50 in GetListByDepID, so longer text
        /// values fit before being cut. EmpName is passed through as given.
        /// </summary>
        public DataSet GetList(string BranchID, string DepID, string EmpName)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@BranchID", SqlDbType.VarChar,1000),
					new SqlParameter("@DepID", SqlDbType.VarChar,1000),
					new SqlParameter("@EmpName", SqlDbType.VarChar,50)};
            parameters[0].Value = BranchID;
            parameters[1].Value = DepID;
            parameters[2].Value = EmpName;
            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetListByDepID", parameters, "ds");
        }

        public SqlDataReader GetListReader(int DepID)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DepID", SqlDbType.Int,4)
            };
            parameters[0].Value = DepID;

            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetListByDepID", parameters);
        }

        /// <summary>
        /// WeaveID travels as text next to an integer DepID. Blur is passed through unchanged for
        /// the procedure to apply.
        /// </summary>
        public DataSet GetList(int DepID, string WeaveID, string Blur)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DepID", SqlDbType.Int,4),
					new SqlParameter("@WeaveID", SqlDbType.VarChar,50),
					new SqlParameter("@Blur", SqlDbType.VarChar,50)};
            parameters[0].Value = DepID;
            parameters[1].Value = WeaveID;
            parameters[2].Value = Blur;
            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetListByWeaveID", parameters, "ds");
        }

        /// <summary>
        /// All four filters go straight to the procedure. Only BranchID is typed as an int; Sex and
        /// Retire are sent as text.
        /// </summary>
        public DataSet GetOldCadreList(int BranchID, string Blur, string Sex, string Retire)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@BranchID", SqlDbType.Int,4),
					new SqlParameter("@Blur", SqlDbType.VarChar,50),
					new SqlParameter("@Sex", SqlDbType.VarChar,50),
					new SqlParameter("@Retire", SqlDbType.VarChar,50)};
            parameters[0].Value = BranchID;
            parameters[1].Value = Blur;
            parameters[2].Value = Sex;
            parameters[3].Value = Retire;
            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetOldCadreList", parameters, "ds");
        }

        /// <summary>
        /// 根据UserID获取人员信息列表
        /// </summary>
        public DataSet GetListByUserID(int UserID)
        {
            // Returns every row the procedure yields for this UserID as a DataSet.
            SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4)
			};
            parameters[0].Value = UserID;
            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetListByUserID", parameters, "ds");
        }

        /// <summary>
        /// 根据EmpID获取人员信息
        /// </summary>
        public SqlDataReader GetModelByEmpID(int EmpID)
        {
            // This is the reader-based counterpart to GetModel: nothing is mapped into a model,
            // and the caller reads the columns and closes the reader.
            SqlParameter[] parameters = {
					new SqlParameter("@EmpID", SqlDbType.Int,4)};
            parameters[0].Value = EmpID;
            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetModelByEmpID", parameters);
        }

        /// <summary>
        /// The result is the helper's row count. The eight arguments map to the first eight
        /// parameters by index, so their order here must match.
        /// </summary>
        public int UpdateField(int EmpID, string Address, string Email, string Mobile, string OfficeFax, string OfficeTel, string Tel, string WorkConfine)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@EmpID", SqlDbType.Int,4),
                    new SqlParameter("@Address", SqlDbType.VarChar,500),
                    new SqlParameter("@Email", SqlDbType.VarChar,50),
                    new SqlParameter("@Mobile", SqlDbType.VarChar,50),
                    new SqlParameter("@OfficeFax", SqlDbType.VarChar,50),
                    new SqlParameter("@OfficeTel", SqlDbType.VarChar,50),
                    new SqlParameter("@Tel", SqlDbType.VarChar,50),
                    new SqlParameter("@WorkConfine", SqlDbType.VarChar,500),
                    new SqlParameter("@Mobile1", SqlDbType.VarChar,50)};
            parameters[0].Value = EmpID;
            parameters[1].Value = Address;
            parameters[2].Value = Email;
            parameters[3].Value = Mobile;
            parameters[4].Value = OfficeFax;
            parameters[5].Value = OfficeTel;
            parameters[6].Value = Tel;
            parameters[7].Value = WorkConfine;
            // @Mobile1 is always sent as an empty string, whatever the arguments are.
            parameters[8].Value = "";
            int rowsAffected;
            DbHelperSQL.RunProcedure("UP_MR_Employee_UpdateField", parameters,out rowsAffected);
            return rowsAffected;
        }

        /// <summary>
        /// 获取编队列表
        /// </summary>
        public DataSet GetWeaveList(string WeaveID)
        {
            // Takes WeaveID as text and returns the procedure's rows in a DataSet.
            SqlParameter[] parameters = {
					new SqlParameter("@WeaveID", SqlDbType.VarChar,50)
            };
            parameters[0].Value = WeaveID;
            return DbHelperSQL.RunProcedure("UP_MR_Weave_GetList", parameters, "ds");
        }

        /// <summary>
        /// 根据UserID获取部门信息
        /// </summary>
        public string[] GetDepInfoByUserID(int UserID)
        {
            // The four slots hold DepID, DepName, BranchID and BranchName in that order. If no row
            // comes back they stay null, so callers must handle null elements rather than empty
            // strings.
            string[] Result = new string[4];
            SqlParameter[] parameters = {
					new SqlParameter("@UserID", SqlDbType.Int,4)
            };
            parameters[0].Value = UserID;
            SqlDataReader reader = DbHelperSQL.RunProcedure("UP_MR_Employee_GetDepInfoByUserID", parameters);
            // HasRows is checked before Read, and only the first row fills the array; any later
            // rows are ignored.
            if (reader.HasRows)
            {
                if (reader.Read())
                {
                    // Values come back as ToString() text, so a NULL column gives "" and the slot
                    // is not left null.
                    Result[0] = reader["DepID"].ToString();
                    Result[1] = reader["DepName"].ToString();
                    Result[2] = reader["BranchID"].ToString();
                    Result[3] = reader["BranchName"].ToString();
                }
            }
            // Closing here releases the reader and its resources before the array is returned, so
            // callers get plain data and need not close anything.
            reader.Close();
            return Result;
        }

        /// <summary>
        /// All seven filters go to the procedure as strings. BranchID is sized 1000 and the rest
        /// are sized 50, so any numeric conversion or "no filter" meaning is up to the procedure.
        /// </summary>
        public DataSet GetListByParams(string BranchID, string WedlockID, string PartyID, string WeaveID, string PositionID, string WorkStatusID, string Blur)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@BranchID", SqlDbType.VarChar,1000),
					new SqlParameter("@WedlockID", SqlDbType.VarChar,50),
					new SqlParameter("@PartyID", SqlDbType.VarChar,50),
					new SqlParameter("@WeaveID", SqlDbType.VarChar,50),
					new SqlParameter("@PositionID", SqlDbType.VarChar,50),
					new SqlParameter("@WorkStatusID", SqlDbType.VarChar,50),
					new SqlParameter("@Blur", SqlDbType.VarChar,50)};
            parameters[0].Value = BranchID;
            parameters[1].Value = WedlockID;
            parameters[2].Value = PartyID;
            parameters[3].Value = WeaveID;
            parameters[4].Value = PositionID;
            parameters[5].Value = WorkStatusID;
            parameters[6].Value = Blur;
            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetListByParams", parameters, "ds");
        }

        //获取重要岗位人员信息
        public DataSet GetListBySingletonFlag(string BranchName, string FlagName, string WeaveID)
        {
            // Branch and flag are matched by name, not by numeric id, with WeaveID as a third text
            // filter. All three are VarChar(50), so longer names are cut to 50 characters when
            // sent.
            SqlParameter[] parameters = {
					new SqlParameter("@BranchName", SqlDbType.VarChar,50),
					new SqlParameter("@FlagName", SqlDbType.VarChar,50),
					new SqlParameter("@WeaveID", SqlDbType.VarChar,50)
                    };
            parameters[0].Value = BranchName;
            parameters[1].Value = FlagName;
            parameters[2].Value = WeaveID;
            return DbHelperSQL.RunProcedure("UP_MR_Employee_GetListBySingletonFlag", parameters, "ds");
        }
		#endregion  BasicMethod
	}
}
