/*
 * Maps each operation on program records to a SQL Server stored procedure through
 * DbHelperSQL.RunProcedure and keeps no state between calls. Every method builds a fresh
 * SqlParameter array and fills it by index, so the index order must match the array order. Each
 * method then uses one of three RunProcedure forms: an out int for writes, the table name "ds" to
 * get a DataSet, or parameters alone to get a SqlDataReader. A returned reader still holds its
 * connection, so callers must close it, as SwapSort and Test1 do here.
 */
using System.Data;
using System.Data.SqlClient;

namespace MelmeRix.SQLServerDAL.Sys
{
	public class Program
	{
		public Program()
		{}
		#region  BasicMethod

		public int Add(MelmeRix.Model.Sys.Program model)
		{
			int result;
			// SqlParameter sends at most Size characters for VarChar, so a name longer than 50
			// characters or a path longer than 500 is truncated rather than rejected.
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramID", SqlDbType.Int,4),
					new SqlParameter("@SystemID", SqlDbType.Int,4),
					new SqlParameter("@ProgramName", SqlDbType.VarChar,50),
					new SqlParameter("@ProgramPath", SqlDbType.VarChar,500)};
			param[0].Direction=ParameterDirection.Output;
			param[1].Value = model.SystemID;
			param[2].Value = model.ProgramName;
			param[3].Value = model.ProgramPath;
			DbHelperSQL.RunProcedure("UP_Sys_Program_ADD",param,out result);
			return (int)param[0].Value;
		}

		public void Update(MelmeRix.Model.Sys.Program model)
		{
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramID", SqlDbType.Int,4),
					new SqlParameter("@SystemID", SqlDbType.Int,4),
					new SqlParameter("@ProgramName", SqlDbType.VarChar,50),
					new SqlParameter("@ProgramPath", SqlDbType.VarChar,500)};
			// Unlike in Add, the ID goes in as input and selects the row to change.
			param[0].Value = model.ProgramID;
			param[1].Value = model.SystemID;
			param[2].Value = model.ProgramName;
			param[3].Value = model.ProgramPath;
			DbHelperSQL.RunProcedure("UP_Sys_Program_Update",param,out result);
		}

		/// <summary>
		/// Both IDs are sent, so the procedure receives the program and system pair rather than
		/// ProgramID alone.
		/// </summary>
		public void Delete(int ProgramID, int SystemID)
		{
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramID", SqlDbType.Int,4),
					new SqlParameter("@SystemID", SqlDbType.Int,4)};
			param[0].Value = ProgramID;
			param[1].Value = SystemID;
			DbHelperSQL.RunProcedure("UP_Sys_Program_Delete",param,out result);
		}

		/// <summary>
		/// Returns null when the procedure yields no rows; otherwise only the first row is read,
		/// and ProgramID comes from the argument, not from the row.
		/// </summary>
		public MelmeRix.Model.Sys.Program GetModel(int ProgramID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramID", SqlDbType.Int,4)};
			param[0].Value = ProgramID;
			MelmeRix.Model.Sys.Program model=new MelmeRix.Model.Sys.Program();
			DataSet ds=DbHelperSQL.RunProcedure("UP_Sys_Program_GetModel",param,"ds");
			model.ProgramID = ProgramID;
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column reads as DBNull, whose ToString is "", so the parse is skipped and
				// SystemID keeps the value a new model starts with; non-numeric text would make
				// int.Parse throw FormatException.
				if(ds.Tables[0].Rows[0]["SystemID"].ToString()!="")
				{
					model.SystemID=int.Parse(ds.Tables[0].Rows[0]["SystemID"].ToString());
				}
				model.ProgramName=ds.Tables[0].Rows[0]["ProgramName"].ToString();
				model.ProgramPath=ds.Tables[0].Rows[0]["ProgramPath"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		public DataSet GetList()
		{
			SqlParameter[] param=new SqlParameter[]{};
			return DbHelperSQL.RunProcedure("UP_Sys_Program_GetList",param,"ds");
		}

        //GetListForFrameLeft
        public DataSet GetListForFrameLeft(int roleID)
        {
            SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@RoleID",SqlDbType.Int,4),
			};
            param[0].Value=roleID;
            return DbHelperSQL.RunProcedure("UP_Sys_Program_GetListForFrameLeft",param,"ds");
        }

		public DataSet GetList(int SystemID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@SystemID", SqlDbType.Int,4)};
			param[0].Value = SystemID;
			return DbHelperSQL.RunProcedure("UP_Sys_Program_GetListBySystemID",param,"ds");
		}
		//GetListByProgramClassID
		public SqlDataReader GetListByProgramClassID(int programClassID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@programClassID", SqlDbType.Int,4)};
			param[0].Value=programClassID;
			return DbHelperSQL.RunProcedure("UP_Sys_Program_GetListByProgramClassID",param);
		}
		//GetDataSetByProgramClassID
		public DataSet GetDataSetByProgramClassID(int programClassID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@programClassID", SqlDbType.Int,4)};
			param[0].Value=programClassID;
			return DbHelperSQL.RunProcedure("UP_Sys_Program_GetListByProgramClassID",param,"ds");
		}

		public DataSet GetExistProgramByClassID(int ProgramClassID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramClassID", SqlDbType.Int,4)};
			param[0].Value = ProgramClassID;
			return DbHelperSQL.RunProcedure("UP_Sys_GetExistProgramByClassID",param,"ds");
		}

		public DataSet GetExistProgramByClassIDAndRoleID(int ProgramClassID, int RoleID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramClassID", SqlDbType.Int,4),
					new SqlParameter("@RoleID", SqlDbType.Int,4)};
			param[0].Value = ProgramClassID;
			param[1].Value = RoleID;
			return DbHelperSQL.RunProcedure("UP_Sys_GetExistProgramByClassID",param,"ds");
		}

		public void SwapSort(int UpID, int DownID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@UpID", SqlDbType.Int,4),
					new SqlParameter("@DownID", SqlDbType.Int,4)};
			param[0].Value  =  UpID;
			param[1].Value  =  DownID;
			// The returned reader holds its connection, so it is closed here to release it.
			DbHelperSQL.RunProcedure("UP_Sys_Program_SwapSort",param).Close();
		}

		//UP_Sys_Test1
		public int Test1(int RoleID,int ProgramID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@RoleID", SqlDbType.Int,4),
					new SqlParameter("@ProgramID", SqlDbType.Int,4),
					new SqlParameter("@R", SqlDbType.Int,4)
										   };
			param[0].Value=RoleID;
			param[1].Value=ProgramID;
			param[2].Direction=ParameterDirection.Output;
			// Output parameter values are set only once the reader is closed, so it is closed
			// before @R is read.
			DbHelperSQL.RunProcedure("UP_Sys_Test1",param).Close();
			return (int)param[2].Value;
		}
		
		//UP_Sys_Test2
		public DataSet Test2(string RoleID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@RoleID", SqlDbType.VarChar,1000)
										   };
			param[0].Value=RoleID;
			
			return DbHelperSQL.RunProcedure("UP_Sys_Test2",param,"ds");
		}

        //GetProgramList7System7ProgramClass
        public DataSet GetProgramList7System7ProgramClass()
        {
			// The empty array still goes to RunProcedure, so the procedure runs with no arguments.
			SqlParameter[] param=new SqlParameter[]{
										   };
            
            return DbHelperSQL.RunProcedure("UP_Sys_GetProgramList7System7ProgramClass",param,"ds");
        }



		#endregion  BasicMethod
	}
}
