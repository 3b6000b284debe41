/*
 * Wraps one SqlConnection, built from the PxzxConnString app setting, and one SqlDataAdapter, both
 * shared by every method on the instance. Each text method opens the connection, runs the given
 * SQL and closes it in a finally block, so calls on one instance must not overlap. tabledata
 * instead leaves the connection open until the returned reader is closed. Dispose releases the
 * adapter and the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
namespace MelmeRix.SQLServerDAL
{
	public class PxzxDABase:IDisposable
	{
		public string conStr; 
		public SqlConnection con;
		public SqlDataAdapter commandAdp;

		public PxzxDABase() 
		{
			conStr=ConfigurationSettings.AppSettings.Get("PxzxConnString");
			con= new SqlConnection(conStr);
			commandAdp=new SqlDataAdapter();
		}
		
		/// <summary>
		/// The command is bound to the shared connection but does not open it; the caller must open
		/// con before executing the command.
		/// </summary>
		public SqlCommand GetCommand( string strProcedure )
	  {
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = con;
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = strProcedure;
			return cmd;
		}
		public void Dispose()
		{
		   this.Dispose(true);
		   GC.SuppressFinalize(this);  
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				commandAdp.Dispose();
				con.Dispose();
			}
		}

		public DataSet selectdata(string sqlstr )
	  {
			con.Open();
			try
			{
				commandAdp.SelectCommand = new SqlCommand(sqlstr,con);
				commandAdp.SelectCommand.ExecuteNonQuery();
				DataSet ds= new DataSet();

				// Fill leaves an already open connection open, so the finally block is what closes
				// it.
				commandAdp.Fill(ds);

				return ds;
			}
			finally
			{
				con.Close();
			}

		}
		public void insert_data(string sqlstr )
	  {
			con.Open();
			try
			{
				commandAdp.InsertCommand = new SqlCommand(sqlstr,con);
				commandAdp.InsertCommand.ExecuteNonQuery();
			}
			finally
			{
				con.Close();
			}
		}
		public void update_data(string sqlstr )
	  {
			con.Open();
			try
			{
				commandAdp.UpdateCommand = new SqlCommand(sqlstr,con);
				commandAdp.UpdateCommand.ExecuteNonQuery();
			}
			finally
			{
				con.Close();
			}
		}
		public void del_data(string sqlstr )
	  {
			con.Open();
			try
			{
				commandAdp.DeleteCommand = new SqlCommand(sqlstr,con);
				commandAdp.DeleteCommand.ExecuteNonQuery();
			}
			finally
			{
				con.Close();
			}
		}

		public SqlDataReader tabledata(string sqlstr)
	  {
			con.Open();

			commandAdp.SelectCommand = new SqlCommand(sqlstr,con);
            try
            {
                // CloseConnection ties con to the reader, so closing the reader closes the
                // connection. Until then, any other method on this instance fails when it tries to
                // open con.
                return commandAdp.SelectCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // If execution fails there is no reader to close the connection, so it is closed
                // here before the exception is rethrown.
                con.Close();
                throw;
            }
		}
	}
	

}
