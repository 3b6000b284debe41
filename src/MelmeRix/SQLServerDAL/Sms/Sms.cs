/*
 * Stores and reads short messages through stored procedures. Add inserts a message and returns its
 * new SmsID, Update sets one message's ReadFlag, and Delete removes a message by id. Two list
 * methods query by a sender user id. Each method builds its own parameters, and no state is shared
 * between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace MelmeRix.SQLServerDAL.Sms
{
	/// <summary>
	/// 数据访问类:短消息
	/// </summary>
	public class Sms
	{
		public Sms()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(MelmeRix.Model.Sms.Sms model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SmsID", SqlDbType.Int,4),
					new SqlParameter("@SendUser", SqlDbType.Int,4),
					new SqlParameter("@SendMan", SqlDbType.Int,4),
					new SqlParameter("@SendContent", SqlDbType.VarChar,200),
					new SqlParameter("@SendDate", SqlDbType.DateTime),
					new SqlParameter("@ReadFlag", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.VarChar,50)};
			// SmsID is filled in by UP_Sms_ADD and read back as the return value.
			parameters[0].Direction = ParameterDirection.Output;
			parameters[1].Value = model.SendUser;
			parameters[2].Value = model.SendMan;
			parameters[3].Value = model.SendContent;
			parameters[4].Value = model.SendDate;
			parameters[5].Value = model.ReadFlag;
			parameters[6].Value = model.Remark;

			int result;
			DbHelperSQL.RunProcedure("UP_Sms_ADD",parameters,out result);
			// The cast needs the procedure to have written an int to @SmsID.
			return (int)parameters[0].Value;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(int SmsID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SmsID", SqlDbType.Int,4),
					new SqlParameter("@ReadFlag", SqlDbType.Int,4)};
			// Update takes only the message id, and no other field of the message is sent.
			parameters[0].Value = SmsID;
			// The flag is always set to 1 whatever its current value, so this method cannot move a
			// message to any other state.
			parameters[1].Value = 1;
			int result;
			DbHelperSQL.RunProcedure("UP_Sms_Update",parameters,out result);
		}
		

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int SmsID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SmsID", SqlDbType.Int,4)			};
			parameters[0].Value = SmsID;

			int result;
			DbHelperSQL.RunProcedure("UP_Sms_Delete",parameters,out result);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int SendUserID)
		{
			// GetList and GetListReadFlag take the same single id and differ only in the procedure
			// they run, so each procedure decides which rows come back.
			SqlParameter[] parameters = {
					new SqlParameter("@SendUserID", SqlDbType.Int,4)};
			parameters[0].Value = SendUserID;
			return DbHelperSQL.RunProcedure("UP_Sms_GetList",parameters,"ds");
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListReadFlag(int SendUserID)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SendUserID", SqlDbType.Int,4)};
            parameters[0].Value = SendUserID;
            return DbHelperSQL.RunProcedure("UP_Sms_GetListReadFlag", parameters, "ds");
        }
		#endregion  BasicMethod
	}
}
