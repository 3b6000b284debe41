/*
 * Maps operations on system records, on program classes and on class-to-program links to SQL
 * Server stored procedures through DbHelperSQL.RunProcedure, with no fields or state shared across
 * calls. The program-class methods return the int that RunProcedure hands back through its out
 * argument, while Add reads a generated ID from an output parameter instead. Reads come back
 * either as DataSets loaded into a table named "ds" or as open SqlDataReaders that the caller must
 * close.
 */
using System.Data;
using System.Data.SqlClient;

namespace MelmeRix.SQLServerDAL.Sys
{
	public class System
	{
		public System()
		{}
		#region  BasicMethod

		public int Add(MelmeRix.Model.Sys.System model)
		{
			int result;
			// SystemName and SystemPath are both capped at 50 characters, and SqlParameter
			// truncates longer strings to that Size.
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@SystemID", SqlDbType.Int,4),
					new SqlParameter("@SystemName", SqlDbType.VarChar,50),
					new SqlParameter("@SystemPath", SqlDbType.VarChar,50)};
			param[0].Direction=ParameterDirection.Output;
			param[1].Value = model.SystemName;
			param[2].Value = model.SystemPath;
			DbHelperSQL.RunProcedure("UP_Sys_System_ADD",param,out result);
			return (int)param[0].Value;
		}

		public void Update(MelmeRix.Model.Sys.System model)
		{
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@SystemID", SqlDbType.Int,4),
					new SqlParameter("@SystemName", SqlDbType.VarChar,50),
					new SqlParameter("@SystemPath", SqlDbType.VarChar,50)};
			param[0].Value = model.SystemID;
			param[1].Value = model.SystemName;
			param[2].Value = model.SystemPath;
			DbHelperSQL.RunProcedure("UP_Sys_System_Update",param,out result);
		}

		public void Delete(int SystemID)
		{
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@SystemID", SqlDbType.Int,4)};
			param[0].Value = SystemID;
			DbHelperSQL.RunProcedure("UP_Sys_System_Delete",param,out result);
		}

		/// <summary>
		/// Returns null when no row comes back; otherwise SystemID comes from the argument and the
		/// two text columns from the first row, and a NULL column becomes "" through ToString.
		/// </summary>
		public MelmeRix.Model.Sys.System GetModel(int SystemID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@SystemID", SqlDbType.Int,4)};
			param[0].Value = SystemID;
			MelmeRix.Model.Sys.System model=new MelmeRix.Model.Sys.System();
			DataSet ds=DbHelperSQL.RunProcedure("UP_Sys_System_GetModel",param,"ds");
			model.SystemID = SystemID;
			if(ds.Tables[0].Rows.Count>0)
			{
				model.SystemName=ds.Tables[0].Rows[0]["SystemName"].ToString();
				model.SystemPath=ds.Tables[0].Rows[0]["SystemPath"].ToString();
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
			return DbHelperSQL.RunProcedure("UP_Sys_System_GetList",param,"ds");
		}

		/// <summary>
		/// Unlike GetList, this passes a SystemID to a separate procedure and returns that
		/// procedure's result set as a DataSet.
		/// </summary>
		public DataSet GetListBySystemID(int SystemID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@SystemID", SqlDbType.Int,4)};
			param[0].Value = SystemID;
			return DbHelperSQL.RunProcedure("UP_Sys_System_GetListBySystemID",param,"ds");
		}
		//GetSystemRole
		public SqlDataReader GetSystemRole(int SystemID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@SystemID", SqlDbType.Int,4)};
			param[0].Value = SystemID;
			return DbHelperSQL.RunProcedure("UP_Sys_GetSystemRole",param);
		}
		//GetProgramClassByRoleID
		public DataSet GetProgramClassByRoleID(int RoleID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@RoleID", SqlDbType.Int,4)};
			param[0].Value = RoleID;
			return DbHelperSQL.RunProcedure("UP_Sys_ProgramClass_GetListByRoleID",param,"ds");
		}
		//GetProgramClassByID
		public SqlDataReader GetProgramClassByID(int ProgramClassID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramClassID", SqlDbType.Int,4)};
			param[0].Value = ProgramClassID;
			return DbHelperSQL.RunProcedure("UP_Sys_GetProgramClassByID",param);
		}
		//InsertProgramClass
		public int InsertProgramClass(string ProgramClassName,int RoleID)
		{
			
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramClassName", SqlDbType.VarChar,50),
					new SqlParameter("@RoleID", SqlDbType.Int,4)
										   };
			param[0].Value=ProgramClassName;
			param[1].Value=RoleID;
			DbHelperSQL.RunProcedure("UP_Sys_InsertProgramClass",param,out result);
			return result;
		}
		//UpdateProgramClass
		public int UpdateProgramClass(string ProgramClassName, int ProgramClassID)
		{
			
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramClassName", SqlDbType.VarChar,50),
					new SqlParameter("@ProgramClassID", SqlDbType.Int,4)
										   };
			param[0].Value=ProgramClassName;
			param[1].Value=ProgramClassID;
			DbHelperSQL.RunProcedure("UP_Sys_UpdateProgramClass",param,out result);
			return result;
		}
		//DeleteProgramClass
		public int DeleteProgramClass(int ProgramClassID)
		{
			
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramClassID", SqlDbType.Int,4)
										   };
			param[0].Value=ProgramClassID;
			DbHelperSQL.RunProcedure("UP_Sys_DeleteProgramClass",param,out result);
			return result;
		}
		//InsertProgramClassAndProgram
		public int InsertProgramClassAndProgram(int ProgramClassID,int ProgramID)
		{
			
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramClassID", SqlDbType.Int,4),
					new SqlParameter("@ProgramID", SqlDbType.Int,4)
										   };
			param[0].Value=ProgramClassID;
			param[1].Value=ProgramID;
			DbHelperSQL.RunProcedure("UP_Sys_InsertProgramClassAndProgram",param,out result);
			return result;
		}
		//DeleteProgramClassAndProgram
		public int DeleteProgramClassAndProgram(int ProgramClassID)
		{
			
			int result;
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@ProgramClassID", SqlDbType.Int,4)
										   };
			param[0].Value=ProgramClassID;
			DbHelperSQL.RunProcedure("UP_Sys_DeleteProgramClassAndProgram",param,out result);
			return result;
		}
		//GetListByRoleID
		public SqlDataReader GetListByRoleID(int curRoleID)
		{
			SqlParameter[] param=new SqlParameter[]{
					new SqlParameter("@RoleID", SqlDbType.Int,4)
										   };
			param[0].Value=curRoleID;
			return DbHelperSQL.RunProcedure("UP_Sys_System_GetListByRoleID",param);
		}

		#endregion  BasicMethod
	}
}
